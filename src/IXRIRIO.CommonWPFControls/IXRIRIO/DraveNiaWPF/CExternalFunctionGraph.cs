/*
 * Draws a curve for the function supplied through getValueCallback by sampling it across the
 * control's width. Each screen x is converted to a data x by xAxeCore, the callback gives the data
 * y, and yAxeCore turns that into a screen y. Consecutive valid samples are joined into one
 * figure, while a NaN result ends the current figure so gaps in the function stay open. getYs
 * exposes the same callback for single lookups.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
    public class CExternalFunctionGraph : CLineGraph
    {
        public delegate double getValueDelegate(double a_fX);

        private static DependencyProperty stepWidthProperty;
        public double stepWidth
        {
            get { return (double)GetValue(stepWidthProperty); }
            set { SetValue(stepWidthProperty, value); }
        }

        public getValueDelegate getValueCallback
        {
            get;
            set;
        }

        static CExternalFunctionGraph()
        {
            // The default is 0.1 screen pixels between samples, and AffectsRender redraws the
            // curve when it changes. The value must be above zero for the sampling loop to
            // advance.
            stepWidthProperty = DependencyProperty.Register("stepWidth", typeof(double), typeof(CExternalFunctionGraph), new FrameworkPropertyMetadata(0.1d, FrameworkPropertyMetadataOptions.AffectsRender));
        }

        protected override void OnRender(DrawingContext a_drawingContext)
        {
            renderingOccured();

            Pen pen = new Pen(foreground, 1);
            pen.DashStyle = getDashStyleForTDashStyle(dashStyle);

            PathGeometry pathGeometry = new PathGeometry();
            PathFigure pathFigure = null;

            // Clips the drawing to the control's own size; the matching Pop follows DrawGeometry.
            a_drawingContext.PushClip(new RectangleGeometry(new Rect(RenderSize)));

            double fLastPointXScreenPos = double.NaN;
            double fLastPointYScreenPos = double.NaN;

            double fDelta = stepWidth;
            // Preview samples ten times more sparsely. With the default step, a 200 pixel wide
            // graph takes 2000 samples normally and 200 in preview.
            if (isPreview)
            {
                fDelta *= 10;
            }
            for (double x=0; x<ActualWidth; x+=fDelta)
            {
                // getValueCallback must be set before rendering, because invoking a null delegate
                // throws.
                double y = getValueCallback(xAxeCore.convertScreenValueToValue(x, ActualWidth));

                // A NaN marker here means no figure is open, so the first valid sample starts a
                // new figure instead of adding a segment.
                if (double.IsNaN(fLastPointYScreenPos))
                {
                    if (!double.IsNaN(y))
                    {
                        fLastPointYScreenPos = y;
                        fLastPointXScreenPos = x;
                        pathFigure = new PathFigure();
                        double fScreenY = yAxeCore.convertValueToScreenValue(y, ActualHeight);
                        pathFigure.StartPoint = new Point(x, fScreenY);
                    }
                    continue;
                }

                if (!double.IsNaN(y))
                {
                    double fScreenY = yAxeCore.convertValueToScreenValue(y, ActualHeight);
                    pathFigure.Segments.Add(new LineSegment(new Point(x, fScreenY), true) { IsSmoothJoin = true });
                    fLastPointYScreenPos = y;
                    fLastPointXScreenPos = x;
                }
                else
                {
                    // A NaN sample closes the open figure and resets the marker, so the next valid
                    // sample starts a separate figure rather than bridging the gap.
                    fLastPointYScreenPos = double.NaN;
                    fLastPointXScreenPos = double.NaN;
                    pathGeometry.Figures.Add(pathFigure);
                    pathFigure = null;
                }
            }
            // Adds the last figure when sampling ends on a valid sample, since inside the loop
            // only a NaN adds a figure.
            if (pathFigure != null)
            {
                pathGeometry.Figures.Add(pathFigure);
            }

            a_drawingContext.DrawGeometry(null, pen, pathGeometry);
            a_drawingContext.Pop();
        }

        public override IList<double> getYs(double a_fX)
        {
            // Returns exactly one y for the given data x, which is the callback's result and may
            // be NaN.
            return new[] { getValueCallback(a_fX) };
        }
    }
}
