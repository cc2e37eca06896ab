using System;
using System.Windows;
using System.Windows.Threading;

using IXRIRIO.CommonWPFControls;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.View4.GUI
{
    /// <summary>
    /// The start with the window: the same start sequence as without it, with the WPF providers, then the main window
    /// (tree and parameter list) takes the add-ons' parts, the add-ons start and a dispatcher timer drives the events.
    /// </summary>
    internal static class CGUIStart
    {
        internal static int run()
        {
            Application app = new Application { ShutdownMode = ShutdownMode.OnMainWindowClose };
            try
            {
                CWPFInvokeWrapper invokeWrapper = new CWPFInvokeWrapper(app);
                CProgramm.start(settings => new CWPFTV4LogicProvider(settings), new CWPFMessageBoxProvider(), invokeWrapper);

                CMainWindow mainWindow = new CMainWindow();
                CProgramm.startAddOnsAndEvents();

                DispatcherTimer eventsTimer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(CProgramm.EVENTS_TIMER_PERIOD) };
                eventsTimer.Tick += CProgramm.applicationControlManager.fireEventsTick;
                eventsTimer.Start();

                if (CApplicationConfig.fileToOpen != null)
                {
                    CProgramm.applicationControlManager.loadFile(System.IO.Path.GetFullPath(CApplicationConfig.fileToOpen));
                }
                return app.Run(mainWindow);
            }
            finally
            {
                CProgramm.shutdown();
            }
        }
    }

    /// <summary>
    /// The logic provider of the run with the window: directories' SIFs get a GUI wrapper that can show the SIF's view.
    /// </summary>
    internal class CWPFTV4LogicProvider : CTV4LogicProvider
    {
        public CWPFTV4LogicProvider(CTV4SettingsProvider a_settings) : base(a_settings, true)
        {
        }

        public override CSIFWrapper createSIFWrapper(IXRIRIO.CoreObjects.IBaseDirectory a_Directory, IXRIRIO.CoreObjects.IApplicationInfo a_appInfo)
        {
            return new CWPFSIFWrapper(a_Directory, a_appInfo);
        }
    }

    /// <summary>
    /// A directory's SIF in the window: its view is shown inside the given content control.
    /// </summary>
    internal class CWPFSIFWrapper : CGUI_SIFWrapper
    {
        private System.Windows.Controls.ContentControl m_parent;

        public CWPFSIFWrapper(IXRIRIO.CoreObjects.IBaseDirectory a_Directory, IXRIRIO.CoreObjects.IApplicationInfo a_AppInfo) : base(a_Directory, a_AppInfo)
        {
            // "Core;Gui": the view is the SIF's own GUI class; a SIF named without one is its own view
            string[] strClassNames = a_Directory.SIFClassName.Split(';');
            if (m_IfSIFDataCore != null && strClassNames.Length > 1)
            {
                m_guiType = CTV4LogicProvider.findSIFType(m_IfSIFDataCore.GetType().Assembly, strClassNames[1]);
            }
        }

        public override void show(object a_ParentControl)
        {
            if (m_IfSIFDataCore == null)
            {
                return;
            }
            m_parent = (System.Windows.Controls.ContentControl)a_ParentControl;
            m_parent.Content = sifGUI.guiObject;
            sifGUI.show();
            m_bVisible = true;
        }

        public override void hide()
        {
            if (m_bVisible)
            {
                sifGUI.hide();
                m_parent.Content = null;
                m_bVisible = false;
            }
        }
    }
}
