using System;
using System.Collections.Generic;
using System.Reflection;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.View4.LorraVia.Model;
using IXRIRIO.View4.LorraVia.Services;

namespace IXRIRIO.View4.LorraVia
{
    /// <summary>
    /// Entry class of the LorraVia add-on, created by the host's add-on loader from the add-on settings
    /// (Assembly LorraVia, Type IXRIRIO.View4.LorraVia.LorraVia). On start it sets up its model: the data manager
    /// (MockDataManager: the Oracle driver is not available here) and the access to the program
    /// (TrovisViewModuleService).
    /// </summary>
    public class LorraVia : ITV4AddOn
    {
        /// <summary>How much of the add-on's version GetAddOnVersionText gives.</summary>
        public enum AddOnVersionLength
        {
            /// <summary>"major.minor"</summary>
            Short,
            /// <summary>"major.minor.build.revision"</summary>
            Full,
        }

        /// <summary>The version of the add-on assembly, e.g. "1.2.0.0" (Full) or "1.2" (Short).</summary>
        public static string GetAddOnVersionText(AddOnVersionLength a_length)
        {
            Version version = Assembly.GetExecutingAssembly().GetName().Version;
            return version.ToString(a_length == AddOnVersionLength.Full ? 4 : 2);
        }

        private IBaseDatabase m_database;

        public IList<IAddOnWindow> addOnWindows { get; } = new List<IAddOnWindow>();

        public IList<IAddOnMenuItem> addOnMenuItems { get; } = new List<IAddOnMenuItem>();

        public IList<IAddOnToolBarItem> addOnToolBarItems { get; } = new List<IAddOnToolBarItem>();

        public IList<IAddOnListViewColumn> addOnListViewColumns { get; } = new List<IAddOnListViewColumn>();

        /// <summary>The settings of the add-on settings file that the loader does not read itself.</summary>
        public Dictionary<string, string> otherSettings { get; private set; }

        /// <summary>The source of the production data records (set by startAddOn).</summary>
        public IDataManager DataManager { get; private set; }

        /// <summary>The add-on's access to the program and its database (set by startAddOn).</summary>
        public ITrovisViewModuleService TrovisViewModuleService { get; private set; }

        public void setDatabase(IBaseDatabase a_database)
        {
            m_database = a_database;
        }

        public void setOtherSettings(Dictionary<string, string> a_otherSettings)
        {
            otherSettings = a_otherSettings;
        }

        public void startAddOn()
        {
            DataManager = new MockDataManager();
            TrovisViewModuleService = new TrovisViewModuleService(m_database, false);
        }

        public void startAddOnsCompleted()
        {
        }

        /// <summary>The add-on has no work without the window.</summary>
        public int executeNonGUIOperations()
        {
            return 0;
        }
    }
}
