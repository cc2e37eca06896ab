/*
 * Displays a diagram described by a dataset XML file in the application's module directory and
 * reloads it when that file changes on disk. updateToSIF is the entry point. On the control's
 * thread it stores the application info and passes link data to the shared resolver. When the file
 * name differs it loads the dataset and watches that file; otherwise it only refreshes language or
 * values. Change events just stamp a time, and a DispatcherTimer reloads once the file has been
 * quiet for half a second. onCreate must run before updateToSIF, and updateToSIF before print or
 * getMinPrintSize, because they read the control, application info and model it sets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;

using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TermResolver;
using IXRIRIO.TurboDataSet;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.TrovisCommonSIF
{
    public class CMultiGraphicDiagramSif : CBaseSIF
    {
        private IApplicationInfo m_applicationInfo;
        private CMultiGraphManagerControl m_ctrlLayoutManager;
        private CMultiGraphicDiagramLinkResolver m_linkResolver = new CMultiGraphicDiagramLinkResolver();
        private CMultiGraphicDiagramDataModel m_dataModel;
        private FileSystemWatcher m_fileSystemWatcher;
        //They use it to read before the editor can save and notify
        private DispatcherTimer m_fileWatcherTimer;
        /// <summary>
        /// MaxValue means no change is pending: DateTime.Now minus MaxValue is negative, so the 500
        /// ms test in the tick never passes.
        /// </summary>
        private DateTime m_lastFileChangedTime = DateTime.MaxValue;
        private String m_strFileName;

        /// <summary>
        /// The timer ticks every 250 ms and reloads only after more than 500 ms without a new
        /// change. For example, a change at 0 ms is skipped at the 250 and 500 ms ticks and loaded
        /// at 750 ms. Resetting to MaxValue first makes each burst of changes load once.
        /// </summary>
        private void fileWatchterTimer_tick(object a_sender, EventArgs a_eventArgs)
        {
            if ((DateTime.Now - m_lastFileChangedTime).TotalMilliseconds > 500)
            {
                m_lastFileChangedTime = DateTime.MaxValue;
                loadNewDataset();
            }
        }

        /// <summary>
        /// FileSystemWatcher raises this on a thread-pool thread, so the reload is left to the
        /// timer on the control's dispatcher; each event only pushes the quiet period forward.
        /// </summary>
        void m_fileSystemWatcher_Changed(object a_sender, FileSystemEventArgs a_fileSystemEventArgs)
        {
            // This DispatcherTimer constructor starts the timer. It keeps ticking until onHide
            // stops and drops it, after which the next change creates a new one.
            if (m_fileWatcherTimer == null)
                m_fileWatcherTimer = new DispatcherTimer(new TimeSpan(0, 0, 0, 0, 250), DispatcherPriority.Background, fileWatchterTimer_tick, m_ctrlLayoutManager.Dispatcher);

            m_lastFileChangedTime = DateTime.Now;
        }

        public override void Dispose()
        {
            if (m_fileSystemWatcher != null)
                m_fileSystemWatcher.Dispose();
        }

        public override void exportToDataSet(CTurboDataSet a_dataSet)
        {
        }

        /// <summary>
        /// Loads a separate control from the current model so the displayed one is untouched, then
        /// reports its content's minimum size. The unwrap below takes the scrolled content rather
        /// than the ScrollViewer.
        /// </summary>
        public override object getMinPrintSize()
        {
            CMultiGraphManagerControl ctrlLayoutManager = new CMultiGraphManagerControl();

            Object objModulePath = m_applicationInfo.getAdditionalValue("ModuleDirectory");
            String strModulePath = objModulePath.ToString();

            ctrlLayoutManager.loadFromDataModel(m_dataModel.mainTable, new CBaseValueResolver(m_dataModel.rm, m_linkResolver), m_linkResolver, strModulePath);

            FrameworkElement content = ((FrameworkElement)ctrlLayoutManager.Child);
            if (ctrlLayoutManager.Child is ScrollViewer)
            {
                content = (FrameworkElement)((ScrollViewer)ctrlLayoutManager.Child).Content;
            }

            return new Size(content.MinWidth, content.MinHeight);
        }

        public override int getReadItemCount()
        {
            return 0;
        }

        public override int getWriteItemCount()
        {
            return 0;
        }

        protected override object onCreate(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            IUdoApplicationControlManager applicationControlManager = a_applicationInfo.getAdditionalValue("ApplicationRemoteControl") as IUdoApplicationControlManager;

            m_ctrlLayoutManager = new CMultiGraphManagerControl();
            m_ctrlLayoutManager.appRemoteControl = applicationControlManager;

            return m_ctrlLayoutManager;
        }

        protected override void onHide()
        {
            // No reload happens while hidden; a change stamped but not yet loaded waits until the
            // next change event recreates the timer.
            if (m_fileWatcherTimer != null)
            {
                m_fileWatcherTimer.Stop();

                m_fileWatcherTimer = null;
            }
        }

        protected override bool onRead(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            return true;
        }

        protected override bool onWrite(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo, progressDelegate a_ProgressDelegate)
        {
            return true;
        }

        /// <summary>
        /// Both arguments are cast, so they must be a DrawingContext and a boxed Rect. A fresh
        /// control is loaded from the current model, and its content is moved into a Viewbox sized
        /// to the rectangle and painted through a VisualBrush.
        /// </summary>
        public override void print(object a_graphics, object a_Rect)
        {
            DrawingContext dc = (DrawingContext) a_graphics;

            CMultiGraphManagerControl ctrlLayoutManager = new CMultiGraphManagerControl();

            Object objModulePath = m_applicationInfo.getAdditionalValue("ModuleDirectory");
            String strModulePath = objModulePath.ToString();

            ctrlLayoutManager.loadFromDataModel(m_dataModel.mainTable, new CBaseValueResolver(m_dataModel.rm, m_linkResolver), m_linkResolver, strModulePath);

            Viewbox content = new Viewbox
            {
                HorizontalAlignment = ((FrameworkElement) ctrlLayoutManager.Child).HorizontalAlignment,
                VerticalAlignment = ((FrameworkElement) ctrlLayoutManager.Child).VerticalAlignment
            };
            // The element is detached from the temporary control, and from its ScrollViewer when
            // present, before becoming the Viewbox child, because a WPF element can have only one
            // parent.
            FrameworkElement insideContent = (FrameworkElement) ctrlLayoutManager.Child;
            ctrlLayoutManager.Child = null;
            if (insideContent is ScrollViewer)
            {
                ScrollViewer scrollContent = (ScrollViewer) insideContent;
                insideContent = (FrameworkElement) scrollContent.Content;
                scrollContent.Content = null;
            }
            content.Width = ((Rect) a_Rect).Width;
            content.Height = ((Rect) a_Rect).Height;
            content.Child = insideContent;
            // No stretch and top-left alignment keep the brush from rescaling what the Viewbox has
            // already fitted to the rectangle.
            VisualBrush brush = new VisualBrush(content) {Stretch = System.Windows.Media.Stretch.None, AlignmentX = System.Windows.Media.AlignmentX.Left, AlignmentY =
System.Windows.Media.AlignmentY.Top};
            // In absolute units the brush shows the target size from the origin, without scaling.
            brush.ViewboxUnits = BrushMappingMode.Absolute;
            brush.Viewbox = new Rect(((Rect) a_Rect).Size);
            dc.DrawRectangle(brush, null, (Rect)a_Rect);
        }

        public override void readFromFile(CTroFile a_file)
        {
        }

        public override void reinitialize()
        {
        }

        public override void setLanguage(string a_strLanguage)
        {
        }

        public override void updateFromSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
        }

        public override void updateToSIF(IList<ITreeItem> a_params, IApplicationInfo a_applicationInfo)
        {
            // a_params[0] holds the dataset file name; the items from index 1 onward are link data
            // for the resolver.
            MethodInvoker updateSIF = delegate
                                          {
                                              m_applicationInfo = a_applicationInfo;
                                              m_linkResolver.applyData(a_params, 1, a_applicationInfo.getDatabase());

                                              if (m_strFileName != a_params[0].Value)
                                              {
                                                  m_strFileName = a_params[0].Value;
                                                  loadNewDataset();

                                                  // The old watcher is disposed so only the current
                                                  // file is watched; the new one filters on that file
                                                  // name inside the module directory.
                                                  if (m_fileSystemWatcher != null)
                                                      m_fileSystemWatcher.Dispose();

                                                  m_fileSystemWatcher = new FileSystemWatcher(m_applicationInfo.getAdditionalValue("ModuleDirectory").ToString(), m_strFileName);
                                                  m_fileSystemWatcher.Changed += m_fileSystemWatcher_Changed;
                                                  m_fileSystemWatcher.EnableRaisingEvents = true;
                                              }
                                              else if (m_dataModel != null)
                                              {
                                                  // A language change rebuilds the content; otherwise
                                                  // only values are refreshed from the existing model.
                                                  if (m_dataModel.rm.currentLanguage != a_applicationInfo.language)
                                                  {
                                                      m_dataModel.rm.setLanguage(a_applicationInfo.language);
                                                      m_ctrlLayoutManager.rebuildContent();
                                                  }
                                                  else
                                                      m_ctrlLayoutManager.updateContent();
                                              }
                                          };

            if (invokeObject.isInvokeRequired)
                invokeObject.invoke(updateSIF);
            else
                updateSIF();
        }

        protected override void verifyOnlineMode()
        {
        }

        public override void writeToFile(CTroFile a_file)
        {
        }

        /// <summary>
        /// Wraps the layout control as a dispatcher object, so it is usable only after onCreate has
        /// set m_ctrlLayoutManager.
        /// </summary>
        public override IInvokeObject invokeObject
        {
            get { return (CWPFInvokeWrapper)(DispatcherObject)m_ctrlLayoutManager; }
        }

        #region helper

        /// <summary>
        /// The links table is handed to the resolver before the value resolver is built, so links
        /// resolve against the new file. If reading or parsing throws, the exception is shown
        /// through the message box provider. In that case m_dataModel keeps the previous model when
        /// the failure comes before the new model is assigned.
        /// </summary>
        private void loadNewDataset()
        {
            try
            {
                CTurboDataSet dataModel = new CTurboDataSet();
                Object objModulePath = m_applicationInfo.getAdditionalValue("ModuleDirectory");
                String strModulePath = objModulePath.ToString();
                String strDatasetFile = Path.Combine(strModulePath, m_strFileName);
                dataModel.readXml(strDatasetFile);

                m_dataModel = new CMultiGraphicDiagramDataModel();
                m_dataModel.loadFromDataset(dataModel);
                m_dataModel.rm.setLanguage(m_applicationInfo.language);

                m_linkResolver.linksTable = m_dataModel.linksTable;
                CBaseValueResolver valueResolver = new CBaseValueResolver(m_dataModel.rm, m_linkResolver);
                m_ctrlLayoutManager.loadFromDataModel(m_dataModel.mainTable, valueResolver, m_linkResolver, strModulePath);
            }
            catch (Exception ex)
            {
                IMessageBoxProvider messageBoxProvider = m_applicationInfo.getAdditionalValue("MessageBoxProvider") as IMessageBoxProvider;
                messageBoxProvider.Show(ex);
            }
        }

        #endregion
    }
}
