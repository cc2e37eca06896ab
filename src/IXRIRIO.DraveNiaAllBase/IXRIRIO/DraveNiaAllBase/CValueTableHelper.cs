using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.DraveNiaAllBase
{
    public static class CValueTableHelper
    {
        /// <summary>
        /// generates from multiple value table graphs one double array or 2d-array which can be used for the sgw_value_table (DraveNiaAuxData Module)
        /// </summary>
        /// <param name="a_graphs">the value table graphs to get the data from</param>
        /// <param name="a_bHasInvisiblePoints">is there a invisible double value in the value table, means !double.isNaN and isVisible==false</param>
        /// <returns>a list of doublearrays</returns>
        public static List<CDoubleArray> generateRows(IList<IValueTableGraph> a_graphs, out bool a_bHasInvisiblePoints)
        {
            int nCount = 0;
            a_bHasInvisiblePoints = false;
            //get the capacity
            if (a_graphs != null)
            {
                foreach (var graph in a_graphs)
                {
                    // Capacity is the total point count, the most rows possible when no x values
                    // line up.
                    nCount += graph.pointCount;
                }
            }

            List<CDoubleArray> rows = new List<CDoubleArray>(nCount);
            if (a_graphs == null)
            {
                return rows;
            }
            //we need a current index for every graph
            var graphIndexArray = new int[a_graphs.Count];
            // and add it each row for formating the x (index 0 is const 1)
            var formatedValueStringXArray = new String[a_graphs.Count];
            //set current index of every graph to 0      
            int i = 0;
            foreach (var graph in a_graphs)
            {
                // -1 marks a graph with no points left; the merge ends when every graph is at -1.
                graphIndexArray[i] = -1;
                if (graph.pointCount > 0)
                {
                    var valuePoint = graph.getPoint(0);
                    graphIndexArray[i] = 0;
                    formatedValueStringXArray[i] = graph.xAxeCore.getFixedFormatNumber(valuePoint.x, graph.fixedXFormatString);
                }
                i++;
            }

            //main loop for generating every row
            for (;;)
            {
                //check if at least one value is not null
                bool bAllExhausted = true;
                for (int j = 0; j < graphIndexArray.Length; j++)
                {
                    if (graphIndexArray[j] >= 0)
                    {
                        bAllExhausted = false;
                        break;
                    }
                }
                if (bAllExhausted)
                {
                    break;
                }

                // Layout: [0] row number, [1] x, [2 + i] y of graph i, which is NaN when graph i
                // has no point at this x.
                double[] newRow = new double[a_graphs.Count + 2];                
                double fMinX = double.PositiveInfinity;

                //search for the min x
                for (i = 0; i < a_graphs.Count; ++i)
                {
                    if (graphIndexArray[i] >= 0 && fMinX > a_graphs[i].getPoint(graphIndexArray[i]).x)
                    {
                        fMinX = a_graphs[i].getPoint(graphIndexArray[i]).x;
                    }
                }

                //we need for the group comparison the formated x string because in the actual view the value maybe rounded and fMinX not
                var formatedMinX = a_graphs[0].xAxeCore.getFixedFormatNumber(fMinX, a_graphs[0].fixedXFormatString);

                newRow[1] = fMinX;

                
                //search for the graph points with fMinX, if one is found increment index
                for (i = 0; i < a_graphs.Count; ++i)
                {
                    //set all values to NaN
                    newRow[i + 2] = Double.NaN;
                    if (graphIndexArray[i] >= 0)
                    {
                        var valuePoint = a_graphs[i].getPoint(graphIndexArray[i]);
                        var valuePointFormatedX = a_graphs[0].xAxeCore.getFixedFormatNumber(valuePoint.x, a_graphs[0].fixedXFormatString);
                        if (valuePointFormatedX == formatedMinX)
                        {
                            if (valuePoint.isVisible)
                            {
                              // Invisible points are stored as negative infinity, kept apart from
                              // NaN, which means no point at this x.
                              newRow[i + 2] = valuePoint.y;
                            }
                            else
                            {
                                //if one point is invisible, mark the row value with negative infinity
                                newRow[i + 2] = double.NegativeInfinity;
                                //if the point is not visible note it for the caller
                                a_bHasInvisiblePoints = true;
                            }
                             // Each graph moves on by at most one point per row, so duplicate x
                             // values within one graph give separate rows.
                             graphIndexArray[i]++;
                            //at the end(size - 1) set the index to -1
                            if (graphIndexArray[i] == a_graphs[i].pointCount)
                            {
                                graphIndexArray[i] = -1;
                            }
                        }
                    }
                }
                //check if we have to add the row or did we already added it
                bool bAddNewRow = true;
                // A row is merged away only when its formatted x and all formatted y values match
                // the last row added.
                if (rows.Count > 0)
                {
                    var a_oldRow = rows[rows.Count - 1].da;
                    bAddNewRow = false;
                    //check if the x values are the same(convert into the format string
                    if (a_graphs[0].xAxeCore.getFixedFormatNumber(newRow[1], a_graphs[0].fixedXFormatString) !=
                        a_graphs[0].xAxeCore.getFixedFormatNumber(a_oldRow[1], a_graphs[0].fixedXFormatString))
                    {
                        bAddNewRow = true;
                    }
                    else //if yes, check if the y values are the same, compare old and new rows values
                    {
                        for (int j = 2; j < a_oldRow.Length; j++)
                        {
                            if (bAddNewRow)
                            {
                                break;
                            }

                            if (a_graphs[j-2].yAxeCore.getFixedFormatNumber(newRow[j], a_graphs[0].fixedYFormatString) !=
                                a_graphs[j-2].yAxeCore.getFixedFormatNumber(a_oldRow[j], a_graphs[0].fixedYFormatString))
                            {
                                bAddNewRow = true;
                            }
                        }
                    }
                }
                //no it does not contain the values add the new row
                if (bAddNewRow)
                {
                    rows.Add(new CDoubleArray() { da = newRow });
                }
                //update counter
                newRow[0] = rows.Count;
            }
            return rows;
        }
    }
}
