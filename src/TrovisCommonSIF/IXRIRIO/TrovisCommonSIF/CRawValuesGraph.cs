/*
 * Exposes the histogram as a value table. Point i takes its x from entry i of the bar graph values
 * and its y from rawValues[i] of CSumHistogrammReplaceSIF, and the point count follows the bar
 * graph.
 */
using System.Runtime.CompilerServices;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CRawValuesGraph : IXRIRIO.DraveNiaWPF.CGraph, IXRIRIO.DraveNiaAllBase.IValueTableGraph
    {
        private CSumHistogrammReplaceSIF m_SumRepleaceSif;

        public CRawValuesGraph(CSumHistogrammReplaceSIF a_SumReplaceSif)
        {
            m_SumRepleaceSif = a_SumReplaceSif;
        }

        public int pointCount => m_SumRepleaceSif.graphInfo.barGraph.values.Count;

        /// <summary>
        /// Both axis cores can be read through IAxeBound, but setting either one throws
        /// NotSupportedException.
        /// </summary>
        IXRIRIO.DraveNiaAllBase.IAxeCore IXRIRIO.DraveNiaAllBase.IAxeBound.xAxeCore { get => this.xAxeCore; set => throw new System.NotSupportedException(); }
        IXRIRIO.DraveNiaAllBase.IAxeCore IXRIRIO.DraveNiaAllBase.IAxeBound.yAxeCore { get => this.yAxeCore; set => throw new System.NotSupportedException(); }

        public IXRIRIO.DraveNiaAllBase.IValueTablePoint getPoint(int a_nIndex)
        {
            return (IXRIRIO.DraveNiaAllBase.IValueTablePoint)new IXRIRIO.DraveNiaAllBase.TBarGraphValue()
            {
                x = m_SumRepleaceSif.graphInfo.barGraph.values[a_nIndex].x,
                y = (double)m_SumRepleaceSif.rawValues[a_nIndex]
            };
        }

        bool IXRIRIO.DraveNiaAllBase.IValueTableGraph.IsVisible => this.IsVisible;
    }
}
