/*
 * Holds the metadata for one plotted graph, keeps that graph's legend item in the hosting panel's
 * legend area, and tracks whether rendering is in preview mode. When a metadata object is
 * assigned, graphMetaDataPropertyChanged subscribes to its PropertyChanged event, so any edit to
 * it re-measures the graph. Subclasses call renderingOccured on each render, which turns preview
 * mode on. A 100 ms dispatcher timer runs while the graph is visible and turns preview off once no
 * render has occurred for longer than that. It then requests one last render, which
 * renderingOccured recognises through m_bRenderIsPreviewChange.
 */
using System;
using IXRIRIO.GARNOTEC;
using IXRIRIO.DraveNiaAllBase;
using System.ComponentModel;

namespace IXRIRIO.GarraRo
{
    public class CGraph : CAxeBoundGraphPanelContent
    {
        #region DependencyProperties
        /// <summary>
        /// Starts out null, and a change invalidates measure, arrange and render. The callback
        /// moves the inner-change subscription from the old object to the new one.
        /// </summary>
        public static readonly CUIDependencyProperty<IGraphMetaData> graphMetaDataProperty = new CUIDependencyProperty<IGraphMetaData>(
                "graphMetaData",
                "Sonstiges",
                null,
                UIDependencyPropertyFlags.UIDPF_MEASURE
                | UIDependencyPropertyFlags.UIDPF_ARRANGE
                | UIDependencyPropertyFlags.UIDPF_RENDER,
                false,
                graphMetaDataPropertyChanged);
        #endregion DependencyProperties
        /// <summary>
        /// Used both as the timer interval and as the quiet period after the last render that ends
        /// preview mode.
        /// </summary>
        private static readonly TimeSpan PREVIEW_TIMESPAN = new TimeSpan(0, 0, 0, 0, 100);
        private DateTime m_lastPreviewTime = DateTime.MinValue;
        /// <summary>
        /// True only between the timer's invalidateRender and the next renderingOccured call, so
        /// that render does not restart preview mode.
        /// </summary>
        private bool m_bRenderIsPreviewChange;

        public IGraphMetaData graphMetaData
        {
            get
            {
                return getValue<IGraphMetaData>(graphMetaDataProperty);
            }

            set
            {
                setValue(graphMetaDataProperty, value);
            }
        }

        public CGraph() : base()
        {
            // Assigned through the property rather than the field, so the change callback hooks
            // this object's PropertyChanged event.
            graphMetaData = new CGraphMetaData();
        }

        private static void graphMetaDataPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CGraph graph = (CGraph)e.dependencyObject;
            // Unsubscribing from the replaced object stops its later edits from re-measuring this
            // graph.
            if (e.oldValue != null)
            {
                ((INotifyPropertyChanged)e.oldValue).PropertyChanged -= graph.graphMetaDataInnerPropertyChanged;
            }
            ((INotifyPropertyChanged)graph.graphMetaData).PropertyChanged += graph.graphMetaDataInnerPropertyChanged;
        }

        private void graphMetaDataInnerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any inner property change, whatever its name, triggers a new measure pass.
            invalidateMeasure();
        }

        public Type legendItemType { get; set; }
        private CUIElement m_ctrlLegendItem;

        protected override void onHostingPanelChanged(CMainGraphPanel a_oldPanel)
        {
            // The legend item is detached from the previous panel's legend area before the base
            // class switches panels.
            if (a_oldPanel != null && a_oldPanel.hostingGarraRo != null)
            {
                a_oldPanel.hostingGarraRo.legendAreaStackPanel.removeChild(m_ctrlLegendItem);
            }
            base.onHostingPanelChanged(a_oldPanel);
            // Without a legendItemType, no legend item is ever created or added.
            if (legendItemType == null)
            {
                return;
            }
            if (hostingGraphPanel != null && hostingGraphPanel.hostingGarraRo != null)
            {
                // Created only once, with this graph as its single constructor argument, and then
                // reused each time the graph moves to another panel.
                if (m_ctrlLegendItem == null)
                {
                    m_ctrlLegendItem = (CUIElement)Activator.CreateInstance(legendItemType, new object[] { this });
                }
                hostingGraphPanel.hostingGarraRo.legendAreaStackPanel.addChild(m_ctrlLegendItem);
            }
        }

        private IDispatcherTimer m_previewTimer;
        protected override void onIsVisibleChanged()
        {
            base.onIsVisibleChanged();
            if (isVisible == true)
            {
                // Each time the graph becomes visible, a new timer is created, so hiding it must
                // detach and stop the previous one.
                m_previewTimer = guiFactory.createDispatcherTimer();
                m_previewTimer.tick += previewTimerTick;
                m_previewTimer.startTick(PREVIEW_TIMESPAN);
            }
            else
            {
                if (m_previewTimer != null)
                {
                    m_previewTimer.tick -= previewTimerTick;
                    m_previewTimer.stop();
                }
            }
        }
        private void previewTimerTick(object a_sender, EventArgs a_args)
        {
            if (isPreview == true)
            {
                // Example: renders at 0 ms and 40 ms set m_lastPreviewTime to 40. A tick at 100 ms
                // finds 60 ms elapsed and does nothing. A tick at 200 ms finds 160 ms elapsed and
                // ends preview mode.
                if (DateTime.Now - m_lastPreviewTime > PREVIEW_TIMESPAN)
                {
                    isPreview = false;
                    m_bRenderIsPreviewChange = true;
                    invalidateRender();
                }
            }
        }

        protected bool isPreview { get; private set; } = false;
        protected void renderingOccured()
        {
            if (m_bRenderIsPreviewChange == true)
            {
                m_bRenderIsPreviewChange = false;
                //do not update last preview time!
                return;
            }
            // Every ordinary render restarts the quiet period, so preview mode lasts as long as
            // renders keep arriving within 100 ms of each other.
            m_lastPreviewTime = DateTime.Now;
            isPreview = true;
        }


        #region properties of graphMetaData

        public string fixedXFormatString
        {
            get
            {
                return graphMetaData.fixedXFormatString;
            }

            set
            {
                graphMetaData.fixedXFormatString = value;
            }
        }

        public string fixedYFormatString
        {
            get
            {
                return graphMetaData.fixedYFormatString;
            }

            set
            {
                graphMetaData.fixedYFormatString = value;
            }
        }

        public string graphName
        {
            get
            {
                return graphMetaData.graphName;
            }

            set
            {
                graphMetaData.graphName = value;
            }
        }

        public string graphShortName
        {
            get
            {
                return graphMetaData.graphShortName;
            }

            set
            {
                graphMetaData.graphShortName = value;
            }
        }

        public string color
        {
            get
            {
                return graphMetaData.color;
            }

            set
            {
                graphMetaData.color = value;
            }
        }
        #endregion properties of graphMetaData
    }
}
