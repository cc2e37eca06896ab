/*
 * Draws a shaded band or a thin line on a graph panel, placed in axis coordinates, and keeps six
 * dependency properties in two-way sync with a CShadeBlockData object. A data PropertyChanged
 * event copies the value into the matching dependency property. A dependency property change
 * writes the value back into the data, and two flags stop each direction from echoing into the
 * other. Rendering maps the points through the X and Y axis cores to screen space, turning
 * infinite coordinates into the axis limits. It clips to the control and shows any drawing error
 * as red text.
 */
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.CommonWPFControls;
using System.ComponentModel;
using System;
using System.Windows;
using System.Windows.Media;
using System.Globalization;

namespace IXRIRIO.DraveNiaWPF
{
    public class CShadeBlock : CAxeBoundGraphPanelContent
    {
        #region Dependency Properties
        /// <summary>
        /// Each property mirrors one field of the data object and is registered with AffectsRender,
        /// so any change triggers a redraw and goes through shadeBlockDepPropertyChanged.
        /// </summary>
        public static readonly DependencyProperty startColorProperty;
        public static readonly DependencyProperty endColorProperty;
        public static readonly DependencyProperty colorAngleProperty ;
        public static readonly DependencyProperty startPointProperty ;
        public static readonly DependencyProperty endPointProperty ;
        public static readonly DependencyProperty isLineProperty ;
        #endregion

        #region Properties
        /// <summary>
        /// The constructor creates a default instance, and the setter below replaces it.
        /// </summary>
        private CShadeBlockData m_shadeBlockData;
        /// <summary>
        /// the shade block data that is controlled by the CShadeBlock
        /// </summary>
        public CShadeBlockData shadeBlockData
        {
            set
            {
                // Unsubscribing first means the replaced data object no longer drives this
                // control.
                if (m_shadeBlockData != null)
                {
                    m_shadeBlockData.PropertyChanged -= shadeBlockDataPropertyChanged;
                }
                m_shadeBlockData = value;
                // Copies the new data's values into the dependency properties and subscribes to
                // the new object.
                initShadeBlockDataDepPropertyBindings();
            }
            get
            {
                return m_shadeBlockData;
            }
        }
        /// <summary>
        /// True while a data change is being pushed into a dependency property;
        /// shadeBlockDepPropertyChanged then skips writing the same value back.
        /// </summary>
        private bool m_bInShadeDataChanged = false;
        /// <summary>
        /// True while a dependency property change is being written into the data;
        /// shadeBlockDataPropertyChanged then ignores the resulting PropertyChanged.
        /// </summary>
        private bool m_bInShadeDataDepPropertyChanged = false;
        #endregion

        #region Public Helper Functions

        static CShadeBlock()
        {
            // Both colors default to a half-transparent grey (alpha 128 of 255, RGB 192), and both
            // points default to (0, 0).
            startColorProperty = DependencyProperty.Register("startColor", typeof(System.Windows.Media.Color), typeof(CShadeBlock), new FrameworkPropertyMetadata(System.Windows.Media.Color.FromArgb(128, 192, 192, 192), FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
            endColorProperty = DependencyProperty.Register("endColor", typeof(System.Windows.Media.Color), typeof(CShadeBlock), new FrameworkPropertyMetadata(System.Windows.Media.Color.FromArgb(128, 192, 192, 192), FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
            colorAngleProperty = DependencyProperty.Register("colorAngle", typeof(double), typeof(CShadeBlock), new FrameworkPropertyMetadata((Double)0, FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
            startPointProperty = DependencyProperty.Register("startPoint", typeof(System.Windows.Point), typeof(CShadeBlock), new FrameworkPropertyMetadata(new Point(0, 0), FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
            endPointProperty = DependencyProperty.Register("endPoint", typeof(System.Windows.Point), typeof(CShadeBlock), new FrameworkPropertyMetadata(new Point(0, 0), FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
            isLineProperty = DependencyProperty.Register("isLine", typeof(bool), typeof(CShadeBlock), new FrameworkPropertyMetadata((Boolean)false, FrameworkPropertyMetadataOptions.AffectsRender, new PropertyChangedCallback(shadeBlockDepPropertyChanged)));
        }

        public CShadeBlock()
        {
            m_shadeBlockData = new CShadeBlockData();
            initShadeBlockDataDepPropertyBindings();
        }

        private void initShadeBlockDataDepPropertyBindings()
        {

            // Colors are stored as strings in the data and converted here. These SetValue calls
            // run before the subscription below, so any write-back from the change callback into
            // the data raises no handler on this control.
            SetValue(startColorProperty, CColorHelper.colorFromString(m_shadeBlockData.startColor));
            SetValue(endColorProperty, CColorHelper.colorFromString(m_shadeBlockData.endColor));
            SetValue(colorAngleProperty, m_shadeBlockData.colorAngle);
            SetValue(startPointProperty, m_shadeBlockData.startPoint.toPoint());
            SetValue(endPointProperty, m_shadeBlockData.endPoint.toPoint());
            SetValue(isLineProperty, m_shadeBlockData.isLine);

            //subscribe to change
            m_shadeBlockData.PropertyChanged += shadeBlockDataPropertyChanged;
        }

        private void shadeBlockDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // This event was caused by this control writing into the data, so the dependency
            // property already holds the value.
            if (m_bInShadeDataDepPropertyChanged)
            {
                return;
            }

            m_bInShadeDataChanged = true;
            // The case strings must match the property names the data object raises. Unknown names
            // are ignored, though the flag is still set and cleared.
            switch (e.PropertyName)
            {
                case "startColor":
                    startColor = CColorHelper.colorFromString(m_shadeBlockData.startColor);
                    break;
                case "endColor":
                    endColor = CColorHelper.colorFromString(m_shadeBlockData.endColor);
                    break;
                case "colorAngle":
                    colorAngle = m_shadeBlockData.colorAngle;
                    break;
                case "startPoint":
                    startPoint = m_shadeBlockData.startPoint.toPoint();
                    break;
                case "endPoint":
                    endPoint = m_shadeBlockData.endPoint.toPoint();
                    break;
                case "isLine":
                    isLine = m_shadeBlockData.isLine;
                    break;
                default:
                    break;
            }
            m_bInShadeDataChanged = false;
        }

        /// <summary>
        /// Runs for every registered property and dispatches on its registered name. Each new value
        /// is converted to the data's representation: a color becomes a string and a Point becomes
        /// a TPoint.
        /// </summary>
        private static void shadeBlockDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CShadeBlock shadeBlock = (CShadeBlock)d;
            // The change came from shadeBlockDataPropertyChanged, so the data already holds this
            // value.
            if (shadeBlock.m_bInShadeDataChanged)
            {
                return;
            }
            shadeBlock.m_bInShadeDataDepPropertyChanged = true;
            switch (e.Property.Name)
            {
                case "startColor":
                    shadeBlock.m_shadeBlockData.startColor = CColorHelper.getStringFromColor((System.Windows.Media.Color)e.NewValue);
                    break;
                case "endColor":
                    shadeBlock.m_shadeBlockData.endColor = CColorHelper.getStringFromColor((System.Windows.Media.Color)e.NewValue);
                    break;
                case "colorAngle":
                    shadeBlock.m_shadeBlockData.colorAngle = (Double)e.NewValue;
                    break;
                case "startPoint":
                    shadeBlock.m_shadeBlockData.startPoint = ((System.Windows.Point)e.NewValue).toTPoint();
                    break;
                case "endPoint":
                    shadeBlock.m_shadeBlockData.endPoint = ((System.Windows.Point)e.NewValue).toTPoint();
                    break;
                case "isLine":
                    // Copies the new flag into the data's isLine.
                    shadeBlock.m_shadeBlockData.isLine = (Boolean)e.NewValue;
                    break;
                default:
                    break;
            }

            //set back the local variable
            shadeBlock.m_bInShadeDataDepPropertyChanged = false;

        }
        #endregion
        #region DependencyProperties wrapper
        public System.Windows.Media.Color startColor
        {
            get
            {
                return (System.Windows.Media.Color)GetValue(startColorProperty);
            }
            set
            {
                SetValue(startColorProperty, value);
            }
        }
        public System.Windows.Media.Color endColor
        {
            get
            {
                return (System.Windows.Media.Color)GetValue(endColorProperty);
            }
            set
            {
                SetValue(endColorProperty, value);
            }
        }
        public Double colorAngle
        {
            get
            {
                return (Double)GetValue(colorAngleProperty);
            }
            set
            {
                SetValue(colorAngleProperty, value);
            }
        }
        public System.Windows.Point startPoint
        {
            get
            {
                return (System.Windows.Point)GetValue(startPointProperty);
            }
            set
            {
                SetValue(startPointProperty, value);
            }
        }
        public System.Windows.Point endPoint
        {
            get
            {
                return (System.Windows.Point)GetValue(endPointProperty);
            }
            set
            {
                SetValue(endPointProperty, value);
            }
        }
        public Boolean isLine
        {
            get
            {
                return (Boolean)GetValue(isLineProperty);
            }
            set
            {
                SetValue(isLineProperty, value);
            }
        }
        #endregion

        #region Rendering code
        protected override void OnRender(System.Windows.Media.DrawingContext a_drawingContext)
        {
            // With both colors fully transparent nothing would show. If only one is transparent,
            // the gradient is still drawn.
            if (startColor.A == 0 && endColor.A == 0)
            {
                return;
            }
            // Without both axis cores, values cannot be mapped to the screen.
            if (xAxeCore == null)
            {
                return;
            }
            if (yAxeCore == null)
            {
                return;
            }

            // Clipping to the control's own size keeps a band that extends past the visible axis
            // range from painting outside the panel. The matching Pop is in finally, so the clip
            // is removed even on return or exception.
            RectangleGeometry rectangleGeometry = new RectangleGeometry(new Rect(RenderSize));
            a_drawingContext.PushClip(rectangleGeometry);

            try
            {
                if (isLine)
                {
                    drawLine(a_drawingContext);
                }
                else
                {
                    drawFilledRectangle(a_drawingContext);
                }
                return;
            }
            catch(Exception exception)
            {
                // Errors such as the ordering checks in scalePoints are drawn as red text at the
                // top-left instead of propagating out of the render pass.
                a_drawingContext.DrawText(new FormattedText(exception.ToString(), CultureInfo.InvariantCulture,
                FlowDirection.LeftToRight, new Typeface("Tahoma"), 10, Brushes.Red, null,
                TextOptions.GetTextFormattingMode(this),VisualTreeHelper.GetDpi(this).PixelsPerDip), new Point(0,0));
            }
            finally
            {
                a_drawingContext.Pop();
            }
        }
        /// <summary>
        /// Draws a band one pixel thick in startColor. Equal screen X values mean a vertical line,
        /// so the band is widened in X; otherwise it is widened in Y. For example, screen points
        /// (50, 10) and (50, 80) give the rectangle (49.5, 10) to (50.5, 80).
        /// </summary>
        private void drawLine(System.Windows.Media.DrawingContext a_drawingContext)
        {
            System.Windows.Point modStartPoint, modEndPoint;
            scalePoints(out modStartPoint, out modEndPoint);
            if (modStartPoint.X == modEndPoint.X)
            {
                modStartPoint.X = modStartPoint.X - 0.5;
                modEndPoint.X = modEndPoint.X + 0.5;
            }
            else
            {
                modStartPoint.Y = modStartPoint.Y - 0.5;
                modEndPoint.Y = modEndPoint.Y + 0.5;
            }

            SolidColorBrush solidColorBrush = new SolidColorBrush(startColor);
            // Rect built from two points takes their bounding box, so the order of the screen
            // coordinates does not matter.
            a_drawingContext.DrawRectangle(solidColorBrush, null, new Rect(modStartPoint, modEndPoint));
        }

        /// <summary>
        /// Requires startPoint to be no greater than endPoint in both X and Y, or it throws
        /// InvalidOperationException. The check runs before infinities are replaced, so negative
        /// infinity passes as a start. Infinite coordinates become the axis absoluteMin or
        /// absoluteMax. For example, start (-∞, 2) and end (+∞, 5) become a band across the whole X
        /// range from Y 2 to 5. Both points are then converted to screen values using ActualWidth
        /// and ActualHeight.
        /// </summary>
        private void scalePoints(out Point modStartPoint, out Point modEndPoint)
        {
            if (startPoint.X > endPoint.X)
            {
                throw new InvalidOperationException("startPoint.X > endPoint.X");
            }
            if (startPoint.Y > endPoint.Y)
            {
                throw new InvalidOperationException("startPoint.Y > endPoint.Y");
            }

            modStartPoint = startPoint;
            if (Double.IsNegativeInfinity(modStartPoint.X))
            {
                modStartPoint.X = xAxeCore.absoluteMin;
            }
            if (Double.IsNegativeInfinity(modStartPoint.Y))
            {
                modStartPoint.Y = yAxeCore.absoluteMin;
            }
            if (Double.IsPositiveInfinity(modStartPoint.X))
            {
                modStartPoint.X = xAxeCore.absoluteMax;
            }
            if (Double.IsPositiveInfinity(modStartPoint.Y))
            {
                modStartPoint.Y = yAxeCore.absoluteMax;
            }
            modEndPoint = endPoint;
            if (Double.IsNegativeInfinity(modEndPoint.X))
            {
                modEndPoint.X = xAxeCore.absoluteMin;
            }
            if (Double.IsNegativeInfinity(modEndPoint.Y))
            {
                modEndPoint.Y = yAxeCore.absoluteMin;
            }
            if (Double.IsPositiveInfinity(modEndPoint.X))
            {
                modEndPoint.X = xAxeCore.absoluteMax;
            }
            if (Double.IsPositiveInfinity(modEndPoint.Y))
            {
                modEndPoint.Y = yAxeCore.absoluteMax;
            }
            //scale the start and enpoint based on axes settings and on panel size
            modStartPoint = new Point(xAxeCore.convertValueToScreenValue(modStartPoint.X, ActualWidth), yAxeCore.convertValueToScreenValue(modStartPoint.Y, ActualHeight));
            modEndPoint = new Point(xAxeCore.convertValueToScreenValue(modEndPoint.X, ActualWidth), yAxeCore.convertValueToScreenValue(modEndPoint.Y, ActualHeight));
        }

        private void drawFilledRectangle(System.Windows.Media.DrawingContext a_drawingContext)
        {
            // The angle is in degrees, and the gradient spans the drawn rectangle from startColor
            // to endColor. Equal colors give a solid fill.
            LinearGradientBrush linearGradientBrush = new LinearGradientBrush(startColor, endColor, colorAngle);

            System.Windows.Point modStartPoint, modEndPoint;
            scalePoints(out modStartPoint, out modEndPoint);
            
            a_drawingContext.DrawRectangle(linearGradientBrush, null, new Rect(modStartPoint, modEndPoint));
        }

        #endregion
    }
}
