using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Control;
using System.Windows;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib
{
    /// <summary>
    /// The add-on's entry class: the host (CTV4ApplicationControlManager.loadAddOns) creates it by the type
    /// name of the add-on settings (TV4AddOnSettings.xml: Assembly IXRIRIO.View4.AutoTestAddOnV2Lib, Type
    /// IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2), then calls setOtherSettings, setDatabase,
    /// startAddOn and startAddOnsCompleted (executeNonGUIOperations in runs without GUI), and shows addOnWindows.
    /// </summary>
    public class AutoTestAddOnV2 : ITV4AddOn
    {
        private readonly AutoTestAddOnV2Window m_window;

        public AutoTestAddOnV2()
        {
            // The views of the window name image resources that live in the host application's resources.
            CAutoTestResources.Register(Application.Current?.Resources);
            m_window = new AutoTestAddOnV2Window(null, null);
        }

        public IList<IAddOnWindow> addOnWindows => new List<IAddOnWindow> { m_window };
        public IList<IAddOnMenuItem> addOnMenuItems { get; } = new List<IAddOnMenuItem>();
        public IList<IAddOnToolBarItem> addOnToolBarItems { get; } = new List<IAddOnToolBarItem>();
        public IList<IAddOnListViewColumn> addOnListViewColumns { get; } = new List<IAddOnListViewColumn>();

        public void setOtherSettings(Dictionary<string, string> a_otherSettings) => m_window.SetOtherSetting(a_otherSettings);

        public void setDatabase(IBaseDatabase a_database) => m_window.setDatabase(a_database);

        public void startAddOn() { }

        public void startAddOnsCompleted()
        {
            m_window.startAddOnsCompleted(true);
            m_window.HandleStartAddOnsCompleted(null);
        }

        public int executeNonGUIOperations() => 0;
    }
}
