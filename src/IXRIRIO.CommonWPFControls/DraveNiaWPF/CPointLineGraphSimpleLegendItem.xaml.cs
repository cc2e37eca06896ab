/*
 * Shows one legend entry for a CPointLineGraph and keeps its text in the host's current language.
 * The graph is fixed through a read-only dependency property set once in the constructor. Its
 * change callback translates the control through the chain graph, hostingGraphPanel,
 * hostingDraveNiaWPF, rm. It then subscribes to the graph's updateLanguageEvent, so each later
 * language update translates the item again.
 */
using Microsoft.Win32;
using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.DraveNiaWPF
{
    public partial class CPointLineGraphSimpleLegendItem : UserControl
    {
        public static readonly DependencyProperty pointLineGraphProperty;
        /// <summary>
        /// The key is private, so only this class can set the value; outside code sees just the
        /// read-only pointLineGraphProperty.
        /// </summary>
        private static readonly DependencyPropertyKey pointLineGraphPropertyKey;

        static CPointLineGraphSimpleLegendItem()
        {
            pointLineGraphPropertyKey = DependencyProperty.RegisterReadOnly(
                "pointLineGraph",
                typeof(CPointLineGraph),
                typeof(CPointLineGraphSimpleLegendItem),
                new FrameworkPropertyMetadata(
                    null,
                    FrameworkPropertyMetadataOptions.AffectsRender,
                    pointLineGraphChanged));
            pointLineGraphProperty = pointLineGraphPropertyKey.DependencyProperty;
        }

        public CPointLineGraphSimpleLegendItem(CPointLineGraph a_pointLineGraph)
        {
            // InitializeComponent runs first so the XAML content exists when SetValue fires the
            // change callback that translates it.
            InitializeComponent();
            // The graph passed in must already reach a hosting panel and host, because the change
            // callback walks that chain straight away.
            SetValue(pointLineGraphPropertyKey, a_pointLineGraph);
        }

        private static void pointLineGraphChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CPointLineGraphSimpleLegendItem)d).onPointLineGraphChanged(e.OldValue as CPointLineGraph);
        }

        protected virtual void onPointLineGraphChanged(CPointLineGraph a_oldGraph)
        {
            // Detaching from the old graph stops it from retranslating this item and from keeping
            // it referenced through the handler.
            if (a_oldGraph != null)
            {
                a_oldGraph.updateLanguageEvent -= new System.EventHandler(pointLineGraph_updateLanguageEvent);
            }
            pointLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.translateControl(this as System.Windows.Controls.UserControl);
            pointLineGraph.updateLanguageEvent += new System.EventHandler(pointLineGraph_updateLanguageEvent);
        }

        private void pointLineGraph_updateLanguageEvent(object sender, EventArgs e)
        {
            pointLineGraph.hostingGraphPanel.hostingDraveNiaWPF.rm.translateControl(this as System.Windows.Controls.UserControl);
        }

        public CPointLineGraph pointLineGraph
        {
            get
            {
                return (CPointLineGraph)GetValue(pointLineGraphProperty);
            }
        }
    }
}
