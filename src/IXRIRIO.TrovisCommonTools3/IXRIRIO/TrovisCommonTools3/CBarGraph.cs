using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TrovisCommonTools3
{
    /// <summary>
    /// A horizontal bar gauge of one value (CView.DrawBarGraph/DrawBarGraphEx): a scale from min to
    /// max, a bar from baseValue to Value (limited to minBar..maxBar) filled with barColor to
    /// barColor2, tick marks at the markers, and "name: value unit" above it (valueText instead of
    /// the number when the value is no number). formatString is a C format ("%.1f").
    /// </summary>
    public class CBarGraph : FrameworkElement
    {
        private const double MARGIN = 4;
        private const double BAR_HEIGHT = 18;
        private const double FONT_SIZE = 12;

        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register("Value", typeof(double), typeof(CBarGraph),
            new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

        public CBarGraph()
        {
            name = "";
            shortName = "";
            unit = "";
            formatString = "";
            valueText = "";
            max = 100;
            minBar = double.NegativeInfinity;
            maxBar = double.PositiveInfinity;
            barColor = Colors.SteelBlue;
            barColor2 = Colors.LightSteelBlue;
            markers = new double[0];
        }

        public new string name { get; set; }
        public string shortName { get; set; }
        public string unit { get; set; }
        public string formatString { get; set; }
        public double min { get; set; }
        public double max { get; set; }
        public Color barColor { get; set; }
        public Color barColor2 { get; set; }
        public double baseValue { get; set; }
        public double minBar { get; set; }
        public double maxBar { get; set; }
        public double[] markers { get; set; }
        public string valueText { get; set; }

        public double Value
        {
            get { return (double)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        /// <summary>
        /// The text above the bar.
        /// </summary>
        public string caption
        {
            get
            {
                string strValue = !string.IsNullOrEmpty(valueText) ? valueText
                    : (string.IsNullOrEmpty(formatString) ? Value.ToString(CultureInfo.CurrentCulture) : CAnsiCFormatter.format(formatString, Value));
                string strName = string.IsNullOrEmpty(name) ? shortName : name;
                return (string.IsNullOrEmpty(strName) ? "" : strName + ": ") + strValue + (string.IsNullOrEmpty(unit) ? "" : " " + unit);
            }
        }

        protected override Size MeasureOverride(Size availableSize)
        {
            double fWidth = double.IsInfinity(availableSize.Width) ? 200 : availableSize.Width;
            return new Size(fWidth, MARGIN * 3 + FONT_SIZE * 2.6 + BAR_HEIGHT);
        }

        private double toX(double a_fValue, double a_fWidth)
        {
            double fRange = max - min;
            if (fRange <= 0)
                return MARGIN;
            double fRelative = Math.Max(0, Math.Min(1, (a_fValue - min) / fRange));
            return MARGIN + fRelative * (a_fWidth - 2 * MARGIN);
        }

        protected override void OnRender(DrawingContext a_dc)
        {
            double fWidth = ActualWidth;
            var typeface = new Typeface("Segoe UI");
            double fDpi = VisualTreeHelper.GetDpi(this).PixelsPerDip;

            var captionText = new FormattedText(caption, CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, FONT_SIZE, Brushes.Black, fDpi);
            a_dc.DrawText(captionText, new Point(MARGIN, MARGIN));

            double fBarTop = MARGIN * 2 + captionText.Height;
            var frame = new Rect(MARGIN, fBarTop, Math.Max(0, fWidth - 2 * MARGIN), BAR_HEIGHT);
            a_dc.DrawRectangle(Brushes.White, new Pen(Brushes.Gray, 1), frame);

            if (string.IsNullOrEmpty(valueText))
            {
                double fValue = Math.Max(minBar, Math.Min(maxBar, Value));
                double fFrom = toX(baseValue, fWidth);
                double fTo = toX(fValue, fWidth);
                var bar = new Rect(Math.Min(fFrom, fTo), fBarTop + 1, Math.Abs(fTo - fFrom), BAR_HEIGHT - 2);
                a_dc.DrawRectangle(new LinearGradientBrush(barColor, barColor2, 90), null, bar);
            }

            var markerPen = new Pen(Brushes.Black, 1);
            foreach (double fMarker in markers ?? new double[0])
            {
                double fX = toX(fMarker, fWidth);
                a_dc.DrawLine(markerPen, new Point(fX, fBarTop - 3), new Point(fX, fBarTop + BAR_HEIGHT + 3));
            }

            var minText = new FormattedText(min.ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, FONT_SIZE * 0.8, Brushes.Gray, fDpi);
            var maxText = new FormattedText(max.ToString(CultureInfo.CurrentCulture), CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, FONT_SIZE * 0.8, Brushes.Gray, fDpi);
            a_dc.DrawText(minText, new Point(MARGIN, fBarTop + BAR_HEIGHT + 2));
            a_dc.DrawText(maxText, new Point(Math.Max(MARGIN, fWidth - MARGIN - maxText.Width), fBarTop + BAR_HEIGHT + 2));
        }
    }
}
