using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;

namespace IXRIRIO.DraveNiaAllBase
{
    public class CSimpleDataCore : IDataCore
    {
        protected bool m_bDataUpdated;

       


        public CSimpleDataCore()
        {
            graphPoints = new List<TGraphPoint>();
        }

        /// <summary>
        /// get the graph points on a region which should be displayed
        /// </summary>
        /// <param name="a_rect">the region</param>
        /// <param name="a_fRenderSize">previous rendered size of the graph</param>
        /// <param name="a_bPreview">Previewing the graph (for low vis. updates). It's up to the data core to decide whether a reduced amount of data points should be returned or not (e.g. subsampling)</param>
        /// <returns>the graph points</returns>
        public virtual IEnumerable<TGraphPoint> getPointsForRegion(IXRIRIO.GARNOTEC.TRectangle a_rect, IXRIRIO.GARNOTEC.TSize a_fRenderSize, bool a_bPreview)
        {
            // The region, size and preview flag are ignored here; all points are always returned.
            return this.graphPoints;
        }

        /// <summary>
        /// gets all the y the coordinates of the graph points, starting from the x coordinate
        /// </summary>
        /// <param name="a_fX">the start x coordinate, where we should have a list of all y coordinates</param>
        /// <param name="a_lineConnectStyle">the connect style of the graph to calculate x,y coordinates</param>
        /// <returns>a list of y coordinates</returns>
        public virtual IList<double> getYs(double a_fX, TLineConnectStyle a_lineConnectStyle)
        {
            var yList = new List<double>();

            // Each neighbouring pair of points is a segment, so a vertical line crossing several
            // segments gives several y values.
            for (int i = 0; i < graphPoints.Count - 1; i++)//except last one
            {
                if (graphPoints[i].isVisible && graphPoints[i + 1].isVisible)
                {
                    var firstX = graphPoints[i].x;
                    var secondX = graphPoints[i + 1].x;

                    var firstY = graphPoints[i].y;
                    var secondY = graphPoints[i + 1].y;

                    bool changed = false;
                    // The pair is ordered by x; "changed" remembers the swap so the step styles
                    // still take the value of the pair's original first or second point.
                    if (secondX < firstX)
                    {
                        var tempDoubleSwap = firstX;
                        firstX = secondX;
                        secondX = tempDoubleSwap;

                        tempDoubleSwap = firstY;
                        firstY = secondY;
                        secondY = tempDoubleSwap;
                        changed = true;
                    }

                    // Segments of near-zero width are skipped because the slope would divide by
                    // about zero.
                    if (Math.Abs(firstX - secondX) >= 0.00000000001)
                    {
                        // Both ends are inclusive, so an x on a shared point is returned once for
                        // each segment that touches it.
                        if (firstX <= a_fX && secondX >= a_fX)
                        {
                            switch (a_lineConnectStyle)
                            {
                                case TLineConnectStyle.Direct:
                                    var m = (secondY - firstY) / (secondX - firstX);
                                    var newY = firstY + m * (a_fX - firstX);

                                    yList.Add(newY);
                                    break;
                                case TLineConnectStyle.XBeforeY:
                                    yList.Add(changed ? secondY : firstY);
                                    break;
                                case TLineConnectStyle.YBeforeX:
                                    yList.Add(changed ? firstY : secondY);
                                    break;
                                default:
                                    throw new NotImplementedException();
                            }
                        }
                    }
                }
            }
            
            return yList;
        }

        /// <summary>
        /// set the dataUpdated for the graph, because the datacore can not invoke the datachanged event directly, the graph / some writers can use dataUpdated
        /// </summary>
        public void dataUpdated()
        {
            m_bDataUpdated = true;
            // The flag stays set; nothing shown here clears it.
            dataUpdatedEvent?.Invoke(this, new EventArgs());
        }

        /// <summary>
        ///List of the graph points with x,y and a visible flag
        /// </summary>
        public IList<TGraphPoint> graphPoints
        {
            get;
            set;
        }
        public event EventHandler dataUpdatedEvent;
    }
}
