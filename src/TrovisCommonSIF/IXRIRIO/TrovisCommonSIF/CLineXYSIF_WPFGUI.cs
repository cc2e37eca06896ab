/*
 * Builds a WPF XY line diagram from an ILineXYSIF_DataCore by overriding the creation hooks of
 * CIGfWPF_SIFBase. One X axis comes from the core's X axis, and one Y axis comes from each Y axis
 * core. Each entry in graphInfos becomes one CPointLineGraph, which is placed on the control's
 * foreground graph panel. createLegend chooses m_legentItemType and createGraphs copies it into
 * every graph, so the legend hook must run before the graph hook.
 */
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.DraveNiaWPF;
using System.Runtime.CompilerServices;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CLineXYSIF_WPFGUI : CIGfWPF_SIFBase, ILineXYSIF_GUI
    {
        private CPointLineGraph[] m_graphs;

        /// <summary>
        /// Casts the base class's m_dataCore, so an InvalidCastException follows if the core is not
        /// an ILineXYSIF_DataCore.
        /// </summary>
        private ILineXYSIF_DataCore dataCore
        {
            get { return (ILineXYSIF_DataCore) this.m_dataCore; }
        }

        protected override void createXaxe()
        {
            CXAxe cxAxe = new CXAxe()
            {
                axeCore = CAxeCore.createFromIAxeCore((IAxeCore) this.dataCore.xAxePureCore)
            };
            this.m_ctrlDraveNiaWPFControl.XAxes.Add(cxAxe);
        }

        protected override void createYaxes()
        {
            int length = this.dataCore.yAxesPureCores.Length;
            // The Y lock button appears only when there are two or more Y axes, and the X lock
            // button is always hidden.
            this.m_ctrlDraveNiaWPFControl.toolbar.isYLockVisible = length > 1;
            this.m_ctrlDraveNiaWPFControl.toolbar.isXLockVisible = false;
            CYAxe[] cyAxeArray = new CYAxe[length];
            for (int index = 0; index < length; ++index)
            {
                cyAxeArray[index] = new CYAxe(CAxeCore.createFromIAxeCore((IAxeCore)this.dataCore.yAxesPureCores[index]));
                // Only the second axis is moved to the right side; the first and any third or
                // later axes keep their default placement.
                if (index == 1)
                    cyAxeArray[index].yAxePlacement = TYAxePlacement.Right;
                this.m_ctrlDraveNiaWPFControl.YAxes.Add(cyAxeArray[index]);
            }
        }
        protected override void createLegend()
        {
            // A hidden legend falls back to the base behaviour. A visible legend uses the simple
            // item type, which is upgraded to the editable item type only when graph properties
            // can be edited.
            if (!this.m_dataCore.isLegendVisible)
            {
                base.createLegend();
            }
            else
            {
                this.m_legentItemType = typeof(CPointLineGraphSimpleLegendItem);
                if (!this.dataCore.isEditGraphPropertiesPossible)
                    return;
                this.m_legentItemType = typeof(CPointLineGraphLegendItem);
            }
        }

        protected override System.Collections.Generic.IList<IValueTableGraph> valueTableGraphs
        {
            // Returns the array built by createGraphs, so it is null until that hook has run.
            get { return (System.Collections.Generic.IList<IValueTableGraph>) this.m_graphs; }
        }

        protected override void createGraphs()
        {
            // The array length follows graphInfos, so an empty graphInfos gives no graphs and
            // leaves the panel untouched.
            this.m_graphs = new CPointLineGraph[this.dataCore.graphInfos.Length];
            for (int index = 0; index < this.m_graphs.Length; ++index)
            {
                // Each graph gets its meta data, axis binding and data core from the matching
                // graphInfos entry, plus the legend item type chosen earlier.
                this.m_graphs[index] = new CPointLineGraph()
                {
                    pointLineGraphMetaData = this.dataCore.graphInfos[index].pointLineGraphMetaData,
                    lineGraphMetaData = this.dataCore.graphInfos[index].lineGraphMetaData,
                    graphMetaData = this.dataCore.graphInfos[index].graphMetaData,
                    axeBound = this.dataCore.graphInfos[index].axeBound,
                    dataCore = this.dataCore.graphInfos[index].dataCore,
                    legendItemType = this.m_legentItemType
                };
                ((System.Windows.Controls.Panel)this.m_ctrlDraveNiaWPFControl.foregroundMainGraphPanel).Children.Add((System.Windows.UIElement)this.m_graphs[index]);
            }
        }

        public void zoomXAxeToContent()
        {
            // Animated, X axes only: the Y axes keep their range.
            this.m_ctrlDraveNiaWPFControl.zoomAllAxesToContent(true, true, false);
        }
    }
}
