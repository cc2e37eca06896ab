/*
 * Draws a line graph of a function supplied at run time through getValueCallback. It samples the
 * function across the render width and uses the x and y axis cores to map between screen space and
 * value space. NaN results split the curve into separate figures, and getYs answers point queries
 * from the same callback.
 */
using System.Collections.Generic;
using IXRIRIO.GARNOTEC;
using IXRIRIO.GarraRo;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.GarraRo
{
    public class CExternalFunctionGraph : CLineGraph
    {
        /// <summary>
        /// Spacing in screen units between samples. It must be positive, because the sampling loop
        /// advances only by this amount.
        /// </summary>
        private static readonly CUIDependencyProperty<double> stepWidthProperty = new CUIDependencyProperty<double>("stepWidth", "Sonstiges", 0.1,
            UIDependencyPropertyFlags.UIDPF_RENDER, false
            );
        public double stepWidth
        {
            get { return (double)getValue(stepWidthProperty); }
            set { setValue(stepWidthProperty, value); }
        }

        /// <summary>
        /// Maps an axis value to a function value; NaN leaves a gap in the drawn curve.
        /// getValueCallback must be set before rendering or before calling getYs.
        /// </summary>
        public delegate double getValueDelegate(double a_fX);
        public getValueDelegate getValueCallback { get; set; }

        protected override void renderOverride(IRenderContext a_renderContext)
        {
            renderingOccured();

            IPen pen = a_renderContext.factory.createPen(foreground, 1, lineGraphMetaData.dashStyle);

            CPathGeometry pathGeom = new CPathGeometry();
            CPathFigure currentPathFigure = null;

            a_renderContext.pushClipping(new TRectangle(renderRect.size));

            double currentValue = double.NaN;
            double currentX = double.NaN;
            
            double stepWidth_ = this.stepWidth;
            // Previews sample ten times more coarsely: with a width of 200 and the default 0.1,
            // that gives 200 samples instead of 2000.
            if (isPreview)
                stepWidth_ *= 10;
                
            for (double x = 0; x < renderRect.width; x += stepWidth_)
            {
                // x is a screen offset. The x axis turns it into the value the callback expects,
                // and the y axis turns the result back into a screen offset within the render
                // height.
                double valueFromCallback = getValueCallback((xAxeCore as IAxeCore).convertScreenValueToValue(x, renderRect.width));
                //Falls nochkein PathFigure vorhanden, und wir jetzt ein Value bekommen, dann erstellen wir das PathFigure indem wir uns den StarPoint merken.
                if (double.IsNaN(currentValue))
                {
                    if (!double.IsNaN(valueFromCallback))
                    {
                        currentValue = valueFromCallback;
                        currentX = x;
                        currentPathFigure = new CPathFigure();
                        currentPathFigure.startPoint = new TPoint(x, (yAxeCore as IAxeCore).convertValueToScreenValue(valueFromCallback, renderRect.height));
                    }
                }
                //Gab es einen alten Tunkt? Dann legen wir das Line Stück zw. den 2 Punkten fest!
                else
                {
                    if (!double.IsNaN(valueFromCallback))
                    {
                        currentPathFigure.segments.Add(new CLineSegment(new TPoint(x, (yAxeCore as IAxeCore).convertValueToScreenValue(valueFromCallback, renderRect.height)), true));
                        currentValue = valueFromCallback;
                        currentX = x;
                    }
                    // Kein Y Wert vorhanden und vorher war einer? Dann Figur schliessen löschen, und zur nächsten übergehen
                    else
                    {
                        // A NaN ends the current figure, so the next valid sample starts a new
                        // figure instead of joining across the gap. A figure can therefore hold
                        // only its start point.
                        currentValue = double.NaN;
                        currentX = double.NaN;
                        pathGeom.figures.Add(currentPathFigure);
                        currentPathFigure = null;
                    }
                }
            }

            // Adds the last figure when sampling ended inside a defined stretch.
            if (currentPathFigure != null)
                pathGeom.figures.Add(currentPathFigure);

            // Passes no brush, only the pen, so the geometry is drawn as a line; the pop then
            // removes the clipping pushed before the loop.
            a_renderContext.drawGeometry(null, pen, pathGeom);

            a_renderContext.pop();
        }

        public override IList<double> getYs(double a_fX)
        {
            // Returns one value per x; a NaN from the callback is returned unchanged.
            double[] values = new double[] { getValueCallback(a_fX) };
            return values;
        }

        public CExternalFunctionGraph(): base()
        {
        
        }
    }
}
