using System;
using System.Collections.Generic;
using System.Threading;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.View4.Tests
{
    /// <summary>
    /// Test add-on named in TestAddOns.xml: records what the host does with it; its non-GUI operation returns the
    /// "Result" setting (and it records whether the host held CProgramm.syncRoot around it); with a "FailOnStart" setting its start throws.
    /// </summary>
    public class CRecordingAddOn : ITV4AddOn
    {
        public static readonly List<CRecordingAddOn> created = new List<CRecordingAddOn>();

        public CRecordingAddOn()
        {
            created.Add(this);
        }

        public Dictionary<string, string> settings { get; private set; }
        public IBaseDatabase database { get; private set; }
        public bool started { get; private set; }
        public bool completed { get; private set; }

        public IList<IAddOnWindow> addOnWindows => null;
        public IList<IAddOnMenuItem> addOnMenuItems => null;
        public IList<IAddOnToolBarItem> addOnToolBarItems => null;
        public IList<IAddOnListViewColumn> addOnListViewColumns => null;

        public void setDatabase(IBaseDatabase a_database) => database = a_database;
        public void setOtherSettings(Dictionary<string, string> a_otherSettings) => settings = a_otherSettings;
        public void startAddOn()
        {
            if (settings.ContainsKey("FailOnStart"))
            {
                throw new InvalidOperationException(settings["FailOnStart"]);
            }
            started = true;
        }
        public void startAddOnsCompleted() => completed = true;
        public bool heldSyncRootWhileWorking { get; private set; }
        public int executeNonGUIOperations()
        {
            heldSyncRootWhileWorking = Monitor.IsEntered(CProgramm.syncRoot);
            return int.Parse(settings["Result"]);
        }
    }
}
