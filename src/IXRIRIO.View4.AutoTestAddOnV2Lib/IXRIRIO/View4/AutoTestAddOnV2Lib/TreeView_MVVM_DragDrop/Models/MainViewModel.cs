/*
 * Builds and maintains the test tree shown in the add-on window, where each TreeItem wraps a test
 * control or a test instruction resolved from the dictionary of loaded test files. Initialize must
 * run before anything that reads Tree, because it creates the hidden root whose children are the
 * top-level tests. Edits (add, delete, drag and drop) change the tree items and the parent
 * control's ListTests list together, and then mirror the change into every other instance of a
 * multi-used test control. Saving walks the tree and writes each test through its wrapper. Update
 * refreshes the invalid and changed flags, search steps through text matches, and
 * CheckProjectConsistency compares tree, ListTests and loaded files.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Input;
using Xceed.Wpf.Toolkit;
using IXRIRIO.CommonWPFControls;
using System;
using System.IO;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using IXRIRIO.Common;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.Dialog;
using IXRIRIO.TurboDataSet;
using System.Runtime;
using System.ComponentModel;
using System.Threading.Tasks;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Events;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.TV4Interfaces;
using static IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData.CMessageBoxModelData;
using System.ComponentModel.Design;
using System.Data.Common;
using System.Threading;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models
{
    public class MainViewModel : NotificationObject, IMainViewModel, IMainViewModelInitialize, IMainViewEditHelper, IDisposable
    {
        /// <summary>
        /// The cache is static, so every MainViewModel instance shares it.
        /// UpdateInvalidTreeNodeState refreshes it through InitAndCheck right before
        /// searchForTreeID reads it with the cache enabled, so a cached lookup depends on that
        /// refresh having run at least once with a non-null database.
        /// </summary>
        private static DatabaseParameterCache m_paraCache = new DatabaseParameterCache();

        #region Definitions

        /// <summary>
        /// Bit flags for Update and UpdateTreeNode: InvalidFlag recomputes the invalid markers,
        /// ChangeFlag recomputes IsChanged, and Caption re-raises the Caption notification. They
        /// can be combined, for example InvalidFlag | ChangeFlag gives 3.
        /// </summary>
        public enum UpdateFlags
        {
            None = 0,
            InvalidFlag = 1 << 0,
            ChangeFlag = 1 << 1,
            Caption = 1 << 2,

            /// <summary>
            /// All is 255, so HasFlag is true for every defined flag and for any flag added later
            /// below bit 8.
            /// </summary>
            All = Byte.MaxValue
        }

        /// <summary>
        /// Holds one search result list and a cursor into it. DoSearch creates it, and
        /// ExecuteDoSearchCommand reads it under m_oLock.
        /// </summary>
        public class SearchInstance
        {
            public string SearchText { get; internal set; }

            public int Position { get; internal set; }
 
            /// <summary>
            /// Records that the last result has been returned once, so that the next call returns
            /// it a second time and then wraps to the start.
            /// </summary>
            public bool m_bReachedEnd { get; internal set; }

            public List<TreeItem> ListSearchResult { get; internal set; }

            /// <summary>
            /// Returns the item at Position together with the search text, then moves the cursor.
            /// With three results the calls return items 0, 1, 2, 2 and then 0 again, because the
            /// last item is returned once to set m_bReachedEnd and once more to reset it and jump
            /// back to 0. With one result the same item is returned on every call.
            /// </summary>
            public (TreeItem, string) GetItem()
            {
                TreeItem treeItemResult = null;

                // DoSearch sets Position to -1 when nothing matched, so this call then returns
                // (null, SearchText) and leaves the state as it is.
                if (Position >= 0)
                {
                    treeItemResult = ListSearchResult[Position];

                    // At the last index Position stays where it is. Only the second arrival at the
                    // end resets it to 0.
                    if (Position == ListSearchResult.Count - 1)
                    {
                        if (m_bReachedEnd)
                        {
                            Position = 0;
                            m_bReachedEnd = false;

                        }
                        else
                        {
                            m_bReachedEnd = true;
                        }
                    }
                    else if (Position + 1 < ListSearchResult.Count)
                    {
                        Position++;
                    }
                }

                return (treeItemResult, SearchText);
            }
        }

        /// <summary>
        /// Indexes the parameter nodes of the database tree table so that parameter ids can be
        /// resolved without scanning nodeList each time. Parameter maps each parameter id to the
        /// node ids that carry it, and Parameters holds the ids of the parameters listed inside
        /// those nodes, each mapped to itself.
        /// </summary>
        public class DatabaseParameterCache
        {
            private System.Collections.ObjectModel.ReadOnlyDictionary<int, List<int>> m_roDicParameter; // Key is parameter id, value is tree node ids with parameter key
            private System.Collections.ObjectModel.ReadOnlyDictionary<int, int> m_roDicParameters;      // Key is parameter id inside list container parameters

            /// <summary>
            /// Rebuilds both maps from scratch. With a null database it does nothing, and the
            /// previous maps (or null before the first real call) stay in place.
            /// </summary>
            public void Init(IBaseDatabase a_dataBase)
            {
                if (a_dataBase != null)
                {
                    Dictionary<int, List<int>> m_dicParameter = new Dictionary<int, List<int>>();
                    Dictionary<int, int> m_dicParameters = new Dictionary<int, int>();

                    // Only nodes of type Parameter contribute. A node's own parameter id goes into
                    // the first map and its contained parameters go into the second.
                    foreach (IBaseTreeNode btn in a_dataBase.currentTreeTable.nodeList)
                    {
                        if (btn.treeItemType == TTreeItemTypes.Parameter)
                        {
                            // The same parameter id can appear on several nodes, so the node ids
                            // are collected into a list, and the Contains check keeps each node id
                            // only once.
                            if (!m_dicParameter.ContainsKey(btn.treeItemParameter.id))
                            {
                                m_dicParameter.Add(btn.treeItemParameter.id, new List<int>() { btn.id });
                            }
                            else
                            {
                                if (!m_dicParameter[btn.treeItemParameter.id].Contains(btn.id))
                                {
                                    m_dicParameter[btn.treeItemParameter.id].Add(btn.id);
                                }
                            }
                            // Nested parameters are keyed by their own id. A second occurrence of
                            // the same id leaves the first entry unchanged.
                            if (btn.treeItemParameters != null)
                            {
                                foreach (IBaseParameter bpi in btn.treeItemParameters)
                                {
                                    if (!m_dicParameters.ContainsKey(bpi.id))
                                    {
                                        m_dicParameters.Add(bpi.id, bpi.id);
                                    }
                                    else
                                    {
                                        int iRef = m_dicParameters[bpi.id];
                                        int iNew = bpi.id;
                                    }
                                }
                            }
                        }
                    }
                    m_roDicParameter = new System.Collections.ObjectModel.ReadOnlyDictionary<int, List<int>>(m_dicParameter);
                    m_roDicParameters = new System.Collections.ObjectModel.ReadOnlyDictionary<int, int>(m_dicParameters);
                }
            }

            /// <summary>
            /// Rebuilds the cache and compares the new maps with the previous ones. It returns 1
            /// when they match or when no previous maps existed, and a negative code that names the
            /// first difference found. For example, if parameter 7 moved from nodes [3, 5] to nodes
            /// [3, 6], the counts stay equal and -4 is returned. UpdateInvalidTreeNodeState only
            /// logs the code; the new maps are kept either way.
            /// </summary>
            public int InitAndCheck(IBaseDatabase a_dataBase)
            {
                // Keep the old maps before Init replaces the fields, because the comparison needs
                // both versions.
                var roDicParameterRef = m_roDicParameter;
                var roDicParametersRef = m_roDicParameters;

                Init(a_dataBase);

                // On the first call, or while no database has been given yet, there is nothing to
                // compare against, and the result is 1.
                if (roDicParameterRef != null && roDicParametersRef != null)
                {
                    // A different number of parameter ids or nested ids is reported as -1 before
                    // any entry is compared.
                    if ((roDicParameterRef.Count != m_roDicParameter.Count) || (roDicParametersRef.Count != m_roDicParameters.Count))
                    {
                        return -1;
                    }

                    // For each parameter id in the new map, the old map must contain it (-2), with
                    // the same number of node ids (-3), and every new node id must be in the old
                    // list (-4). The node lists are compared without regard to order.
                    foreach (var kvp in m_roDicParameter)
                    {
                        if (!roDicParameterRef.ContainsKey(kvp.Key))
                        {
                            return -2;
                        }
                        List<int> listRef = roDicParameterRef[kvp.Key];
                        List<int> listNew = m_roDicParameter[kvp.Key];
                        if (listNew.Count != listRef.Count)
                        {
                            return -3;
                        }
                        foreach (int i in listNew)
                        {
                            if (!listRef.Contains(i))
                            {
                                return -4;
                            }
                        }

                    }

                    if (roDicParametersRef.Count != m_roDicParameters.Count)
                    {
                        return -5;
                    }
                    foreach (var kvp in m_roDicParameters)
                    {
                        if (!roDicParametersRef.ContainsKey(kvp.Key))
                        {
                            return -6;
                        }
                        if (roDicParametersRef[kvp.Key] != kvp.Value)
                        {
                            return -7;
                        }

                    }

                }
                // Reached when both maps match, or when there was no previous state.
                return 1;
            }

            public System.Collections.ObjectModel.ReadOnlyDictionary<int, List<int>> Parameter
            {
                get { return m_roDicParameter; }
            }

            public System.Collections.ObjectModel.ReadOnlyDictionary<int, int> Parameters
            {
                get { return m_roDicParameters; }
            }
        }

        #endregion // Definitions

        #region Event

        /// <summary>
        /// Raised from OnSelectedTreeNode with the selected test's DataRoot, so the editor panel
        /// can show that test.
        /// </summary>
        public event Action<CTestBase> OnSelectedTestNode;
        public event Action<IProcessCommand.tagCommand> OnSendCommand;
        public event Action<object> OnSendLogItem;
        public event Action<string> OnChangeLanguage;
        public event Action OnChangeOptions;

        #endregion

        #region Member

        /// <summary>
        /// Progress dialog for the running save. SaveTestProject creates it, Zip_OnUpdate writes to
        /// it, and the finally block of the save terminates it and sets the field back to null.
        /// </summary>
        protected CSplashWnd m_dlg = null;
        private CWPFLanguageResourceManager m_rm;
        private IBaseDatabase m_instDatabase;
        private CTestExecutionControlUnit m_testExecutionMgr;
        /// <summary>
        /// Hidden root whose Items are the top-level tests. Tree, GetRoot and all searches start
        /// here, so it must be set by Initialize before they are used.
        /// </summary>
        private TreeItem m_rootTreeItem;
        private CTestLoader m_Loader;
        private SearchInstance m_SearchInstance;
        /// <summary>
        /// Maps a test file name to the instances of that file used in the project.
        /// GetReferenceTestFile resolves tree nodes through it, and add, delete, sync and
        /// consistency checks keep it up to date.
        /// </summary>
        private Dictionary<string, CTestLoader.ItemLoadedFiles> m_dicLoadedTestFiles = new Dictionary<string, CTestLoader.ItemLoadedFiles>();
        /// <summary>
        /// Layout state of the window, taken from the type of the last selected test: test control,
        /// test instruction, or undefined.
        /// </summary>
        private AutoTestAddOnV2Window.StateLayout m_State = AutoTestAddOnV2Window.StateLayout.Undef;

        #endregion

        /// <summary>
        /// Stores the collaborators, subscribes to global and execution-manager events, creates the
        /// relay commands and wires the drag and drop callbacks. It does not build the tree;
        /// Initialize does that.
        /// </summary>
        public MainViewModel(IBaseDatabase a_instDatabase, CTestExecutionControlUnit a_testExecutionMgr, CTestLoader a_Loader, CWPFLanguageResourceManager a_rm, string a_title)
        {
            m_instDatabase = a_instDatabase;
            m_testExecutionMgr = a_testExecutionMgr;
            m_rm = a_rm;
            // Takes the dictionary returned by the loader's LoadedFiles in place of the empty one
            // created at the field, so the initial tree resolves against the files this loader
            // read.
            m_dicLoadedTestFiles = a_Loader.LoadedFiles;
            m_Loader = a_Loader;
            WindowTitle = a_title;

            // These subscriptions keep this instance reachable from the event sources until
            // Dispose removes the same three handlers.
            CGlobalEventsProvider.Instance.SelectEditTest += GlobalEventsProvider_SelectEditTest;
            m_testExecutionMgr.FlagTestExecutionActiveChanged += OnFlagTestExecutionActiveChanged;
            CGlobalEventsProvider.Instance.MessageBoxDataChanged += Instance_MessageBoxDataChanged;

            DoSaveCommand = new RelayCommand(ExecuteDoSaveCommand, CanExecuteDoSaveCommand);
            DoOptionCommand = new RelayCommand(ExecuteDoOptionCommand, CanExecuteDoOptionCommand);
            DoHelpCommand = new RelayCommand(ExecuteDoHelpCommand, CanExecuteDoHelpCommand);
            DoSearchCommand = new RelayCommand(ExecuteDoSearchCommand, CanExecuteDoSearchCommand);

            // Save starts disabled and is enabled only when UpdateTreeNode counts at least one
            // changed test. Search stays disabled until DoSearch finds a non-empty search text.
            CanSaveCommand = false;
            CanOptionCommand = true;
            CanHelpCommand = true;

            //Create controller
            DragDropControllerTV1 = new DragDropController
            {
                CanDrag = CanDragTV1,
                CanDrop = CanDropTV1,
                Drop = DropTV1
            };
        }

        /// <summary>
        /// Adds message box language data to the matching start or configuration parameter of the
        /// test instruction in the tree. Nothing happens unless the sender is a CWritingParameter,
        /// its test is found by GUID as a CTestInstruction, and a parameter with the same id exists
        /// in the matching list.
        /// </summary>
        private void Instance_MessageBoxDataChanged(object sender, CMessageBoxModelData e)
        {
            if (!(sender is CWritingParameter parameter))
            {
                return;
            }

            // FindTestByGuid returns the working copy, so the data is added to the copy being
            // edited and not to the original.
            if (!(FindTestByGuid(parameter.TestInstruction.Header.IdentTest) is CTestInstruction testInstruction))
            {
                return;
            }


            // The sender's runtime type chooses the list that is searched: start parameters or
            // configuration parameters.
            if (parameter is CStartParameterItem)
            {
                if (!(testInstruction.OListStartParam.FirstOrDefault(p => p.id == parameter.id) is CStartParameterItem editParameter))
                {
                    return;
                }

                // The event may come from another thread. Dispatcher.Invoke runs the Add on the UI
                // thread and blocks the caller until the add is done.
                Application.Current.Dispatcher.Invoke(() => { editParameter.MessageBoxLanguageData.Add(e); });
            }
            else if (parameter is CConfigurationParameterItem)
            {
                if (!(testInstruction.OListConfigureParam.FirstOrDefault(p => p.id == parameter.id) is CConfigurationParameterItem editParameter))
                {
                    return;
                }

                Application.Current.Dispatcher.Invoke(() => { editParameter.MessageBoxLanguageData.Add(e); });

            }
        }

        #region Util TV1

        /// <summary>
        /// Removes exactly the handlers added in the constructor. It does not dispose the execution
        /// manager or the loader, which are passed in from outside.
        /// </summary>
        public void Dispose()
        {
            m_testExecutionMgr.FlagTestExecutionActiveChanged -= OnFlagTestExecutionActiveChanged;
            CGlobalEventsProvider.Instance.SelectEditTest -= GlobalEventsProvider_SelectEditTest;
            CGlobalEventsProvider.Instance.MessageBoxDataChanged -= Instance_MessageBoxDataChanged;

        }

        /// <summary>
        /// Order matters: the tree must exist before the ident flags are checked, before Update
        /// runs and before the first node is selected. The debounced Update is queued on the
        /// dispatcher, so it runs after this method returns.
        /// </summary>
        public void Initialize()
        {
            (TreeItem rootTreeItem, double dTimeSpanInMS) = BuildTestTree(m_Loader);
            m_rootTreeItem = rootTreeItem;
            DoSendLogItem("MainViewModel | FillTestTree(): " + dTimeSpanInMS.ToString("F3") + " [ms]");

            // Any cleared IsIdentTestChanged flag means a working copy differs from its original,
            // so the ChangeFlag is added to recompute IsChanged. Otherwise only the invalid state
            // is refreshed.
            int reference = CheckAndHandleTheIdentTestChangedFlag();

            // With reference 2 this passes InvalidFlag | ChangeFlag (3). With reference 0 it
            // passes only InvalidFlag (1), and because UpdateTreeNode then counts no changes, the
            // save command stays disabled.
            Update(reference > 0 ? (UpdateFlags.InvalidFlag | UpdateFlags.ChangeFlag) : UpdateFlags.InvalidFlag);

            // An empty text makes DoSearch store a null SearchInstance, which disables the search
            // command.
            SetSearchText(""); //Note trigger action "DoSearchCommand"
            SelectFirstTestNode();   // doing index 0
        }

        /// <summary>
        /// Returns data root
        /// </summary>
        public DataObjectBase GetRoot
        {
            // The first top-level test is the project root. This returns null before Initialize,
            // or when building the tree added no item.
            get
            {
                return (m_rootTreeItem != null && m_rootTreeItem.Items.Count > 0) ? (m_rootTreeItem.Items[0].Data as DataObjectBase) : null;
            }
        }

        public CTestExecutionControlUnit TestExecutionControlUnit
        {
            get
            {
                return m_testExecutionMgr;
            }
        }

        #endregion // Util TV1

        #region Data TV1

        public DragDropController DragDropControllerTV1 { get; set; }

        /// <summary>
        /// Throws a NullReferenceException if Initialize has not set m_rootTreeItem, so no member
        /// that uses Tree may be called earlier.
        /// </summary>
        public TreeItemList Tree => m_rootTreeItem.Items;

        /// <summary>
        /// Working copies of the top-level tests only. The same objects are returned, not clones;
        /// GetWorkingCopyTree builds cloned copies.
        /// </summary>
        public List<CTestBase> RootTests => Tree.Select(t => ((DataObjectBase)t.Data).WorkingCopy).ToList();

        #endregion // Data TV1

        #region Actions TV1 // The TV1 operations

        /// <summary>
        /// Returns a new tree based on working copies of the original test 
        /// </summary>
        /// <returns></returns>
        public List<CTestBase> GetWorkingCopyTree()
        {
            // Builds a detached copy of the project. Each top-level working copy is cloned, and
            // then each child's cloned working copy is put into the cloned parent's ListTests, so
            // the copy can be changed without touching the tree's objects.
            List<CTestBase> listBaseTestData = new List<CTestBase>(Tree.Count);


            // Local recursive helper. It only descends through test controls; for a test
            // instruction it stops, because instructions have no ListTests.
            void UpdateListTests(TreeItem treeItem, CTestBase workingCopy)
            {
                if (!(workingCopy is CTestControl testcontrol))
                {
                    return;
                }

                foreach (var child in treeItem.Items)
                {
                    // The child is matched to its ListTests entry by Identification. A child
                    // without a matching entry is skipped together with its whole subtree.
                    CTestBase newWorkingCopy = (CTestBase)((DataObjectBase)child.Data).WorkingCopy.Clone();
                    // Search where to replace in testcontrol.ListTests
                    CTestControl.CItemTest ci = testcontrol.ListTests.FirstOrDefault(t => t.Child.Identification == newWorkingCopy.Identification);
                    if (ci != null)
                    {
                        // founds a match
                        ci.SetChildTest(newWorkingCopy);
                        // SetChildTest puts the cloned child into the entry, and SetNewRoot points
                        // the entry at the cloned parent, so the cloned hierarchy no longer refers
                        // to the originals.
                        ci.SetNewRoot(testcontrol);

                        UpdateListTests(child, newWorkingCopy);
                    }
                }
            }

            // Only the direct children of the hidden root start a copy. With one project root the
            // result normally has one element.
            foreach (TreeItem ti in m_rootTreeItem.Items)
            {

                CTestBase workingCopy = (CTestBase)((DataObjectBase)ti.Data).WorkingCopy.Clone();

                UpdateListTests(ti, workingCopy);

                listBaseTestData.Add(workingCopy);
            }
            return listBaseTestData;
        }


        /// <summary>
        /// Saves either the whole project (null) or only the given tree items. The work runs on a
        /// background task while a splash dialog shows progress, and the caller waits for a
        /// completion event until a timeout. Every path ends in the finally block, which restores
        /// the GC mode, closes the dialog, logs timings and sends SetFocus.
        /// </summary>
        public async Task SaveTestProject(List<TreeItem> a_listSavedTests = null)
        {
            CTimeHelper.Statistics timeStat = new CTimeHelper.Statistics(String.Join("", "SaveTestProject"), true);
            timeStat.SetTimer("_OverAll");

            // The background task sets this event when it is finished. The awaiting code below
            // waits on it until it is set or the timeout cancels the wait.
            var mre = new ManualResetEvent(false);

            DoSendLogItem("= Start SaveTestProject ====");

            // Outdated files are collected only for a full save. For a partial save the table
            // stays empty, so the zip step is skipped.
            Dictionary<string, List<string>> tabOutdatedFiles = new Dictionary<string, List<string>>();
            timeStat.SetTimer("_Outdated");

            if (a_listSavedTests == null)
            {
                tabOutdatedFiles = EnumerateAllTestOutdatedTestFiles();
            }

            timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Outdated");
            // Stored in m_dlg so Zip_OnUpdate can write to it. The background task uses the local
            // copy made below, which stays valid after the finally block sets the field back to
            // null.
            m_dlg = new CSplashWnd(m_rm.getString("strSplashWnd_TitleSave"), canClose:true, allowMoveBringToFront:true);
            m_rm.translateControl(m_dlg);
            m_dlg.Show();

            // The previous mode is restored in the finally block, so low-latency GC only applies
            // while the save is running.
            GCLatencyMode oldMode = GCSettings.LatencyMode;

            try
            {
                // Attempt to set low-latency temporarily.
                GCSettings.LatencyMode = GCLatencyMode.LowLatency;

                List<TreeItem> listTI = null;
                timeStat.SetTimer("_Find_DataObjectBase");
                if (a_listSavedTests == null)
                {
                    listTI = m_rootTreeItem.FindAllTreeItemTypOf(typeof(DataObjectBase));
                }
                else
                {
                    listTI = a_listSavedTests;
                }
                timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Find_DataObjectBase");

                // Example: 100 tests give 20000 ms, which is raised to the 60000 ms minimum, while
                // 500 tests give 100000 ms. After the timeout the caller stops waiting, but the
                // background task is not stopped.
                int iTimeout = listTI.Count * 200;  // 200 ms for each test
                if(iTimeout < 60000)
                {
                    iTimeout = 60000;
                }
                DoSendLogItem("SaveTestProject(): Timeout for " + listTI.Count.ToString() + " files to save is " + iTimeout.ToString() + " ms");

                CSplashWnd dlg = m_dlg;
                // Fire and forget: completion is signalled only through mre. An exception that
                // escapes the inner try blocks would skip mre.Set, and then only the timeout ends
                // the wait.
                _ = Task.Run(() =>
                {
                    List<string> listError = new List<string>();
                    dlg.WriteText(m_rm.getString("strSplashWnd_Msg1"));

                    timeStat.SetTimer("_Prep");
                    try
                    {
                        // Consistency Check
                        foreach (TreeItem ti in listTI)
                        {
                            // Consistency check before writing: every test control in the list
                            // must have as many working entries as its reference ListTests, and
                            // each entry's key must be in the reference DicTestFiles. Any error
                            // blocks the whole save.
                            TestControlDataObject tcdo = ti.Data as TestControlDataObject;
                            if (tcdo != null)
                            {
                                if (tcdo.Data.ListTests.Value.Count == tcdo.Data.Ref.ListTests.Count)
                                {
                                    foreach (var kvp in tcdo.Data.ListTests.Value)
                                    {
                                        if (!tcdo.Data.Ref.DicTestFiles.ContainsKey(kvp.Ref.KeyNameTestFile))
                                        {
                                            listError.Add(tcdo.Caption + ": " + kvp.Ref.KeyNameTestFile + " fails");
                                        }
                                    }

                                }
                                else
                                {
                                    listError.Add(tcdo.Caption + ": " + tcdo.Data.ToString() + " => ListTests != ListTestOrig");
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        dlg.WriteText(m_rm.getString("strSplashWnd_SaveDataFails") + ex.Message);
                    }
                    timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Prep");

                    // An exception during the check is only written to the dialog. The errors
                    // collected up to that point still decide whether the save goes ahead.
                    if ((listTI != null) && (listError.Count == 0))
                    {
                        try
                        {
                            timeStat.SetTimer("_Zip");

                            // OUTDATED = Zipping
                            if ((tabOutdatedFiles != null) && (tabOutdatedFiles.Count > 0))
                            {
                                // Copies of the outdated files are written to an archive before
                                // they are overwritten. Progress messages come through
                                // Zip_OnUpdate into m_dlg.
                                ZipAddOnV2 containerZip = new ZipAddOnV2();
                                containerZip.OnUpdate += Zip_OnUpdate;

                                containerZip.SaveOutdatedFiles(tabOutdatedFiles, "AutotestAddOnV2");
                            }

                            timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Zip");

                            // With an empty list nothing is written, but the tree node refresh at
                            // the end still runs.
                            if (listTI.Count > 0)
                            {
                                timeStat.SetTimer("_Enumerate");
                                Dictionary<string, bool> dicEqual = new Dictionary<string, bool>();

                                foreach (var kvp in m_dicLoadedTestFiles)
                                {
                                    var a = kvp.Value.IsOriginalAndWorkingEqual();
                                    if (a >= 0)
                                    {
                                        if (a > 0)
                                        {
                                            dicEqual.Add(kvp.Key, false);
                                        }
                                    }
                                }

                                timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Enumerate");
                                Dictionary<string, int> tabErrors = new Dictionary<string, int>();

                                dlg.WriteText(m_rm.getString("strSplashWnd_SaveData"));
                                timeStat.SetTimer("_Root");
                                // Save all dependencies first


                                // Root-Test
                                DataObjectBase dobRoot = listTI[0].Data as DataObjectBase;
                                // The first item is taken as the root. In a partial save it is
                                // written and removed from the list only if it is marked IsRoot;
                                // otherwise it stays in the loop below like any other item.
                                if (a_listSavedTests != null)
                                {
                                    if (dobRoot.IsRoot)
                                    {
                                        if (dobRoot.DataBase.SaveDataInstance(tabErrors, dobRoot.IdentTestExt, null, (dobRoot.IsChanged || dobRoot.DataRoot.Header.IsOutdated), true))
                                        {
                                            dobRoot.ConfirmData();
                                        }
                                        listTI.RemoveAt(0);
                                    }
                                }
                                else
                                {
                                    // A full save writes the root without a parent wrapper and
                                    // with the last argument true. The write flag is set when the
                                    // root changed or its header is outdated. ConfirmData only
                                    // runs when SaveDataInstance reports success.
                                    if (dobRoot.DataBase.SaveDataInstance(tabErrors, dobRoot.IdentTestExt, null, (dobRoot.IsChanged || dobRoot.DataRoot.Header.IsOutdated), true))
                                    {
                                        dobRoot.ConfirmData();
                                    }
                                    listTI.RemoveAt(0);
                                }

                                timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Root");

                                // Counts saved items for the progress bar. Example: with 4 items
                                // left after the root, the progress goes 0.25, 0.5, 0.75, 1.0.
                                UInt32 uiNrCount = 0;

                                foreach (TreeItem ti in listTI)
                                {
                                    // After the user closes the dialog, the remaining items are
                                    // skipped without being saved, but the loop still runs to the
                                    // end.
                                    if (!dlg.isTerminated)
                                    {
                                        uiNrCount++;
                                        dlg.SetProgress(((double)uiNrCount) / listTI.Count);

                                        DateTime dtNow;

                                        DataObjectBase dobTest = ti.Data as DataObjectBase;
                                        dtNow = DateTime.Now;

                                        CTestControl.CWrapperTestControl tcParentWrapper = null;
                                        // A child is saved against the wrapper of its parent test
                                        // control, if it has one. Top-level items and items under
                                        // an instruction get null.
                                        if (ti.Parent != null)
                                        {
                                            TestControlDataObject tcdoParent = ti.Parent.Data as TestControlDataObject;
                                            if (tcdoParent != null)
                                            {
                                                if (tcdoParent.Data != null)
                                                {
                                                    tcParentWrapper = tcdoParent.Data;
                                                }
                                            }
                                        }

                                        timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, dobTest.IdentTestExt, "GetRefParent", (DateTime.Now - dtNow));

                                        dtNow = DateTime.Now;
                                        // A child is also written when the root header is
                                        // outdated, so an outdated project rewrites every test
                                        // even if the child itself did not change.
                                        var bOk = dobTest.DataBase.SaveDataInstance(tabErrors, dobTest.IdentTestExt, tcParentWrapper, (dobTest.IsChanged || dobTest.DataRoot.Header.IsOutdated || dobRoot.DataRoot.Header.IsOutdated));
                                        timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, dobTest.IdentTestExt, "Save", (DateTime.Now - dtNow));

                                        dtNow = DateTime.Now;
                                        try
                                        {
                                            if (bOk) { dobTest.ConfirmData(); }
                                        }
                                        catch (Exception ex)
                                        {
                                            dlg.WriteText(m_rm.getString("strSplashWnd_SaveDataFailsSkipping") + ex.Message);
                                        }

                                        timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, dobTest.IdentTestExt, "Confirm", (DateTime.Now - dtNow));
                                    }
                                }

                                timeStat.SetTimer("_Update");
                                // Queued on the dispatcher and debounced, so IsChanged and
                                // CanSaveCommand are recomputed after the writes.
                                Update(UpdateFlags.ChangeFlag);
                                timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Update");
                            }
                        }
                        catch (Exception ex)
                        {
                            dlg.WriteText("Save data fails: " + ex.Message);
                        }
                    }
                    else
                    {
                        foreach (string strError in listError)
                        {
                            dlg.WriteText(strError);
                        }
                        dlg.WriteText(m_rm.getString("strSplashWnd_SaveDataFailed"));
                    }

                    timeStat.SetTimer("_UpdateTreeNode");
                    // Runs on the UI thread and blocks this background task until the captions and
                    // changed flags have been refreshed. It also runs when the consistency check
                    // blocked the save.
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        UpdateTreeNode(UpdateFlags.All);
                    });
                    timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_UpdateTreeNode");

                    timeStat.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_OverAll");
                    // Signals the awaiting code that the save is done, before the timeout expires.
                    mre.Set();
                });

                // Cancelling the wait throws. The empty catch turns a timeout into a normal
                // return, so the finally block still closes the dialog.
                try
                {
                    CancellationTokenSource cts = new CancellationTokenSource();
                    cts.CancelAfter(iTimeout);
                    await AsyncWait.WaitOneAsync(mre, -1, cts.Token);
                }
                catch
                {
                }

                DoSendLogItem("= End SaveTestProject ====");
                await Task.Delay(100);
            }
            finally
            {
                // Restore previous settings.
                GCSettings.LatencyMode = oldMode;
                await Task.Delay(200);

                // If the task is still running after a timeout, it keeps writing to the terminated
                // dialog through its own copy.
                m_dlg.Terminate();
                m_dlg = null;
                await Task.Delay(300);

                DoSendLogItem(timeStat.GetAllSpanInMS(CTimeHelper.TypeStatisticItem.Single));
                DoSendLogItem(timeStat.GetAllSpanInMS(CTimeHelper.TypeStatisticItem.Average));

                // Sends SetFocus after every save, whether it succeeded, failed or timed out.
                DoSendCommand(IProcessCommand.tagCommand.SetFocus);


            }
        }

        /// <summary>
        /// Synchronous full save with no dialog, no archive of outdated files and no timeout. It
        /// returns only the consistency errors; write failures and exceptions are ignored and do
        /// not appear in the returned list. The first item found is always written as the root and
        /// removed before the children are saved.
        /// </summary>
        public List<string> SaveTestProjectV2()
        {
            List<string> listError = new List<string>();

            List<TreeItem> listTI = null;
            try
            {
                listTI = m_rootTreeItem.FindAllTreeItemTypOf(typeof(DataObjectBase));

                // Consistency Check
                foreach (TreeItem ti in listTI)
                {
                    TestControlDataObject tcdo = ti.Data as TestControlDataObject;
                    if (tcdo != null)
                    {
                        if (tcdo.Data.ListTests.Value.Count == tcdo.Data.Ref.ListTests.Count)
                        {
                            foreach (var kvp in tcdo.Data.ListTests.Value)
                            {
                                if (!tcdo.Data.Ref.DicTestFiles.ContainsKey(kvp.Ref.KeyNameTestFile))
                                {
                                    listError.Add(tcdo.Caption + ": " + kvp.Ref.KeyNameTestFile + " fails");
                                }
                            }

                        }
                        else
                        {
                            listError.Add(tcdo.Caption + ": " + tcdo.Data.ToString() + " => ListTests != ListTestOrig");
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // An exception during collection or the check leaves listError as it was. If
                // listTI was never set, nothing is saved.
                _ = ex.Message;
            }

            if ((listTI != null) && (listError.Count == 0))
            {
                try
                {
                    if (listTI.Count > 0)
                    {
                        // Save all Dependencies first

                        Dictionary<string, bool> dicEqual = new Dictionary<string, bool>();
                        foreach (var kvp in m_dicLoadedTestFiles)
                        {
                            var a = kvp.Value.IsOriginalAndWorkingEqual();
                            if (a >= 0)
                            {
                                if (a > 0)
                                {
                                    dicEqual.Add(kvp.Key, false);
                                }
                            }
                        }

                        Dictionary<string, int> tabErrors = new Dictionary<string, int>();

                        // Root-Test
                        DataObjectBase dobRoot = listTI[0].Data as DataObjectBase;

                        // Same root handling as the full save in SaveTestProject: no parent
                        // wrapper, and the last argument is true.
                        if (dobRoot.DataBase.SaveDataInstance(tabErrors, dobRoot.IdentTestExt, null, (dobRoot.IsChanged || dobRoot.DataRoot.Header.IsOutdated), true))
                        {
                            dobRoot.ConfirmData();
                        }
                                               
                        listTI.RemoveAt(0);

                        UInt32 uiNrCount = 0;
                        foreach (TreeItem ti in listTI)
                        {
                            uiNrCount++;
                            CTestControl.CWrapperTestControl tcParentWrapper = null;
                            if (ti.Parent != null)
                            {
                                TestControlDataObject tcdoParent = ti.Parent.Data as TestControlDataObject;
                                if (tcdoParent != null)
                                {
                                    if (tcdoParent.Data != null)
                                    {
                                        tcParentWrapper = tcdoParent.Data;
                                    }
                                }
                            }
                            DataObjectBase dobTest = ti.Data as DataObjectBase;

                            var bOk = dobTest.DataBase.SaveDataInstance(tabErrors, dobTest.IdentTestExt, tcParentWrapper, (dobTest.IsChanged || dobTest.DataRoot.Header.IsOutdated || dobRoot.DataRoot.Header.IsOutdated));
                            try
                            {
                                if (bOk) { dobTest.ConfirmData(); }
                            }
                            catch (Exception ex)
                            {
                                _ = ex.Message;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    _ = ex.Message;
                }


            }

            // The 250 ms pause runs on the calling thread after every call, whether anything was
            // saved or not.
            System.Threading.Thread.Sleep(250);
            return listError;
        }

        /// <summary>
        /// Depth-first check that stops at the first test whose CheckChanged is true. With no
        /// argument it starts from Tree, so it requires Initialize to have run.
        /// </summary>
        public bool AnyTestHasChanges(TreeItemList a_list = null)
        {
            if (a_list == null)
            {
                a_list = Tree;
            }
            foreach (var ti in a_list)
            {
                if (((DataObjectBase)ti.Data).CheckChanged())
                {
                    return true;
                }
                if (AnyTestHasChanges(ti.Items))
                {
                    return true;
                }
            }
            return false;
        }
        
        #endregion // Actions TV1

        #region Commands For Commuincation from GUI To ViewModel

        public ActionCommand ExpandAllCommand { get; set; }
        public ActionCommand CollapseAllCommand { get; set; }
        public ActionCommand OpenAppXamlCommand { get; set; }
        public ActionCommand DoIt1Command { get; set; }

        public ICommand DoSaveCommand { get; set; }
        public ICommand DoOptionCommand { get; set; }
        public ICommand DoSearchCommand { get; set; }
        public ICommand DoHelpCommand { get; set; }

        private object m_oLock = new object();
        private string m_strSearchText = "";
        /// <summary>
        /// Setting the text does not search at once. DoSearch is queued with BeginInvoke, so
        /// m_SearchInstance and CanSearchCommand change only after the current dispatcher work is
        /// done.
        /// </summary>
        public string SearchText
        {
            get
            {
                return m_strSearchText;
            }
            set
            {
                m_strSearchText = value;

                Application.Current.Dispatcher.BeginInvoke((System.Action)delegate ()
                {
                    DoSearch(m_strSearchText);

                });


            }
        }
        /// <summary>
        /// Initialize calls this with "" to reset the search state.
        /// </summary>
        public void SetSearchText(string str)
        {
            SearchText = str;
        }

        /// <summary>
        /// Expands and selects the project root. Selecting it fires IsSelectedChanged, so
        /// OnSelectedTreeNode then publishes the root to the editor.
        /// </summary>
        public void SelectFirstTestNode()
        {
            if (m_rootTreeItem?.Items != null)
            {
                if (m_rootTreeItem?.Items.Count > 0)
                {
                    m_rootTreeItem.Items[0].IsExpanded = true; // Anf. Root Knoten ausklappen
                    m_rootTreeItem.Items[0].IsSelected = true; // Anf. Root Knoten als ausgewählt 
                }
            }
        }

        /// <summary>
        /// Replaces the global options object and then notifies listeners. Unlike
        /// ExecuteDoOptionCommand, it does not write the configuration file.
        /// </summary>
        public void SetOptions(AutoTestAddOnV2Lib.Utilities.Config a_options)
        {
            AppHelper.SETTINGS.DATA.Option = a_options;

            OnChangeOptions?.Invoke();
        }


        public void SetLanguage(string a_strLanguage)
        {
            OnChangeLanguage?.Invoke(a_strLanguage);
        }

        #endregion  // Commands For Communication from ViewModel To GUI

        #region Command Handlers

        /// <summary>
        /// Plain properties without change notification. The relay commands read them through their
        /// CanExecute delegates, so the UI only sees a change after a requery: UpdateTreeNode calls
        /// InvalidateRequerySuggested, and DoSearch calls RaiseCanExecuteChanged.
        /// </summary>
        public bool CanSaveCommand { get; set; }
        public bool CanOptionCommand { get; set; }
        public bool CanSearchCommand { get; set; }
        public bool CanHelpCommand { get; set; }

        private bool CanExecuteDoSaveCommand(object parameter)
        {
            return CanSaveCommand;
        }

        /// <summary>
        /// async void, because ICommand handlers cannot return a Task. The save's own finally block
        /// does the cleanup.
        /// </summary>
        private async void ExecuteDoSaveCommand(object parameter)
        {
            await SaveTestProject();
        }

        private void Zip_OnUpdate(string a_strMessage)
        {
            m_dlg?.WriteText(a_strMessage);
        }

        private bool CanExecuteDoOptionCommand(object parameter)
        {
            return CanOptionCommand;
        }

        /// <summary>
        /// Edits a clone of the options, so cancelling the dialog leaves the settings untouched.
        /// Only a confirmed dialog whose result is a Config replaces and writes them.
        /// </summary>
        private void ExecuteDoOptionCommand(object parameter)
        {
            object options = AppHelper.SETTINGS.DATA.Option.Clone();
            bool? result = new DlgEditPropertiesGrid(options)
            {
                Title = m_rm.getString("strEditAddOnProperties")
            }.ShowDialog();

            if (result.HasValue && result.Value && options is AutoTestAddOnV2Lib.Utilities.Config newOptions)
            {
                // Switching develop mode sends the matching process command before the new options
                // are stored.
                if (AppHelper.SETTINGS.DATA.Option.IsDevelopMode != newOptions.IsDevelopMode)
                {
                    DoSendCommand(newOptions.IsDevelopMode ? IProcessCommand.tagCommand.DevelopMode : IProcessCommand.tagCommand.NormalMode);
                }
                AppHelper.SETTINGS.DATA.Option = newOptions;
                AppHelper.WriteOptionCfg(AppHelper.SETTINGS.DATA.Option);
            }
        }

        private bool CanExecuteDoHelpCommand(object parameter)
        {
            return CanHelpCommand;
        }

        private void ExecuteDoHelpCommand(object parameter)
        {
            Xceed.Wpf.Toolkit.MessageBox.Show("no helper documentation available");
        }

        private bool CanExecuteDoSearchCommand(object parameter)
        {
            return CanSearchCommand;
        }

        /// <summary>
        /// Each execution selects the next match. The result is read under m_oLock because DoSearch
        /// replaces m_SearchInstance from the dispatcher. Ancestors are expanded so the selected
        /// item is visible.
        /// </summary>
        private void ExecuteDoSearchCommand(object parameter)
        {
            TreeItem tiFound = null;
            lock (m_oLock)
            {
                if (m_SearchInstance != null)
                {
                    (TreeItem ti, string strSearch) = m_SearchInstance.GetItem();
                    tiFound = ti;
                }
            }

            if (tiFound != null)
            {
                tiFound.ExpandAncestors(true);
                tiFound.IsSelected = true;
            }
        }

        #endregion // Command Handlers

        #region Define Commands

        /// <summary>
        /// Finds the tree item by reference. The test must be in the tree, because the returned
        /// item's Parent is read without a null check. It returns null for a top-level test.
        /// </summary>
        public DataObjectBase GetParentFrom(DataObjectBase a_dob)
        {
            TreeItem ti = FindKeyObject(a_dob, Tree);

            if (ti.Parent == null)
            {
                return null;
            }
            else
            {
                return ti.Parent.Data as DataObjectBase;
            }
        }

        /// <summary>
        /// Returns the position of a_dob among the tree children of its parent control, or -1 when
        /// the parent is not a TestControlDataObject in the tree.
        /// </summary>
        public int GetIndexDataObjectInParent(DataObjectBase a_dobParent, DataObjectBase a_dob)
        {
            TestControlDataObject tcdoParent = a_dobParent as TestControlDataObject;

            if (tcdoParent != null)
            {
                TreeItem tiParent = FindKeyObject(tcdoParent, Tree);
                if (tiParent != null)
                {
                    TreeItem tiObj = tiParent.Items.FirstOrDefault(x => x.Data == a_dob);
                    int iIndex = tiParent.Items.IndexOf(tiObj);
                    return iIndex;
                }
            }
            return -1;
        }

        /// <summary>
        /// Prepares a wrapper for editing. Test controls only get a working copy. Test instructions
        /// also get automatic test parameters from the database and hook the working copy into the
        /// change events. Any other type, or null, gives null.
        /// </summary>
        public CWrapperTestBase CreateAndPrepareWorkingCopyFromOriginal(Object a_Data)
        {
            if(a_Data != null)
            {
                if (a_Data is CTestControl.CWrapperTestControl)
                {
                    ((CTestControl.CWrapperTestControl)a_Data).CreateWorkingCopyFromOriginal();
                    return (CTestControl.CWrapperTestControl)a_Data;
                }
                else if (a_Data is CWrapperTestInstruction)
                {
                    CWrapperTestInstruction instr = (CWrapperTestInstruction)a_Data;
                    instr.CreateWorkingCopyFromOriginal();
                    ((CTestInstruction)instr.RefBase).MakeAutoTestParameter(m_instDatabase);  // creating new parameter based on last measurement
                    instr.RefWorking.AddToChangeEvents();
                    return instr;
                }
            }
            return null;
        }

        /// <summary>
        /// The loader reads the file against this view model's database. Load errors stay inside
        /// the returned loader and are not thrown.
        /// </summary>
        public CTestLoader GetTestDataFromFile(string a_strFileName)
        {
            CTestLoader tld = new CTestLoader
            {
                Database = m_instDatabase
            };
            tld.LoadTest(a_strFileName);
            return tld;
        }

        /// <summary>
        /// An iterator, so the file dialog opens only when the result is first enumerated, and
        /// again on every new enumeration. Each chosen file yields a loader, or a loader that
        /// carries a LoadError when its type cannot be read or differs from a_typDesired. A null
        /// always comes last, even when the dialog is cancelled.
        /// </summary>
        public IEnumerable<CTestLoader> SelectTestDataFromPath(string a_strInitialDirectory, Type a_typDesired, bool a_multiple)
        {
            // Open document
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog
            {
                InitialDirectory = a_strInitialDirectory,
                DefaultExt = ".xml",
                Filter = "XML documents (.xml)|*.xml",
                Multiselect = a_multiple,
                CheckPathExists = true
            };

            // ShowDialog returns a nullable bool, so only an explicit true counts as confirmed.
            bool? result = dlg.ShowDialog();
            if (result == true)
            {
                // FileNames is only used in multiselect mode; otherwise the single FileName is
                // wrapped in an array, so one loop handles both cases.
                string[] files = a_multiple ? dlg.FileNames : new string[] { dlg.FileName };
                foreach (string str in files)
                {
                    Type typLoaded = DetermineTypTestFile(str);
                    if(typLoaded != null)
                    {
                        if(typLoaded == a_typDesired)
                        {
                            yield return GetTestDataFromFile(str);
                        }
                        else
                        {
                            yield return new CTestLoader(new CTestLoader.LoadError() { State = CTestLoader.LoadError.States.Exception, Text = m_rm.getString("strCantLoadTestFile_TypNotValid").Replace("$TEXT$", str) });
                        }
                    }
                    else
                    {
                        yield return new CTestLoader(new CTestLoader.LoadError() { State = CTestLoader.LoadError.States.Exception, Text = m_rm.getString("strCantLoadTestFile_TypNotValid").Replace("$TEXT$", str) });
                    }
                }
            }
            // Callers receive this null after all results, and as the only element when nothing
            // was chosen.
            yield return null;
        }

        /// <summary>
        /// Inserts a loaded test below the test control whose IdentTestExt is a_Ident. Validation
        /// and insert failures are shown in a message box, and null is returned. Data that is not a
        /// CTestLoader also gives null, without a message.
        /// </summary>
        public DataObjectBase AddTest(string a_Ident, object a_testData)
        {
            try
            {

                if (a_testData is CTestLoader ctl)
                {
                    // The third argument makes FindKeyObject match the string on IdentTestExt
                    // instead of Caption.
                    TreeItem tiParent = FindKeyObject(a_Ident, Tree, true);

                    if (tiParent != null && tiParent.Data != null && tiParent.Data is TestControlDataObject)
                    {
                        TestControlDataObject tcdoParent = (TestControlDataObject)tiParent.Data;

                        // Throws on a circular insert or a conflicting path, and the message box
                        // in the catch shows the reason. The return value is not read because the
                        // method never returns false.
                        CanInsertLoadedTestFiles(tiParent, ctl.LoadedFiles);

                        // Must run before BuildTestTree, which resolves every node through
                        // m_dicLoadedTestFiles and throws for files that are not registered there.
                        AddFilesToDictionaryLoadedFiles(ctl.LoadedFiles);

                        (TreeItem root, double dTimeSpanInMS) = BuildTestTree(ctl);

                        // The loader must produce exactly one top-level item. Anything else ends
                        // in the "unknown" exception below.
                        TreeItem ti = root != null && root.Items.Count == 1 ? root.Items[0] : null;
                        if (ti != null && ti.Data != null && ti.Data is DataObjectBase)
                        {
                            var dobTestToSave = (DataObjectBase)ti.Data;
                            dobTestToSave.IsRoot = false;

                            // Getting index based on option
                            int iIndex = AppHelper.SETTINGS.DATA.Option.InsertPosition == AutoTestAddOnV2Lib.Utilities.Config.InsertPositions.InsertAtTop ? 0 : tcdoParent.Data.ListTests.Count;

                            // The InsertPosition option chooses index 0 or the end of ListTests.
                            // The returned index places the tree item. An index at or past the
                            // child count appends, so ListTests and the tree children stay in the
                            // same order.
                            var iInsertIndex = tcdoParent.Data.ListTests.Insert(iIndex, iIndex, dobTestToSave.IdentTestExt, Path.GetFileNameWithoutExtension(dobTestToSave.DataRoot.FileName), dobTestToSave.DataRoot.FileName, Path.GetDirectoryName(tcdoParent.DataRoot.FileName), 1);

                            if (iInsertIndex >= 0)
                            {
                                tcdoParent.IsChanged = true;
                                if ((iInsertIndex >= 0) && (iInsertIndex < tiParent.Items.Count))
                                {
                                    tiParent.Items.Insert(iInsertIndex, ti);
                                }
                                else
                                {
                                    tiParent.Items.Add(ti);
                                }
                            }
                            else
                            {
                                throw new Exception(m_rm.getString("strAddTestFiles_fails").Replace("$TEXT$", "insert return -1"));
                            }

                            // A new subtree may bring parameter ids that are not in the database,
                            // so the invalid markers are recomputed at once instead of through the
                            // debounced Update.
                            UpdateInvalidTreeNodeState();
                            return dobTestToSave;
                        }
                        throw new Exception(m_rm.getString("strAddTestFiles_fails").Replace("$TEXT$", "unkown"));

                    }
                    throw new Exception(m_rm.getString("strAddTestFiles_fails").Replace("$TEXT$", "unkown"));
                }

            }
            catch (Exception ex)
            {
                // GetString returns "?key?" when no resource manager exists, so the dialog always
                // has a title.
                CMessageBox.Show(ex.Message, GetString("strAutoTestAddOnWindowV2Title"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return null;
        }

        /// <summary>
        /// Removes a test from its parent test control, from the tree and from the loaded-file
        /// registry. It returns false on any failure, including a test without a parent control,
        /// because every exception is swallowed.
        /// </summary>
        public bool DeleteTest(DataObjectBase a_dobDelete)
        {
            try
            {
                TreeItem ti = FindKeyObject(a_dobDelete, Tree);
                if (ti != null)
                {
                    // Detached before the removal, so changes made to the object afterwards are
                    // not reported to the tree.
                    a_dobDelete.RemoveFromChangeHandler();

                    TreeItem tiParent = ti.Parent;
                    // Delete object

                    // Update Parent TestControlDataObject
                    if (tiParent != null)
                    {
                        if (tiParent.Data != null)
                        {
                            if (tiParent.Data is TestControlDataObject)
                            {
                                TestControlDataObject tcdoParent = (TestControlDataObject)tiParent.Data;
                                // Tree children and ListTests share the same order, so the tree
                                // index selects the ListTests entry. Its IdentTestExt must match,
                                // or the delete is refused.
                                int iIndex = tiParent.Items.IndexOf(ti);
                                CTestControl.CWrapperTestControl.CWrapperItemTest wit = tcdoParent.Data.ListTests[iIndex];
                                if (wit != null)
                                {
                                    if (wit.IdentTestExt == a_dobDelete.IdentTestExt)
                                    {
                                        tcdoParent.Data.ListTests.RemoveAt(iIndex, false);
                                        // Delete in LoadedTestFiles
                                        List<KeyValuePair<string, string>> listFileName = new List<KeyValuePair<string, string>>();
                                        // For a test with children, every DataObjectBase in its
                                        // subtree is detached and listed. A test without children
                                        // lists only itself.
                                        if (ti.Items.Count > 0)
                                        {
                                            foreach (TreeItem tiChild in ti.FindAllTreeItemTypOf(typeof(DataObjectBase)))
                                            {
                                                DataObjectBase dobChild = tiChild.Data as DataObjectBase;
                                                if (dobChild != null)
                                                {
                                                    dobChild.RemoveFromChangeHandler();
                                                    listFileName.Add(new KeyValuePair<string, string>(dobChild.DataRoot.FileName, dobChild.IdentTestExt));
                                                }
                                            }
                                        }
                                        else
                                        {
                                            listFileName.Add(new KeyValuePair<string, string>(a_dobDelete.DataRoot.FileName, a_dobDelete.IdentTestExt));
                                        }
                                        // Releases one use of each file. A file whose use count
                                        // reaches 0 is dropped from the registry.
                                        DeleteFilesFromDictionaryLoadedFiles(listFileName);

                                        // Close TreeItem
                                        tiParent.Items.Remove(ti);
                                        tcdoParent.CheckChanged();

                                        UpdateInvalidTreeNodeState();

                                        return true;
                                    }
                                    else
                                    {
                                        throw new Exception("Error: DeleteTest fails");
                                    }
                                }
                            }
                            throw new Exception("Error: DeleteTest fails (Item has no test control parent)");
                        }
                    }
                    throw new Exception("Error: DeleteTest fails (Item has no test control parent)");
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Starts saving the single item and returns true without waiting for the save to finish.
        /// False means the object is not in the tree or the lookup threw.
        /// </summary>
        public bool SaveTest(DataObjectBase a_dobSave)
        {
            try
            {
                // Add object
                TreeItem ti = FindKeyObject(a_dobSave, Tree);
                if (ti != null)
                {
                    // The task is discarded, so write failures do not reach this method's result.
                    _ = DoSaveTest(new List<TreeItem>() { ti });
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Waits for the partial save and swallows any exception. The returned value is always
        /// false, whatever the save did.
        /// </summary>
        public async Task<bool> DoSaveTest(List<TreeItem> a_listTreeItem)
        {
            try
            {
                await SaveTestProject(a_listTreeItem);
            }
            catch (Exception)
            {
            }
            return false;
        }

        /// <summary>
        /// Repeats an add or a delete, made under one instance of a multi-used test control, in
        /// every other instance of that control. A non-null a_loader means add at a_iIndex; null
        /// means delete at a_iIndex. It returns true only when the parent is not a
        /// TestControlDataObject, and false otherwise; exceptions are rethrown.
        /// </summary>
        public bool SyncTestDataIfMultiuse(DataObjectBase a_dobParentOrig, int a_iIndex, DataObjectBase a_dobOrig, CTestLoader a_loader)
        {
            try
            {
                if (a_dobOrig != null)
                {
                    if (!a_dobOrig.IsRoot)
                    {
                        TestControlDataObject tcdoParent = a_dobParentOrig as TestControlDataObject;
                        if (tcdoParent != null)
                        {
                            // Groups all test-control instances by Identification, for files used
                            // more than once in the project.
                            var dicMultiUseTestControls = CreateListOfMultiUseTestsInProjectExt(typeof(CTestControl.CWrapperTestControl));
                            if (dicMultiUseTestControls.ContainsKey(tcdoParent.DataRoot.Identification))
                            {
                                foreach (CWrapperTestBase wtb in dicMultiUseTestControls[tcdoParent.DataRoot.Identification])
                                {
                                    // The instance that was already edited has this parent's own
                                    // IdentTestExt and is skipped, so it is not changed twice.
                                    if (wtb.IdentTestExt != tcdoParent.Data.IdentTestExt)
                                    {
                                        if (a_loader != null)
                                        {
                                            DoSyncAddTests(wtb.IdentTestExt, a_iIndex, a_dobOrig);
                                        }
                                        else
                                        {
                                            DoSyncDelTests(wtb.IdentTestExt, a_iIndex);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return false;
        }

        /// <summary>
        /// Counts tests whose original and working headers both carry IsIdentTestChanged, and
        /// clears the flag on the working header. Initialize uses a count above 0 to force a
        /// recomputation of the changed flags.
        /// </summary>
        public int CheckAndHandleTheIdentTestChangedFlag()
        {
            int iChangeFlags = 0;
            if (m_rootTreeItem != null)
            {
                DateTime dtStart = DateTime.Now;

                foreach (TreeItem ti in m_rootTreeItem.FindAllTreeItemTypOf(typeof(DataObjectBase)))
                {
                    DataObjectBase dob = ti.Data as DataObjectBase;
                    if (dob != null)
                    {
                        // Only the working copy is reset. The original keeps its flag, so the
                        // working copy now differs from the original and shows up as changed.
                        if (dob.DataBase.RefOriginalBase.Header.IsIdentTestChanged && dob.DataBase.RefWorkingBase.Header.IsIdentTestChanged)
                        {
                            dob.DataBase.RefWorkingBase.Header.IsIdentTestChanged = false;
                            iChangeFlags++;
                        }
                    }

                }
                TimeSpan ts = (DateTime.Now - dtStart);
                var ms = ts.TotalMilliseconds;
            }
            return iChangeFlags;
        }

        #endregion // Define Commands

        #region Define Help Commands

        public string WindowTitle { get; internal set; }
        /// <summary>
        /// Queues the refresh on the UI dispatcher and returns at once, so callers on other
        /// threads, such as the save task, can request it.
        /// </summary>
        public void Update(UpdateFlags a_flagWhatToDo)
        {
            Application.Current.Dispatcher.BeginInvoke((System.Action)delegate ()
            {
                DoUpdate(a_flagWhatToDo);
            });
        }

        private string m_strChanges = "0";
        /// <summary>
        /// Debounced refresh. Each call raises the counter and passes its new value to
        /// Debouncer.DelayProcessing with 200 ms. The flags are applied only when the callback sets
        /// strResult; otherwise this call does nothing.
        /// </summary>
        public async void DoUpdate(UpdateFlags a_flagWhatToDo)
        {
            // The counter is kept as a decimal string because it is passed directly as the
            // debounce value. Example: "4" is parsed, becomes 5 and is stored as "5".
            uint uiChanges = uint.Parse(m_strChanges);
            uiChanges++;
            m_strChanges = uiChanges.ToString();
            string strResult = null;

            await Debouncer.DelayProcessing(m_strChanges, (string x) => { strResult = x; }, 200);
            if (strResult != null)
            {
                if (a_flagWhatToDo.HasFlag(UpdateFlags.InvalidFlag))
                {
                    UpdateInvalidTreeNodeState();
                }
                UpdateTreeNode(a_flagWhatToDo);
            }
        }

        /// <summary>
        /// Recomputes the parent control's changed flag after a repetition value changed, by
        /// comparing its working copy with its original.
        /// </summary>
        public void UpdateRepetitionInParent4Compatibility(string a_ident)
        {
            TreeItem ti = FindKeyObject(a_ident, Tree, true);
            if (ti != null)
            {
                if (ti.Parent != null)
                {
                    TestControlDataObject tcdo = ti.Parent.Data as TestControlDataObject;
                    if (tcdo != null)
                    {
                        tcdo.IsChanged = !tcdo.IsWorkingAndOriginalEqual();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the parent test control of the test with this IdentTestExt. It returns null for
        /// a top-level test, an unknown ident, or a parent without data.
        /// </summary>
        public TestControlDataObject GetParentTestControlDataObject(string a_ident)
        {
            TreeItem ti = FindKeyObject(a_ident, Tree, true);
            if (ti != null)
            {
                if (ti.Parent != null)
                {
                    DataObjectBase dob = ti.Data as DataObjectBase;
                    TestControlDataObject tcdo = ti.Parent.Data as TestControlDataObject;
                    if (dob != null && tcdo != null)
                    {
                        if (tcdo.Data != null)
                        {
                            return tcdo;
                        }
                    }
                }
            }
            return null;
        }

        public void DoExcecuteConsistencyCheck()
        {
            CheckProjectConsistency();
        }
        /// <summary>
        /// Zips the test's file and every file below it in the tree, grouped by drive or share. The
        /// test must be in the tree, because ti.Items is read without a null check. A success
        /// message is shown only when at least one file was collected.
        /// </summary>
        public void DoZipping(string a_strZipFile, DataObjectBase a_dob)
        {
            TreeItem ti = FindKeyObject(a_dob.IdentTestExt, Tree, true);
            // The table is never null here, and the starting file is always added, so both checks
            // below pass whenever the method gets this far.
            Dictionary<string, List<string>> tabZip = new Dictionary<string, List<string>>();
            AddFileNameToTable(tabZip, a_dob.DataRoot.FileName);
            FindAllTests(tabZip, ti.Items);

            if (tabZip != null)
            {
                if (tabZip.Count > 0)
                {
                    ZipAddOnV2 instZip = new ZipAddOnV2();
                    instZip.SaveAllFiles(tabZip, a_strZipFile, a_dob.DataRoot.FileName);

                    _ = Xceed.Wpf.Toolkit.MessageBox.Show(GetString("strCreateZippingTest_Control_Successfull"), GetString("strAutoTestAddOnWindowV2Title"), MessageBoxButton.OK, MessageBoxImage.Information);
                }
            }
        }


        public bool CheckChangedSubTestsFrom(DataObjectBase a_dob)
        {
            TreeItem ti = FindKeyObject(a_dob.IdentTestExt, Tree, true);
            return AnyTestHasChanges(ti.Items);
        }

        /// <summary>
        /// Falls back to the key wrapped in question marks when no resource manager is set.
        /// Example: "strX" becomes "?strX?".
        /// </summary>
        public string GetString(string a_strRawText)
        {
            if (m_rm == null) { return "?" + a_strRawText + "?"; }
            return m_rm.getString(a_strRawText);
        }

        public void TranslateControl(FrameworkElement a_element)
        {
            m_rm?.translateControl(a_element);
        }

        /// <summary>
        /// The repetition is stored in the parent's ListTests, so a top-level test or an unknown
        /// ident gives null.
        /// </summary>
        public uint? GetRepetitionFromObject(string a_ident)
        {
            var tcdo = GetParentTestControlDataObject(a_ident);
            if (tcdo != null)
            {
                return tcdo.GetRepetitionInTestList(a_ident);
            }
            return null;
        }
        /// <summary>
        /// Returns false when no parent control exists, and nothing is changed.
        /// </summary>
        public bool SetRepetitionFromObject(string a_ident, uint a_uiRepetition)
        {
            var tcdo = GetParentTestControlDataObject(a_ident);
            if (tcdo != null)
            {
                tcdo.SetRepetitionInTestList(a_ident, a_uiRepetition);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the parent control's wrapper, or null when the test has no parent test control.
        /// </summary>
        public CWrapperTestBase HasParent(string a_ident)
        {
            TestControlDataObject tcdo = GetParentTestControlDataObject(a_ident);
            return tcdo?.DataBase;
        }

        /// <summary>
        /// Returns the DataRoot of every node in depth-first order, parents before their children.
        /// </summary>
        public List<CTestBase> GenerateListOfTests()
        {
            List<CTestBase> result = new List<CTestBase>();

            FindAllTest(result, Tree);

            return result;
        }

        #endregion // Define Common Helper Commands

        #region Event handling

        /// <summary>
        /// Cancels application closing when any test has unsaved changes and the user does not
        /// answer Yes. No is the default button. An exception during the check is swallowed, and
        /// closing continues.
        /// </summary>
        public void OnAppClosingEvent(object sender, CAppClosingEventArgs e)
        {
            try
            {
                if (AnyTestHasChanges())
                {
                    // Any answer other than Yes, including closing the dialog, keeps the
                    // application open.
                    if (Xceed.Wpf.Toolkit.MessageBox.Show(GetString("strMessageBoxTestControlChangedAndExit"), GetString("strAutoTestAddOnWindowV2Title"), MessageBoxButton.YesNo, MessageBoxImage.Warning, MessageBoxResult.No) != MessageBoxResult.Yes)
                    {
                        e.cancelClosing = true;
                        return;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Treeeintrage wird geändert
        /// </summary>
        /// <param name="tiSelected"></param>
        private void OnSelectedTreeNode(object sender, EventArgs e)
        {
            // Runs only for the item that became selected. The same event for the item that lost
            // selection does nothing.
            if (sender is TreeItem ti && ti.Data is DataObjectBase && ti.IsSelected)
            {
                DataObjectBase dobSelected = ti.Data as DataObjectBase;
                if (dobSelected.DataRoot != null)
                {
                    // Update
                    if (dobSelected.DataRoot != null)
                    {
                        ((ITestBaseEditHelper)dobSelected.DataRoot).InjectEditHelper(new CTestBaseEditHelper(dobSelected.IdentTestExt, this));
                    }

                    // The edit helper is injected before listeners receive the test, so an editor
                    // can already route edits back through this view model.
                    DoUpdateSelectedTreeNode(dobSelected.DataRoot);
                    
                    // Exact type checks on DataRoot set the layout. Any other test type resets it
                    // to Undef.
                    if (dobSelected.DataRoot is CTestControl)
                    {
                        m_State = AutoTestAddOnV2Window.StateLayout.TestSteuerung;
                    }
                    else if (dobSelected.DataRoot is CTestInstruction)
                    {
                        m_State = AutoTestAddOnV2Window.StateLayout.TestDaten;
                    }
                    else
                    {
                        m_State = AutoTestAddOnV2Window.StateLayout.Undef;
                    }
                }
            }
        }

        private void OnFlagTestExecutionActiveChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Called when another part of the program asks to edit a test. The sender itself must be
        /// the CTestBase; it is selected by its header GUID.
        /// </summary>
        private void GlobalEventsProvider_SelectEditTest(object sender, EventArgs e)
        {
            if (!(sender is CTestBase a_test))
            {
                return;
            }

            SelectTest(a_test.Header.IdentTest);
        }

        #endregion // Event handling

        #region Helper Local

        /// <summary>
        /// Resolves the registered wrapper instance for a test from m_dicLoadedTestFiles. It throws
        /// if nothing is found or if the runtime type differs from expectedTyp. The type must match
        /// exactly; subclasses are rejected.
        /// </summary>
        private CWrapperTestBase GetReferenceTestFile(Type expectedTyp, string a_strIdentTestExt, string a_strFileName = null)
        {
            // Used only in the exception messages. Example: ident "A1" with no file name gives
            // "<A1 | null>".
            string strKey = "<" + a_strIdentTestExt + " | " + (a_strFileName != null ? a_strFileName : "null") + ">";

            // With a file name, only that file's bucket is searched. If the ident is not there, no
            // other bucket is tried, and the "not found" exception follows.
            if (!String.IsNullOrEmpty(a_strFileName))
            {
                if (m_dicLoadedTestFiles.ContainsKey(a_strFileName))
                {
                    CTestLoader.ItemLoadedFiles ilfs = m_dicLoadedTestFiles[a_strFileName];
                    if (ilfs != null)
                    {
                        CTestLoader.ItemLoadedFile ilf = ilfs.List.FirstOrDefault(x => x.Test.IdentTestExt == a_strIdentTestExt);
                        if (ilf != null)
                        {
                            if (ilf.Test.GetType() == expectedTyp)
                            {
                                return ilf.Test;
                            }
                            throw new Exception("GetReferenceTestFile(): " + strKey + " not expected type");
                        }
                    }
                }
            }
            else
            {
                // Without a file name, every bucket is searched in dictionary order, and the first
                // instance with the ident wins.
                foreach (CTestLoader.ItemLoadedFiles ilfs in m_dicLoadedTestFiles.Values)
                {
                    if (ilfs != null)
                    {
                        CTestLoader.ItemLoadedFile ilf = ilfs.List.FirstOrDefault(x => x.Test.IdentTestExt == a_strIdentTestExt);
                        if (ilf != null)
                        {
                            if (ilf.Test.GetType() == expectedTyp)
                            {
                                return ilf.Test;
                            }
                            throw new Exception("GetReferenceTestFile(): " + strKey + " not expected type");
                        }
                    }
                }
            }
            throw new Exception("GetReferenceTestFile(): " + strKey + " not found");
        }

        /// <summary>
        /// Merges a loader's files into the project registry. A missing file gets a new empty
        /// bucket. Each test in the loader then adds a new instance to that file's bucket.
        /// </summary>
        protected void AddFilesToDictionaryLoadedFiles(Dictionary<string, CTestLoader.ItemLoadedFiles> a_tabLoadedFiles)
        {
            List<CTestLoader.ItemLoadedFile> listFoo = new List<CTestLoader.ItemLoadedFile>();
            foreach (KeyValuePair<string, CTestLoader.ItemLoadedFiles> kvp in a_tabLoadedFiles)
            {
                if (!m_dicLoadedTestFiles.ContainsKey(kvp.Key))
                {
                    m_dicLoadedTestFiles.Add(kvp.Key, new CTestLoader.ItemLoadedFiles());
                }
                foreach (CTestLoader.ItemLoadedFile clf in kvp.Value.List)
                {
                    CTestLoader.ItemLoadedFiles ilfs = m_dicLoadedTestFiles[kvp.Key];
                    // When the bucket has no used instance yet, the test's original becomes the
                    // shared reference before instances are added.
                    if (ilfs.CountUsedFiles <= 0)
                    {
                        ilfs.SetTestReference((clf.Test.RefOriginalBase, null));
                    }
                    listFoo.Add(ilfs.CreateAndAddNewInstance(clf.Test));

                }
            }
        }

        /// <summary>
        /// Each pair is a file name and an IdentTestExt. The instance with that ident is deleted
        /// from the file's bucket, and the bucket is dropped when its use count reaches 0. File
        /// names that are not registered are ignored.
        /// </summary>
        protected void DeleteFilesFromDictionaryLoadedFiles(List<KeyValuePair<string, string>> a_listFileName)
        {
            foreach (KeyValuePair<string, string> kvpFileName in a_listFileName)
            {
                if (m_dicLoadedTestFiles.ContainsKey(kvpFileName.Key))
                {
                    var ilfs = m_dicLoadedTestFiles[kvpFileName.Key];
                    ilfs.Delete(kvpFileName.Value);
                    if (ilfs.CountUsedFiles <= 0)
                    {
                        m_dicLoadedTestFiles.Remove(kvpFileName.Key);
                    }
                }
            }
        }

        /// <summary>
        /// Formats the time as four-digit year, two-digit month and day separated by underscores,
        /// then an underscore and hour, minute and second without separators.
        /// </summary>
        private string CreateTimeString(DateTime dt)
        {
            return dt.Year.ToString("D4") + "_" + dt.Month.ToString("D2") + "_" + dt.Day.ToString("D2") + "_" + dt.Hour.ToString("D2") + dt.Minute.ToString("D2") + dt.Second.ToString("D2");
        }

        /// <summary>
        /// Looks up a parameter id in the database tree and returns -1 when it is not found. A miss
        /// is what UpdateInvalidTreeNodeState counts as invalid. With bUseCache the static cache is
        /// read and must already be built.
        /// </summary>
        private int searchForTreeID(int a_iItemId, bool bUseCache = false)
        {
            if (m_instDatabase != null)
            {
                // First the node-level parameter ids are checked; only then the nested parameter
                // ids.
                if (bUseCache)
                {
                    if (m_paraCache.Parameter.ContainsKey(a_iItemId))
                    {
                        return m_paraCache.Parameter[a_iItemId][0];  // findet nur den ersten
                    }
                    else if (m_paraCache.Parameters.ContainsKey(a_iItemId))
                    {
                        return m_paraCache.Parameters[a_iItemId];  // findet nur den ersten
                    }
                }
                else
                {

                    // The uncached scan gives the same results as the cache, except that a
                    // node-level id always returns the first matching node in table order.
                    foreach (IBaseTreeNode btn in m_instDatabase.currentTreeTable.nodeList)
                    {
                        // Parameter sind nur in Messstellen
                        if (btn.treeItemType == TTreeItemTypes.Parameter)
                        {
                            if (a_iItemId == btn.treeItemParameter.id)
                            {
                                return btn.id;
                            }
                            if (btn.treeItemParameters != null)
                            {
                                foreach (IBaseParameter bp in btn.treeItemParameters)
                                {
                                    if (bp.id == a_iItemId)
                                    {
                                        return bp.id;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the working copy, not the original, of the first test whose header GUID matches.
        /// The tree is searched depth-first.
        /// </summary>
        public CTestBase FindTestByGuid(Guid a_TestGuid)
        {
            TreeItem ti = findTestByGuid(a_TestGuid, Tree);
            if (ti != null)
            {
                DataObjectBase dob = ti.Data as DataObjectBase;
                if (dob != null)
                {
                    return dob.WorkingCopy;
                }
            }
            return null;
        }

        /// <summary>
        /// The name is made absolute with GetFullPath before the compare. The compare is an exact,
        /// case-sensitive string equality.
        /// </summary>
        public CTestBase FindTestByFileName(string a_FileName)
        {
            // A relative name is resolved against the current directory of the process.
            TreeItem ti = findTestByFileName(Path.GetFullPath(a_FileName), Tree);
            if (ti != null)
            {
                DataObjectBase dob = ti.Data as DataObjectBase;
                if (dob != null)
                {
                    return dob.WorkingCopy;
                }
            }
            return null;
        }

        /// <summary>
        /// Pre-order search. Every item must hold a DataObjectBase with a DataRoot, because both
        /// are read without null checks.
        /// </summary>
        private TreeItem findTestByGuid(Guid a_TestGuid, TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                DataObjectBase dob = ti.Data as DataObjectBase;
                if (dob.DataRoot.Header.IdentTest == a_TestGuid)
                {
                    return ti;
                }
                TreeItem tiFooFind = findTestByGuid(a_TestGuid, ti.Items);
                if (tiFooFind != null)
                {
                    return tiFooFind;
                }
            }
            return null;
        }

        private TreeItem findTestByFileName(string a_FileName, TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                DataObjectBase dob = ti.Data as DataObjectBase;
                if (dob.DataRoot.FileName == a_FileName)
                {
                    return ti;
                }
                TreeItem tiFooFind = findTestByFileName(a_FileName, ti.Items);
                if (tiFooFind != null)
                {
                    return tiFooFind;
                }
            }
            return null;
        }

        /// <summary>
        /// Matching depends on the type of a_find. A DataObjectBase matches by reference. A string
        /// matches IdentTestExt when a_IsIdentification is true, and Caption otherwise. Any other
        /// type never matches, and the whole tree is walked, giving null.
        /// </summary>
        private TreeItem FindKeyObject(object a_find, TreeItemList a_list, bool a_IsIdentification = false)
        {
            foreach (TreeItem ti in a_list)
            {
                if (a_find is DataObjectBase)
                {
                    if (ti.Data == (DataObjectBase)a_find)
                    {
                        return ti;
                    }
                }
                else if (a_find is string)
                {
                    // Captions can repeat, so a caption search returns the first match in
                    // pre-order. Ident lookups are used where one specific instance is needed.
                    if (a_IsIdentification)
                    {
                        if (((DataObjectBase)ti.Data).IdentTestExt == (string)a_find)
                        {
                            return ti;
                        }
                    }
                    else
                    {
                        if (((DataObjectBase)ti.Data).Caption == (string)a_find)
                        {
                            return ti;
                        }
                    }
                }
                TreeItem tiFooFind = FindKeyObject(a_find, ti.Items, a_IsIdentification);
                if (tiFooFind != null)
                {
                    return tiFooFind;
                }
            }
            return null;
        }

        /// <summary>
        /// Collects, in pre-order, every item whose caption or description contains the text. The
        /// match is case-sensitive and ordinal, and each item is added at most once even when both
        /// fields match.
        /// </summary>
        private void FindAllText(List<TreeItem> result, string a_strFind, TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                if (((DataObjectBase)ti.Data).Caption.Contains(a_strFind) || ((DataObjectBase)ti.Data).DataRoot.Header.Description.Contains(a_strFind))
                {
                    result.Add(ti);
                }
                FindAllText(result, a_strFind, ti.Items);
            }
        }

        /// <summary>
        /// Selects and reveals the first test with this GUID, and returns false when it is absent.
        /// </summary>
        public bool SelectTest(Guid a_TestGuid)
        {
            TreeItem ti = findTestByGuid(a_TestGuid, Tree);
            if (ti != null)
            {
                // Setting false first makes the following true a real change, so the selection
                // notification and OnSelectedTreeNode run again even when the item was already
                // selected.
                ti.IsSelected = false;
                ti.IsSelected = true;
                ti.ExpandAncestors(true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Adds the DataRoot of every node that passes func, with a null func passing all. A node
        /// that fails the filter is skipped, but its children are still visited.
        /// </summary>
        private void FindAllTest(List<CTestBase> result, TreeItemList a_list, Func<DataObjectBase, bool> func = null)
        {
            foreach (TreeItem ti in a_list)
            {
                if ((func == null) || func((DataObjectBase)(ti.Data)))
                {
                    result.Add(((DataObjectBase)ti.Data).DataRoot);
                }

                FindAllTest(result, ti.Items, func);
            }
        }


        private void FindAllTest(List<DataObjectBase> result, TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                result.Add((DataObjectBase)ti.Data);
                FindAllTest(result, ti.Items);
            }
        }


        /// <summary>
        /// Collects every test control item with its data object in pre-order.
        /// CheckProjectConsistency checks each of them.
        /// </summary>
        private void FindAllTestControls(List<KeyValuePair<TreeItem, TestControlDataObject>> result, TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                if (ti.Data != null)
                {
                    if (ti.Data is TestControlDataObject)
                    {
                        result.Add(new KeyValuePair<TreeItem, TestControlDataObject>(ti, (TestControlDataObject)ti.Data));
                    }
                }
                FindAllTestControls(result, ti.Items);
            }
        }

        #region Sync


        /// <summary>
        /// Renumbers the entries' IDs to match their list position: 0, 1, 2, and so on.
        /// </summary>
        protected void ReArrange(List<CTestControl.CItemTest> a_list)
        {
            int i = 0;
            foreach (CTestControl.CItemTest ct in a_list)
            {
                ct.ID = i;
                i++;
            }
        }

        /// <summary>
        /// Adds a file to the list for its drive or share, so the zip code can group files by
        /// location.
        /// </summary>
        private void AddFileNameToTable(Dictionary<string, List<string>> a_tabFiles, string a_strFileName)
        {
            string strFileName = a_strFileName;

            string strKey;
            // UNC path: the server name becomes the key. Example: "\\srv\share\a.xml" is cut to
            // "srv\share\a.xml", then to "srv", giving "L_srv".
            if (strFileName.TrimStart().StartsWith("\\\\"))
            {
                strKey = strFileName.TrimStart().Substring(2);

                var a = strKey.IndexOf(Path.DirectorySeparatorChar);
                if (a > 0)
                {
                    strKey = strKey.Substring(0, a);
                }
                strKey = "L_" + strKey;
            }
            else
            {
                // Local path: the drive root is the key. Example: "C:\T\a.xml" gives the root
                // "C:\" and "L_C:\", which the next line turns into "L_C".
                strKey = "L_" + Path.GetPathRoot(strFileName);
            }

            // Removes colons and slashes so that the key is a plain name.
            strKey = strKey.Replace(":", "").Replace("\\", "").Replace("/", "");
            if (!a_tabFiles.ContainsKey(strKey))
            {
                a_tabFiles.Add(strKey, new List<string>());
            }
            a_tabFiles[strKey].Add(strFileName);
        }

        /// <summary>
        /// With a_bIsOutdated only tests whose header is outdated are added, but the children of
        /// every node are still visited.
        /// </summary>
        private void FindAllTests(Dictionary<string, List<string>> a_tabFiles, TreeItemList a_list, bool a_bIsOutdated = false)
        {
            foreach (TreeItem ti in a_list)
            {
                if (!a_bIsOutdated || ((DataObjectBase)ti.Data).DataRoot.Header.IsOutdated)
                {
                    AddFileNameToTable(a_tabFiles, ((DataObjectBase)ti.Data).DataRoot.FileName);
                }
                FindAllTests(a_tabFiles, ti.Items, a_bIsOutdated);
            }
        }

        /// <summary>
        /// Clears IsChanged on every node in the subtree. The recursion returns null at every
        /// level, so the result is always null.
        /// </summary>
        private TreeItem ResetFlagIsChanged(TreeItemList a_list)
        {
            foreach (TreeItem ti in a_list)
            {
                ((DataObjectBase)ti.Data).IsChanged = false;

                TreeItem tiFooFind = ResetFlagIsChanged(ti.Items);
                if (tiFooFind != null)
                {
                    return tiFooFind;
                }
            }
            return null;
        }

        /// <summary>
        /// Groups all instances of multi-used files of type a_typ by test Identification. Only the
        /// first instance decides a file's type. An exception stops the scan, and the entries built
        /// so far are returned.
        /// </summary>
        protected Dictionary<Guid, List<CWrapperTestBase>> CreateListOfMultiUseTestsInProjectExt(Type a_typ)
        {
            Dictionary<Guid, List<CWrapperTestBase>> dicIdentTest_Description_ListTests = new Dictionary<Guid, List<CWrapperTestBase>>();
            try
            {
                foreach (var kvp in m_dicLoadedTestFiles)
                {
                    if (kvp.Value.CountUsedFiles > 1)  // mehr als nur eine File, dann wird es auch irgendwo mehrfach genutzt
                    {
                        // Exact type comparison, so a_typ must be the wrapper type itself, for
                        // example CTestControl.CWrapperTestControl.
                        if (kvp.Value.List[0].Test.GetType() == a_typ)
                        {
                            foreach (var cif in kvp.Value.List)
                            {
                                if (!dicIdentTest_Description_ListTests.ContainsKey(cif.Test.Identification))
                                {
                                    dicIdentTest_Description_ListTests.Add(cif.Test.Identification, new List<CWrapperTestBase>());
                                }
                                dicIdentTest_Description_ListTests[cif.Test.Identification].Add(cif.Test);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return dicIdentTest_Description_ListTests;
        }

        /// <summary>
        /// Brings a control's ListTests in line with its tree children. With a negative index the
        /// list is cleared and rebuilt from the children in order. Otherwise only the child at
        /// a_iIndex is inserted there, and the list is renumbered.
        /// </summary>
        protected void UpdateListTreeItemAdd(TreeItem ti, int a_iIndex = -1)
        {
            TestControlDataObject tcdo = ti.Data as TestControlDataObject;
            if (tcdo != null)
            {
                // The rebuild depends on the tree children already being in their final order,
                // which IterateAllChildrenAdd ensures by adding the children first.
                if (a_iIndex < 0)
                {
                    if (tcdo.Data.ListTests.Value.Count > 0)
                    {
                        tcdo.Data.ListTests.ClearList(true);
                    }
                    // Add 
                    int i = 0;
                    foreach (TreeItem child in ti.Items)
                    {
                        DataObjectBase dob = child.Data as DataObjectBase;
                        tcdo.Data.ListTests.Insert(-1, i++, dob.IdentTestExt);
                    }
                }
                else
                {
                    // Used after DoSyncAddTests has put the new child at a_iIndex. If that index
                    // was past the end, the child was appended instead.
                    DataObjectBase dob = ti.Items[a_iIndex].Data as DataObjectBase;
                    tcdo.Data.ListTests.Insert(a_iIndex, 0, dob.IdentTestExt);
                    tcdo.Data.ListTests.ReArrange(false);
                }
            }
        }

        /// <summary>
        /// Removes the ListTests entry at the given index. The tree child at that index must be
        /// removed separately, as DoSyncDelTests does.
        /// </summary>
        protected void UpdateListTreeItemDel(TreeItem ti, int a_iIndex)
        {
            TestControlDataObject tcdo = ti.Data as TestControlDataObject;
            if (tcdo != null)
            {
                tcdo.Data.ListTests.RemoveAt(a_iIndex, true);
            }
        }

        /// <summary>
        /// Creates a tree item for a new instance of the same file as a_dob. The instance is taken
        /// from the loaded-file bucket, so the file gets another use. It returns null when the file
        /// is not registered or its type is neither a control nor an instruction.
        /// </summary>
        protected TreeItem CreateTreeItemFrom(DataObjectBase a_dob)
        {
            // The file name key must match the registry key exactly, as given by
            // DataRoot.FileName.
            if (m_dicLoadedTestFiles.ContainsKey(a_dob.DataRoot.FileName))
            {
                // Add item based on loaded files
                CTestLoader.ItemLoadedFile clf = m_dicLoadedTestFiles[a_dob.DataRoot.FileName].CreateAndAddNewInstance(null);
                if (clf.Test is CTestControl.CWrapperTestControl)
                {
                    // Create TestControlDataObject
                    TreeItem tiNew = new TreeItem()
                    {
                        Data = new TestControlDataObject(this)
                        {
                            Data = (CTestControl.CWrapperTestControl)clf.Test,
                            Caption = ((CTestControl.CWrapperTestControl)clf.Test).Ref.Header.Name,
                            IsInvalid = false,
                            IsChanged = false,
                            IsRoot = false
                        },
                        ToolTip = ((CTestControl.CWrapperTestControl)clf.Test).ToString()
                    };
                    tiNew.IsSelectedChanged += OnSelectedTreeNode;
                    return tiNew;
                }
                else if (clf.Test is CWrapperTestInstruction)
                {
                    TreeItem tiNew = new TreeItem()
                    {
                        Data = new TestInstructionDataObject(this)
                        {
                            Data = (CWrapperTestInstruction)clf.Test,
                            Caption = ((CWrapperTestInstruction)clf.Test).Ref.Header.Name,
                            IsInvalid = false,
                            IsChanged = false,
                            IsRoot = false
                        },
                        ToolTip = ((CWrapperTestInstruction)clf.Test).ToString()
                    };
                    tiNew.IsSelectedChanged += OnSelectedTreeNode;
                    return tiNew;
                }
            }
            return null;
        }

        /// <summary>
        /// Detaches a_dob and deletes its instance from the file's bucket. The file must be
        /// registered, because the indexer throws KeyNotFoundException otherwise.
        /// </summary>
        protected bool DeleteTreeItemFrom(DataObjectBase a_dob)
        {
            a_dob.RemoveFromChangeHandler();

            return m_dicLoadedTestFiles[a_dob.DataRoot.FileName].Delete(a_dob.IdentTestExt);
        }

        /// <summary>
        /// Recursively creates a mirror of ti's subtree under tiRoot, with new instances for every
        /// node. Children are added before UpdateListTreeItemAdd rebuilds the new node's ListTests
        /// from them.
        /// </summary>
        protected void IterateAllChildrenAdd(TreeItem tiRoot, TreeItem ti)
        {
            TreeItem tiNew = CreateTreeItemFrom(ti.Data as DataObjectBase);

            tiRoot.Items.Add(tiNew);

            foreach (TreeItem child in ti.Items)
            {
                IterateAllChildrenAdd(tiNew, child);
            }

            // For an instruction node this call does nothing, because only TestControlDataObject
            // nodes have ListTests.
            UpdateListTreeItemAdd(tiNew);
        }

        /// <summary>
        /// Recursively releases a removed subtree: it stops listening for selection and frees each
        /// node's file instance. The tree items themselves are removed by the caller.
        /// </summary>
        protected void IterateAllChildrenDel(TreeItem tiDel)
        {
            tiDel.IsSelectedChanged -= OnSelectedTreeNode;
            bool bDel = DeleteTreeItemFrom(tiDel.Data as DataObjectBase);

            foreach (TreeItem child in tiDel.Items)
            {
                IterateAllChildrenDel(child);
            }
        }

        /// <summary>
        /// Mirrors an added test into another instance of a multi-used control. The target is found
        /// by its IdentTestExt and the added object by reference. The clone is built under a
        /// temporary root, then moved to the target and registered in its ListTests. Failures are
        /// shown in a message box.
        /// </summary>
        protected void DoSyncAddTests(string a_IdentTestExt_TargetObj, int a_iIndex, DataObjectBase a_dobAddObj)
        {
            try
            {
                TreeItem tiObj = FindKeyObject(a_IdentTestExt_TargetObj, Tree, true); // ParentObj
                TreeItem tiAdd = FindKeyObject(a_dobAddObj, Tree); // Obj to add
                TreeItem tiTmpRoot = new TreeItem();
                // The temporary root only holds the new subtree, so it can be taken from Items[0]
                // below.
                IterateAllChildrenAdd(tiTmpRoot, tiAdd);

                // An index out of range appends. UpdateListTreeItemAdd still inserts into
                // ListTests at the given index.
                if ((a_iIndex >= 0) && (a_iIndex < tiObj.Items.Count))
                {
                    tiObj.Items.Insert(a_iIndex, tiTmpRoot.Items[0]);
                }
                else
                {
                    tiObj.Items.Add(tiTmpRoot.Items[0]);
                }

                // Marks the target as changed when its working copy now differs from its original.
                UpdateListTreeItemAdd(tiObj, a_iIndex);

                DataObjectBase dobObj = tiObj.Data as DataObjectBase;
                // Check Change !
                dobObj.CheckChanged();
            }
            catch (Exception ex)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show("DoSyncAddTests() fails - " + ex.Message);
            }
        }

        /// <summary>
        /// Mirrors a removal into another instance: the child at a_iIndex is released, its
        /// ListTests entry is removed, and then the tree item is removed. Failures, including an
        /// index out of range, are swallowed.
        /// </summary>
        protected void DoSyncDelTests(string a_IdentTestExt_TargetObj, int a_iIndex)
        {
            try
            {
                TreeItem tiObj = FindKeyObject(a_IdentTestExt_TargetObj, Tree, true); // ParentObj
                // Only the position identifies the child, so this requires the mirrored instance's
                // children to be in the same order as the edited one.
                TreeItem tiDel = tiObj.Items[a_iIndex];
                IterateAllChildrenDel(tiDel);

                UpdateListTreeItemDel(tiObj, a_iIndex);

                tiObj.Items.Remove(tiDel);

                DataObjectBase dobObj = tiObj.Data as DataObjectBase;
                // Check Change !
                dobObj.CheckChanged();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The tuple fields are the dragged item, the source parent control, the remove index, the
        /// target parent control and the insert index. A move between two different controls
        /// deletes in the other instances of the source and adds in the other instances of the
        /// target. A move inside one control reorders every other instance of it.
        /// </summary>
        protected void DoSyncTreeData((TreeItem, TestControlDataObject, int, TestControlDataObject, int) a_syncData, Dictionary<Guid, List<CWrapperTestBase>> a_dicMultiUseTestControls)
        {
            try
            {
                // A null target means the drop stayed in the same control as the source, so the
                // same-parent branch below handles it.
                a_syncData.Item4 = a_syncData.Item4 == null ? a_syncData.Item2 : a_syncData.Item4;

                // Reference comparison of data objects: different objects mean different controls,
                // even if they were loaded from the same file.
                if (a_syncData.Item4 != a_syncData.Item2)
                {
                    // Del
                    if (a_syncData.Item2 != null && a_dicMultiUseTestControls.ContainsKey(a_syncData.Item2.Identification))
                    {
                        foreach (CWrapperTestBase wtb in a_dicMultiUseTestControls[a_syncData.Item2.Identification])
                        {
                            if (a_syncData.Item2.IdentTestExt != wtb.IdentTestExt)
                            {
                                DoSyncDelTests(wtb.IdentTestExt, a_syncData.Item3);
                            }
                        }
                    }

                    // Add
                    if (a_syncData.Item4 != null && a_dicMultiUseTestControls.ContainsKey(a_syncData.Item4.Identification))
                    {
                        DataObjectBase dobAddObj = a_syncData.Item1.Data as DataObjectBase;
                        foreach (CWrapperTestBase wtb in a_dicMultiUseTestControls[a_syncData.Item4.Identification])
                        {
                            if (a_syncData.Item4.IdentTestExt != wtb.IdentTestExt)
                            {
                                DoSyncAddTests(wtb.IdentTestExt, a_syncData.Item5, dobAddObj);
                            }
                        }
                    }
                }
                else
                {
                    // Change Drag
                    if (a_syncData.Item2 != null && a_dicMultiUseTestControls.ContainsKey(a_syncData.Item2.Identification))
                    {
                        // Each other instance gets the same remove and insert by index on both its
                        // tree children and its ListTests, followed by renumbering, so all
                        // instances keep one order.
                        foreach (CWrapperTestBase wtb in a_dicMultiUseTestControls[a_syncData.Item2.Identification])
                        {
                            if (a_syncData.Item2.IdentTestExt != wtb.IdentTestExt)
                            {
                                TreeItem tiDoit = FindKeyObject(wtb.IdentTestExt, Tree, true); // ParentObj

                                // The item is taken before RemoveAt so that it can be reinserted
                                // at the new index. Example: moving from 3 to 1 removes position 3
                                // and inserts the item at 1.
                                TreeItem tiDel = tiDoit.Items[a_syncData.Item3];

                                tiDoit.Items.RemoveAt(a_syncData.Item3);
                                tiDoit.Items.Insert(a_syncData.Item5, tiDel);

                                ((TestControlDataObject)tiDoit.Data).Data.ListTests.RemoveAt(a_syncData.Item3, true);
                                ((TestControlDataObject)tiDoit.Data).Data.ListTests.Insert(a_syncData.Item5, 0, ((DataObjectBase)tiDel.Data).IdentTestExt);
                                ((TestControlDataObject)tiDoit.Data).Data.ListTests.ReArrange(true);

                                DataObjectBase dobDoit = tiDoit.Data as DataObjectBase;
                                // Check Change !
                                dobDoit.CheckChanged();
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }
        }



        #endregion // Sync

        #region TV1 Drag&Drop

        /// <summary>
        /// Root, dummy and deselected items cannot be dragged. Deselected items are those whose
        /// caption starts with a dot.
        /// </summary>
        private bool CanDragTV1(TreeItem a_itemToDrag)
        {
            DataObjectBase dob = a_itemToDrag.Data as DataObjectBase;
            if (dob == null)
            {
                return false;
            }
            if (dob.IsRoot)
            {
                return false;
            }
            if (dob.IsDummy)
            {
                return false;
            }
            if(!CheckCanStartDragAndDrop(a_itemToDrag))
            {
                return false;
            }
            return !dob.Caption.StartsWith("."); // DeSelected-Markers are not moveable
        }


        /// <summary>
        /// Returns Move only when the payload is a tree item or a file drop, and the target is a
        /// non-root, non-deselected test. The target must not be the dragged item or one of its
        /// ancestors. A test instruction accepts drops only near its top or bottom edge.
        /// </summary>
        private DragDropEffects CanDropTV1(System.Windows.DragEventArgs e, TreeItem dropTarget, double verticalPercentage)
        {
            object tiSourceAsObject = e.Data.GetData(typeof(TreeItem)); // Attempts to determine item to move
            DataObjectBase dobTarget = dropTarget.Data as DataObjectBase;
            if (dobTarget == null)
            {
                return DragDropEffects.None;
            }

            // A drop is allowed for a TreeItem payload or a file list from Explorer; any other
            // payload is refused.
            bool bDraggedItemIsSomething = false;
            if (tiSourceAsObject is TreeItem)
            {
                bDraggedItemIsSomething = true;
            }

            var IfTiSource = (tiSourceAsObject as TreeItem);
            if (IfTiSource?.Data is DataObjectBase)
            {
                bDraggedItemIsSomething = true;
            }

            // Files from Explorer are accepted here by format only. Their type is checked later in
            // DropTV1.
            if (e.Data.GetDataPresent(System.Windows.DataFormats.FileDrop))
            {
                bDraggedItemIsSomething = true;
            }


            if (!bDraggedItemIsSomething)
            {
                return DragDropEffects.None;
            }
            if (dropTarget == null)
            {
                return DragDropEffects.None; // no target to move
            }
            if (dropTarget == null || !(dropTarget.Data is DataObjectBase))
            {
                return DragDropEffects.None; //TreeItem not DataObject
            }
            // The root cannot be a drop target, so nothing can be placed beside it.
            if (((DataObjectBase)dropTarget.Data).IsRoot)
            {
                return DragDropEffects.None; // only if not root object
            }
            // Stops an item from being dropped onto itself or into its own subtree.
            if (dropTarget.IsAncestorOfOrEqualTo(tiSourceAsObject))
            {
                return DragDropEffects.None; // Ancestors not allowed to move
            }
            // Between 18 and 82 percent of the height counts as dropping into the item, which
            // instructions cannot hold. Example: 50 percent on an instruction is refused, and 10
            // percent is allowed and later inserts before it.
            if (dobTarget is TestInstructionDataObject && (verticalPercentage <= 82 && verticalPercentage >= 18))
            {
                // Drop into testintruction not allowed
                return DragDropEffects.None;
            }
            if(!CanDropThisObject(dropTarget,(tiSourceAsObject as TreeItem)))
            {
                return DragDropEffects.None; 
            }
            // A deselected target refuses drops, so nothing lands in or next to it.
            return dobTarget.Caption.StartsWith(".") ? DragDropEffects.None : DragDropEffects.Move; // DeSelected testfile are not moveable in and behind

        }

        /// <summary>
        /// Handles a drop. Files from Explorer are handed to the nearest test control's
        /// InsertTests. A tree item is moved before, after or into the target, depending on the
        /// drop height. Errors are shown in a message box, and false is returned.
        /// </summary>
        private bool DropTV1(System.Windows.DragEventArgs e, TreeItem dropTarget, double verticalPercentage)
        {
            try
            {
                object tiSourceAsObject = e.Data.GetData(typeof(TreeItem)); // Attempts to determine item to move
                TreeItem tiSource = tiSourceAsObject as TreeItem;
                // add from explorer
                if (tiSource == null)
                {
                    // Without a TreeItem the payload must be a file list. Any other payload ends
                    // the drop with false.
                    string[] strDropFiles = e.Data.GetData(System.Windows.DataFormats.FileDrop) as string[];
                    if (strDropFiles == null)
                    {
                        return false;
                    }
                    
                    List<CTestLoader> noChange = new List<CTestLoader>();
                    // Each file gives either a loader or an error loader, so InsertTests receives
                    // one entry per dropped file and can report the bad ones.
                    foreach (string strFile in strDropFiles)
                    {
                        Type typFile = DetermineTypTestFile(strFile);
                        if((typFile != null) && typFile.IsSubclassOf(typeof(CTestBase)))
                        {
                            noChange.Add(GetTestDataFromFile(strFile));
                        }
                        else
                        {
                            noChange.Add(new CTestLoader(new CTestLoader.LoadError() { State = CTestLoader.LoadError.States.Exception, Text = m_rm.getString("strCantLoadTestFile_TypNotValid").Replace("$TEXT$", strFile) }));
                        }
                    }

                    // An instruction target has no ListTests, so its parent control receives the
                    // files.
                    TestControlDataObject tcdoCheck = dropTarget.Data as TestControlDataObject;
                    if (tcdoCheck == null)
                    {
                        tcdoCheck = dropTarget.Parent.Data as TestControlDataObject;
                    }
                    if(tcdoCheck != null && noChange.Count != 0)
                    {
                        tcdoCheck.InsertTests(noChange);
                        return true;
                    }
                    return false;
                }

                // Checked again at drop time, because the payload is read anew from the drag data.
                if (dropTarget.IsAncestorOfOrEqualTo(tiSourceAsObject))
                {
                    return false;
                }

                // Rejects a move that would place a test control under itself or under a control
                // loaded from the same file.
                if(!CanMoveDraggedObject(dropTarget, (tiSourceAsObject as TreeItem)))
                {
                    throw new Exception("DropTV1 fails: circular dependencies detected");
                }



                // Move source item into parent under the target
                TreeItem tiParentOfSource = tiSource.Parent;
                // The old index is recorded before removal, because UpdateTestControlData removes
                // the ListTests entry at that same position.
                int iIdxRemove = tiSource.Parent.Items.IndexOf(tiSource);
                tiSource.Parent.Items.Remove(tiSource);

                // Below 20 percent inserts before the target, above 80 percent after it, and
                // anything else inserts into it. The insert index is read after insertion.
                // Example: moving a sibling from index 1 to before the item at index 3 first
                // removes it, which shifts the target to 2, so 2 is recorded.
                if (verticalPercentage < 20) // Percent
                {
                    TreeItemList tilTarget = dropTarget.Parent.Items;
                    int iIdxTarget = tilTarget.IndexOf(dropTarget);
                    tilTarget.Insert(iIdxTarget, tiSource);

                    int iIdxInsert = dropTarget.Parent.Items.IndexOf(tiSource);

                    UpdateTestControlData(tiParentOfSource, iIdxRemove, dropTarget.Parent, iIdxInsert, tiSource);
                }
                else if (verticalPercentage > 80) // Percent
                {
                    // Inserting at the target's index plus one places the item directly after it.
                    TreeItemList tilTarget = dropTarget.Parent.Items;
                    int iIdxTarget = tilTarget.IndexOf(dropTarget);
                    tilTarget.Insert(iIdxTarget + 1, tiSource);

                    int iIdxInsert = dropTarget.Parent.Items.IndexOf(tiSource);

                    UpdateTestControlData(tiParentOfSource, iIdxRemove, dropTarget.Parent, iIdxInsert, tiSource);
                }
                else
                {
                    dropTarget.Items.Add(tiSource); // Drop invalid on purpose

                    int iIdxInsert = dropTarget.Parent.Items.IndexOf(tiSource);

                    UpdateTestControlData(tiParentOfSource, iIdxRemove, dropTarget, iIdxInsert, tiSource);
                }

                return true;
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message, "TROVIS 4 - AutoTestAddOnV2");
            }
            return false;
        }

        /// <summary>
        /// Collects the Identification and file name of every test control in the dragged subtree
        /// and checks that none of them is an ancestor of the drop target.
        /// </summary>
        private bool CanMoveDraggedObject(TreeItem  a_dropTarget, TreeItem a_drag)
        {

            List<KeyValuePair<Guid, string>> listNewTestFiles = new List<KeyValuePair<Guid, string>>();

            // The dragged item's own data is included when it is a control, so a control cannot be
            // dropped inside its own file's instances either.
            List<TreeItem> dependenciesToAdd = a_drag.FindAllTreeItemTypOf(typeof(DataObjectBase));

            foreach (var ti in dependenciesToAdd)
            {
                TestControlDataObject tcdo = ti.Data as TestControlDataObject;
                if (tcdo != null)
                {
                    listNewTestFiles.Add(new KeyValuePair<Guid, string>(tcdo.Data.Identification, tcdo.Data.FileName));
                }
            }
            return CanPerformTreeNodeOperationOnThisInsertPoint(a_dropTarget, listNewTestFiles);
        }

        /// <summary>
        /// Like the Ext version, but keeps one wrapper per Identification, taken from the first
        /// instance of each multi-used file. A second file with the same Identification makes Add
        /// throw, and the entries collected so far are returned.
        /// </summary>
        protected Dictionary<Guid, CWrapperTestBase> CreateListOfMultiUseTestsInProject(Type a_typ)
        {
            Dictionary<Guid, CWrapperTestBase> dicIdentTest_Description_ListTests = new Dictionary<Guid, CWrapperTestBase>();
            try
            {
                foreach (var kvp in m_dicLoadedTestFiles)
                {
                    if (kvp.Value.CountUsedFiles > 1)  // mehr als nur eine File, dann wird es auch irgendwo mehrfach genutzt
                    {
                        if (kvp.Value.List[0].Test.GetType() == a_typ)
                        {
                            dicIdentTest_Description_ListTests.Add(kvp.Value.List[0].Test.Identification, kvp.Value.List[0].Test);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return dicIdentTest_Description_ListTests;
        }

        /// <summary>
        /// Returns the DataRoot of each ancestor that holds a DataObjectBase, in the order
        /// BuildListAncestors produces them.
        /// </summary>
        protected List<CTestBase> CreateAncestorsFrom(TreeItem a_ti)
        {
            List<TreeItem> listAncestors = new List<TreeItem>();
            a_ti.BuildListAncestors(listAncestors);

            List<CTestBase> listCTestBase = new List<CTestBase>();
            foreach (TreeItem tiAncestor in listAncestors)
            {
                if (tiAncestor.Data != null && tiAncestor.Data is DataObjectBase)
                {
                    listCTestBase.Add(((DataObjectBase)tiAncestor.Data).DataRoot);
                }
            }

            return listCTestBase;
        }

        protected bool CheckCanStartDragAndDrop( TreeItem a_draggedObject)
        {
            return true;
        }




        private bool CanDropThisObject(TreeItem a_dropTarget, TreeItem a_draggedObject)
        {
            return true;
        }

        /// <summary>
        /// Moves the ListTests entry that belongs to a dragged tree item from the source control to
        /// the target control, or to its new position inside the same control. It then mirrors the
        /// move into other instances of multi-used controls. Exceptions are swallowed.
        /// </summary>
        protected void UpdateTestControlData(TreeItem a_parentSourceObject, int a_iIdxRemove, TreeItem a_parentDropTarget, int a_iIdxInsert, TreeItem a_draggedObject)
        {
            try
            {
                (TreeItem, TestControlDataObject, int, TestControlDataObject, int) a_syncData = (a_draggedObject, null, a_iIdxRemove, null, a_iIdxInsert);

                // The entry and its key name, absolute path and repetition are captured from the
                // source before RemoveAt, so they can be reinserted unchanged.
                CTestControl.CWrapperTestControl.CWrapperItemTest wTestItem = null;
                (bool, string, string, UInt32) tupleParameters = (false, "", "", 0);

                if (a_parentSourceObject != null)
                {
                    TestControlDataObject tcdoParent = a_parentSourceObject.Data as TestControlDataObject;
                    if (tcdoParent != null)
                    {
                        CTestControl.CWrapperTestControl tcData = tcdoParent.Data;
                        string strPath = Path.GetDirectoryName(tcdoParent.DataRoot.FileName);

                        // The tree item has already been removed, so a_iIdxRemove still points at
                        // its entry in ListTests.
                        wTestItem = tcData.ListTests[a_iIdxRemove];
                        // This copy some item information as a layer to remove this from ListTests The CTestLoader.ConvertToRelativePathToParent in ListTests.RemoveAt is destroying the layered strings ... 
                        tupleParameters.Item2 = wTestItem.Ref.KeyNameTestFile;
                        tupleParameters.Item3 = CTestLoader.ConvertToAbsolutePathToParent(strPath, tcdoParent.Data.Ref.DicTestFiles[wTestItem.Ref.KeyNameTestFile]);
                        tupleParameters.Item4 = wTestItem.Ref.TestRepetition;
                        tupleParameters.Item1 = true;

                        // The second argument false is also used by DeleteTest for a single
                        // removal, while the sync helpers pass true.
                        tcData.ListTests.RemoveAt(a_iIdxRemove, false);
                        // Same parent: the entry is reinserted at the new index with the saved
                        // data, and the target branch below is skipped.
                        if (a_parentSourceObject == a_parentDropTarget)
                        {
                            tcData.ListTests.Insert(a_iIdxInsert, wTestItem.ID,wTestItem.IdentTestExt, tupleParameters.Item2, tupleParameters.Item3, strPath, tupleParameters.Item4);
                        }

                        tcdoParent.ChangeNotice("Drag&Drop-ParameterSource-UpdateTestControlData");
                        a_syncData.Item2 = tcdoParent;
                    }
                }
                // A different parent receives the entry with its path made relative to the
                // target's directory. This needs a source control, because wTestItem is only set
                // there.
                if ((a_parentDropTarget != null) && (a_parentSourceObject != a_parentDropTarget))
                {
                    TestControlDataObject tcdoTarget = a_parentDropTarget.Data as TestControlDataObject;
                    if (tcdoTarget != null)
                    {
                        CTestControl.CWrapperTestControl tcData = tcdoTarget.Data;
                        string strPath = Path.GetDirectoryName(tcdoTarget.DataRoot.FileName);

                        // This what the CTestLoader.ConvertToRelativePathToParent do in the same way (and destroying it)
                        tcData.ListTests.Insert(a_iIdxInsert, wTestItem.ID, wTestItem.IdentTestExt, tupleParameters.Item2, tupleParameters.Item3, strPath, tupleParameters.Item4);

                        tcdoTarget.ChangeNotice("Drag&Drop-Target-UpdateTestControlData");
                        a_syncData.Item4 = tcdoTarget;
                    }
                }

                // Sync runs only when the source or the target control is used more than once in
                // the project.
                var dicMultiUseTestControls = CreateListOfMultiUseTestsInProjectExt(typeof(CTestControl.CWrapperTestControl));

                if ((a_syncData.Item2 != null && dicMultiUseTestControls.ContainsKey(a_syncData.Item2.Identification)) ||
                (a_syncData.Item4 != null && dicMultiUseTestControls.ContainsKey(a_syncData.Item4.Identification)))
                {
                    // The dragged item is found again by ident, so the sync adds the item that is
                    // actually in the tree now.
                    TreeItem tiSyncObj = FindKeyObject(wTestItem.IdentTestExt, Tree, true); // SyncObj
                    if(a_syncData.Item1 != tiSyncObj)
                    {
                        a_syncData.Item1 = tiSyncObj;
                    }
                    DoSyncTreeData(a_syncData, dicMultiUseTestControls);
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion TV1 Drag&Drop

        #region Build Tree

        /// <summary>
        /// Adds the children of a loader hierarchy node to the tree. Nested controls recurse. A
        /// control child without a ListHierarchie is not added. Each node's wrapper comes from
        /// GetReferenceTestFile, so its file must already be in m_dicLoadedTestFiles.
        /// </summary>
        private void BuildTree(TreeItemList tree, CTestLoader.CItemTestHierarchie item)
        {
            // The instruction branch at the end handles a single instruction passed directly,
            // without a parent control.
            if (item.Test is CTestControl.CWrapperTestControl && item.ListHierarchie != null)
            {
                foreach (CTestLoader.CItemTestHierarchie child in item.ListHierarchie)
                {
                    // Every node subscribes to IsSelectedChanged, so selecting it updates the
                    // editor through OnSelectedTreeNode.
                    if (child.Test is CTestControl.CWrapperTestControl && child.ListHierarchie != null)
                    {
                        CTestControl.CWrapperTestControl wtc = (CTestControl.CWrapperTestControl)GetReferenceTestFile(typeof(CTestControl.CWrapperTestControl), child.Test.IdentTestExt, child.Test.FileName);
                        TreeItem tiNew = new TreeItem()
                        {
                            Data = new TestControlDataObject(this)
                            {
                                Data = wtc,
                                IsInvalid = false,
                                IsChanged = false
                            },
                            ToolTip = wtc.ToString()
                        };
                        tiNew.IsSelectedChanged += OnSelectedTreeNode;
                        tree.Add(tiNew);
                        BuildTree(tiNew.Items, child);
                    }
                    else if (child.Test is CWrapperTestInstruction)
                    {
                        // Instructions are leaves, so there is no recursion here.
                        CWrapperTestInstruction wti = (CWrapperTestInstruction)GetReferenceTestFile(typeof(CWrapperTestInstruction), child.Test.IdentTestExt, child.Test.FileName);
                        TreeItem tiNew = new TreeItem()
                        {
                            Data = new TestInstructionDataObject(this)
                            {
                                Data = wti,
                                IsInvalid = false,
                                IsChanged = false
                            },
                            ToolTip = wti.ToString()
                        };
                        tiNew.IsSelectedChanged += OnSelectedTreeNode;
                        tree.Add(tiNew);
                    }
                }
            }
            else if (item.Test is CWrapperTestInstruction)
            {
                CWrapperTestInstruction wti = (CWrapperTestInstruction)GetReferenceTestFile(typeof(CWrapperTestInstruction), item.Test.IdentTestExt, item.Test.FileName);
                TreeItem tiNew = new TreeItem()
                {
                    Data = new TestInstructionDataObject(this)
                    {
                        Data = wti,
                        IsInvalid = false,
                        IsChanged = false
                    },
                    ToolTip = wti.ToString()
                };
                tiNew.IsSelectedChanged += OnSelectedTreeNode;
                tree.Add(tiNew);
            }
        }

        /// <summary>
        /// Builds a hidden root with one top-level item for the loader's top test, and returns it
        /// with the build time in milliseconds. On failure a message box is shown and (null, 0) is
        /// returned.
        /// </summary>
        private (TreeItem, double) BuildTestTree(CTestLoader a_instTest)
        {
            // The hidden root itself holds no data. Tree and the searches iterate its Items.
            TreeItem tiRoot = new TreeItem();
            try
            {
                DateTime dtStart = DateTime.Now;

                // Only a control root is marked IsRoot, which blocks dragging it and dropping onto
                // it. An instruction at the top is not marked.
                if (a_instTest.TestHierarchie.Test is CTestControl.CWrapperTestControl && a_instTest.TestHierarchie.ListHierarchie != null)
                {
                    CTestControl.CWrapperTestControl wtc = (CTestControl.CWrapperTestControl)GetReferenceTestFile(typeof(CTestControl.CWrapperTestControl), a_instTest.TestHierarchie.Test.IdentTestExt, a_instTest.TestHierarchie.Test.FileName);
                    TreeItem tiNew = new TreeItem()
                    {
                        Data = new TestControlDataObject(this)
                        {
                            Data = wtc,
                            Caption = wtc.Ref.Header.Name,
                            IsInvalid = false,
                            IsChanged = false,
                            IsRoot = true
                        },
                        ToolTip = wtc.ToString()
                    };
                    tiNew.IsSelectedChanged += OnSelectedTreeNode;
                    tiRoot.Items.Add(tiNew);
                    BuildTree(tiNew.Items, a_instTest.TestHierarchie);
                }
                else if (a_instTest.TestHierarchie.Test is CWrapperTestInstruction)
                {
                    // The instruction's wrapper is resolved the same way as the control's, by
                    // ident and file name.
                    CWrapperTestInstruction wti = (CWrapperTestInstruction)GetReferenceTestFile(typeof(CWrapperTestInstruction), a_instTest.TestHierarchie.Test.IdentTestExt, a_instTest.TestHierarchie.Test.FileName);
                    TreeItem tiNew = new TreeItem()
                    {
                        Data = new TestInstructionDataObject(this)
                        {
                            Data = wti,
                            Caption = wti.Ref.Header.Name,
                            IsInvalid = false,
                            IsChanged = false
                        },
                        ToolTip = wti.ToString()
                    };
                    tiNew.IsSelectedChanged += OnSelectedTreeNode;
                    tiRoot.Items.Add(tiNew);
                }

                double dTimeSpanInMS = (DateTime.Now - dtStart).TotalMilliseconds;
                return (tiRoot, dTimeSpanInMS);
            }
            catch (Exception ex)
            {
                Xceed.Wpf.Toolkit.MessageBox.Show("BuildTestTree() fails - " + ex.Message);
            }
            return (null, 0);
        }

        #endregion // Build Tree

        /// <summary>
        /// Virtual hooks that only raise the matching events. A subclass can override them to
        /// change how selection, commands and log items are passed on.
        /// </summary>
        protected virtual void DoUpdateSelectedTreeNode(CTestBase a_selected)
        {
            OnSelectedTestNode?.Invoke(a_selected);
        }

        protected virtual void DoSendCommand(IProcessCommand.tagCommand a_cmd)
        {
            OnSendCommand?.Invoke(a_cmd);
        }

        protected virtual void DoSendLogItem(object a_oItem)
        {

            OnSendLogItem?.Invoke(a_oItem);
        }


        /// <summary>
        /// Marks each test instruction invalid when any of its parameter ids is missing from the
        /// database. Each test control is then marked invalid exactly when it is an ancestor of an
        /// invalid instruction, and all other controls are cleared.
        /// </summary>
        protected void UpdateInvalidTreeNodeState()
        {
            if (m_rootTreeItem != null)
            {
                CTimeHelper.Statistics stats = new CTimeHelper.Statistics("UpdateInvalidTreeNodeState", true);
                // Rebuilds the shared parameter cache before searchForTreeID reads it. A negative
                // code only means the database parameters differ from the previous call and is
                // logged.
                var iReference = m_paraCache.InitAndCheck(m_instDatabase);
                DoSendLogItem("UpdateInvalidTreeNodeState(): " + (iReference < 0 ? "ERR(" + iReference.ToString() + ")" : "OK"));

                List<TreeItem> listInvalid = new List<TreeItem>();
                stats.SetTimer("_Find_TestInstructionDataObject");
                // Example: an instruction with ParaIDs 10 and 11, where only 10 exists in the
                // database, gets one miss and becomes invalid.
                foreach (TreeItem ti in m_rootTreeItem.FindAllTreeItemTypOf(typeof(TestInstructionDataObject)))
                {
                    TestInstructionDataObject tidao = ti.Data as TestInstructionDataObject;
                    if (tidao != null)
                    {
                        int iInvalidCount = 0;
                        foreach (KeyValuePair<int, CTestBase.CIdInfo> kvp in tidao.Data.Ref.ParaIDs)
                        {
                            if (searchForTreeID(kvp.Key, true) < 0)
                            {
                                iInvalidCount++;
                            }
                        }
                        tidao.IsInvalid = (iInvalidCount > 0);
                        if (tidao.IsInvalid)
                        {
                            listInvalid.Add(ti);
                        }
                    }
                }
                stats.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Find_TestInstructionDataObject");

                // Used as a set: every ancestor of an invalid instruction is stored once.
                Dictionary<TreeItem, Object> dicAncestors = new Dictionary<TreeItem, Object>();
                stats.SetTimer("_Find_BuildListAncestors");
                foreach (TreeItem dataTreeItem in listInvalid)
                {
                    List<TreeItem> listAncestors = new List<TreeItem>();
                    dataTreeItem.BuildListAncestors(listAncestors);
                    foreach (TreeItem ancestor in listAncestors)
                    {
                        if (!dicAncestors.ContainsKey(ancestor))
                        {
                            dicAncestors.Add(ancestor, null);
                        }
                    }
                }
                stats.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Find_BuildListAncestors");

                stats.SetTimer("_Set_InvalidFlag");
                // Every control is assigned, not only set, so a control whose subtree became valid
                // again loses the marker.
                foreach (TreeItem ti in m_rootTreeItem.FindAllTreeItemTypOf(typeof(TestControlDataObject)))
                {
                    TestControlDataObject tcdo = ti.Data as TestControlDataObject;
                    if (tcdo != null)
                    {
                        tcdo.IsInvalid = dicAncestors.ContainsKey(ti);
                    }
                }
                stats.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Single, "_Set_InvalidFlag");

                DoSendLogItem(stats.GetAllSpanInMS(CTimeHelper.TypeStatisticItem.Single));
            }
        }

        /// <summary>
        /// Recomputes changed flags and raises caption notifications according to the flags, then
        /// enables save when at least one test is changed.
        /// </summary>
        protected void UpdateTreeNode(UpdateFlags a_flagWhatToDo)
        {
            if (m_rootTreeItem != null)
            {
                DateTime dtStart = DateTime.Now;

                int iCountChanged = 0;
                foreach (TreeItem tiData in m_rootTreeItem.FindAllTreeItemTypOf(typeof(DataObjectBase)))
                {
                    DataObjectBase dobCheck = tiData.Data as DataObjectBase;
                    if (dobCheck != null)
                    {
                        // Without ChangeFlag the count stays 0, so this call disables the save
                        // command. Example: Update(UpdateFlags.Caption) alone turns save off.
                        if (a_flagWhatToDo.HasFlag(UpdateFlags.ChangeFlag))
                        {
                            dobCheck.IsChanged = !dobCheck.IsWorkingAndOriginalEqual();
                            if (dobCheck.IsChanged)
                            {
                                iCountChanged++;
                            }
                        }
                        if (a_flagWhatToDo.HasFlag(UpdateFlags.Caption))
                        {
                            dobCheck.DoPropertyChanged("Caption");
                        }
                    }
                }

                // Invoke blocks until the UI thread has applied the new state and requested a
                // requery of CanExecute, so the save button shows it.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    CanSaveCommand = iCountChanged > 0;
                    CommandManager.InvalidateRequerySuggested();
                }));

                DoSendLogItem("UpdateChangeTreeNodeState(): " + (DateTime.Now - dtStart).TotalMilliseconds.ToString("F3") + " [ms]");
            }
        }

        #endregion

        #region Common

        /// <summary>
        /// Detects the test file type from its XML content: a table named Watch_Param means a test
        /// instruction, a table named Testfiles means a test control. Instruction is checked first.
        /// It returns null for unreadable files or files with neither table.
        /// </summary>
        public static Type DetermineTypTestFile(string a_strFileName)
        {
            try
            {
                CTurboDataSet tds = new CTurboDataSet();

                tds.readXml(a_strFileName);

                if (tds.getTable("Watch_Param") != null)
                {
                    return typeof(CTestInstruction);
                }
                if (tds.getTable("Testfiles") != null)
                {
                    return typeof(CTestControl);
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Collects the files of all outdated tests, grouped by drive or share. It returns null on
        /// any exception, which the save treats as nothing to archive.
        /// </summary>
        private Dictionary<string, List<string>> EnumerateAllTestOutdatedTestFiles()
        {
            try
            {
                Dictionary<string, List<string>> tabOutdatedFiles = new Dictionary<string, List<string>>();
                FindAllTests(tabOutdatedFiles, Tree, true);
                return tabOutdatedFiles;
            }
            catch (Exception)
            {

            }
            return null;
        }

        #endregion // Common


        #region Search

        /// <summary>
        /// Rebuilds the search from scratch for each text. Position starts at 0, or -1 when nothing
        /// matched. Empty text stores null and disables the search command. The lock protects
        /// against ExecuteDoSearchCommand reading the instance at the same time.
        /// </summary>
        protected void DoSearch(string a_strSearchText)
        {
            SearchInstance instInstance = null;

            if (!String.IsNullOrEmpty(a_strSearchText))
            {
                List<TreeItem> listTreeItems = new List<TreeItem>();
                FindAllText(listTreeItems, a_strSearchText, Tree);

                instInstance = new SearchInstance
                {
                    SearchText = a_strSearchText,
                    Position = listTreeItems.Count > 0 ? 0 : -1,
                    ListSearchResult = listTreeItems
                };
            }

            lock (m_oLock)
            {
                m_SearchInstance = instInstance;
                CanSearchCommand = (m_SearchInstance != null);
            }

            ((RelayCommand)DoSearchCommand).RaiseCanExecuteChanged();
        }

        #endregion // Search

        #region Is Project Consistent?

        /// <summary>
        /// Returns false when any given Identification or file name belongs to a test control among
        /// the insert point's ancestors. This blocks inserting a control into itself.
        /// </summary>
        private bool CanPerformTreeNodeOperationOnThisInsertPoint(TreeItem a_insertPoint, List<KeyValuePair<Guid, string>> a_identList)
        {
            List<TreeItem> listRoot = new List<TreeItem>();
            // Only items whose data is exactly TestControlDataObject count, because only controls
            // can contain other tests.
            a_insertPoint.BuildListAncestors(listRoot);

            // We need the identification and filename because of the zerodimensional object
            var insertPointKeyList = listRoot.Where((x) => { return ((x.Data != null) && (x.Data.GetType() == typeof(TestControlDataObject))); }).Select((ancestor) => { return new { Identification = ((TestControlDataObject)(ancestor.Data)).Data.Identification, FileName = ((TestControlDataObject)(ancestor.Data)).Data.FileName }; });

            // The ancestor query is deferred, so it is evaluated again for each item and each
            // check.
            foreach (var item in a_identList)
            {
                if (insertPointKeyList.FirstOrDefault(x => { return x.Identification == item.Key; }) != null)
                {
                    return false;
                }
                if (insertPointKeyList.FirstOrDefault(x => { return x.FileName == item.Value; }) != null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks that loaded files can be placed under a_insertPoint. Circular placements throw.
        /// The target also must not already list a file with the same base name at a different
        /// relative path. Every failure is reported by exception, so a normal return is always
        /// true.
        /// </summary>
        private bool CanInsertLoadedTestFiles(TreeItem a_insertPoint, Dictionary<string, CTestLoader.ItemLoadedFiles> a_loadedFiles)
        {
            List<KeyValuePair<Guid, string>> listIdentifications = new List<KeyValuePair<Guid, string>>();
            foreach(CTestLoader.ItemLoadedFiles itemLoadedFiles in a_loadedFiles.Values)
            {
                foreach (CTestLoader.ItemLoadedFile itemLoadedFile in itemLoadedFiles.List)
                {
                    if (itemLoadedFile.Test != null)
                    {
                        if (itemLoadedFile.Test.GetType() == typeof(CTestControl.CWrapperTestControl))
                        {
                            listIdentifications.Add(new KeyValuePair<Guid, string>(((CTestControl.CWrapperTestControl)itemLoadedFile.Test).Identification, ((CTestControl.CWrapperTestControl)itemLoadedFile.Test).FileName));
                        }
                    }
                }
            }

            if (!CanPerformTreeNodeOperationOnThisInsertPoint(a_insertPoint, listIdentifications))
            {
                throw new Exception(m_rm.getString("strCanInsertLoadedTestFiles_circular"));
            }


            if (a_loadedFiles.Values.Count >= 1)  // es ist genau Ein Eintrag erlaubt
            {
                if ((a_insertPoint != null) && (a_insertPoint.Data != null) && (a_insertPoint.Data is TestControlDataObject))
                {
                    TestControlDataObject tcdoTarget = (TestControlDataObject)a_insertPoint.Data;

                    // Only the first bucket is checked, and only when it holds exactly one
                    // instance.
                    var itemLoadedFiles = a_loadedFiles.Values.First();
                    if(itemLoadedFiles.List.Count == 1)
                    {
                        var itemLoadedFile = itemLoadedFiles.List[0];
                        string strPath = Path.GetDirectoryName(tcdoTarget.DataRoot.FileName);
                        string strRefTestFile = Path.GetFileNameWithoutExtension(itemLoadedFile.Test.FileName);
                        string strAddPath = itemLoadedFile.Test.FileName;

                        // The key is the file name without extension. Example: "t1.xml" is looked
                        // up as "t1", and an existing entry with another relative path is
                        // rejected.
                        if (tcdoTarget.Data.Ref.DicTestFiles.ContainsKey(strRefTestFile))
                        {
                            string strNewPathAdded = CTestLoader.ConvertToRelativePathToParent(strPath, strAddPath);
                            // vergleiche ob string[] übereinstimmen
                            if (tcdoTarget.Data.Ref.DicTestFiles[strRefTestFile] != strNewPathAdded)
                            {
                                throw new Exception(m_rm.getString("strCanInsertLoadedTestFiles_notAllowed"));
                            }
                        }
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// Runs three checks, writes details to a time-stamped log file and shows a summary. Test 1
        /// compares each control's ListTests order with its tree children. Test 2 matches tree
        /// nodes against registered file instances. Test 3 checks each entry's ident and resolved
        /// file path. Notepad opens the log when anything failed.
        /// </summary>
        protected void CheckProjectConsistency()
        {
            StringBuilder sbOut = new StringBuilder();
            List<string> listMultiUseValid = new List<string>();

            List<string> listBErrors = new List<string>();
            List<KeyValuePair< string, List<List<string>>>> listOkMultiUseList = new List<KeyValuePair< string, List<List<string>>>>();


            List<KeyValuePair<TreeItem, TestControlDataObject>> listTestControl = new List<KeyValuePair<TreeItem, TestControlDataObject>>();
            // All test controls in the tree, each paired with its item, feed the multi-use checks
            // below.
            FindAllTestControls(listTestControl, Tree);


            // A Multi Use
            foreach (KeyValuePair<TreeItem, TestControlDataObject> kvp in listTestControl)
            {
                // lxO collects the ListTests idents and lxB the tree children's idents. They are
                // compared position by position after the loop.
                List<string> lxO = new List<string>();
                List<string> lxB;

                // The detailed checks run only when the working ListTests, the reference ListTests
                // and the tree children all have the same count. A mismatch is recorded as one
                // Test 3 failure.
                if (kvp.Value.Data.ListTests.Value.Count == kvp.Value.Data.Ref.ListTests.Count)
                {
                    if (kvp.Value.Data.ListTests.Value.Count == kvp.Key.Items.Count)
                    {
                        // Standard
                        string strRefPathFileNameTestControl = kvp.Value.DataRoot.FileName;
                        for (int r = 0; r < kvp.Value.Data.ListTests.Value.Count; r++)
                        {
                            try
                            {
                                var wit = kvp.Value.Data.ListTests[r];
                                var refItemTest = kvp.Value.Data.Ref.ListTests[r];

                                DataObjectBase dbos = kvp.Key.Items[r].Data as DataObjectBase;

                                lxO.Add(wit.IdentTestExt);

                                bool bIsIdentTestOk = false;
                                string bIdentTestOk = "";
                                // The ident is accepted when the child's file bucket holds an
                                // instance with that ident. A file missing from the registry also
                                // fails, with an empty detail.
                                if(m_dicLoadedTestFiles.ContainsKey(dbos.DataRoot.FileName))
                                {
                                    if (m_dicLoadedTestFiles[dbos.DataRoot.FileName].List.FirstOrDefault(x => x.Test.IdentTestExt == wit.IdentTestExt) != null)
                                    {
                                        bIsIdentTestOk = true;
                                    }
                                    else
                                    {
                                        bIdentTestOk = wit.IdentTestExt;
                                    }
                                }

                                bool bIsKeyNameTestFile = false;
                                string strKeyNameTestFile = "";
                                // The reference path is made absolute against the control's
                                // directory and must equal the child's file name. Dummy test files
                                // are accepted whatever their path.
                                if (kvp.Value.Data.Ref.DicTestFiles.ContainsKey(refItemTest.KeyNameTestFile))
                                {
                                    string strKeyTestFilePath = kvp.Value.Data.Ref.DicTestFiles[refItemTest.KeyNameTestFile];
                                    string strConvertedPathFileNameResult = CTestLoader.ConvertToAbsolutePathToParent(Path.GetDirectoryName(strRefPathFileNameTestControl), strKeyTestFilePath);
                                    if (strConvertedPathFileNameResult == dbos.DataRoot.FileName)
                                    {
                                        bIsKeyNameTestFile = true;
                                    }
                                    else if (dbos.DataRoot.FileName.ToUpper().Contains("_testdummy__".ToUpper())) // dies ist ein gültiger Dummy, der hier ignoriert wird!
                                    {
                                        bIsKeyNameTestFile = true;
                                    }
                                    else
                                    {
                                        strKeyNameTestFile = strConvertedPathFileNameResult + " <==> " + dbos.DataRoot.FileName;
                                    }

                                }

                                if (!bIsIdentTestOk)
                                {
                                    listMultiUseValid.Add(kvp.Value.ToString() + " fails (isIdentTestOk= " + bIsIdentTestOk.ToString() + "): " + bIdentTestOk);
                                }
                                if (!bIsKeyNameTestFile)
                                {
                                    listMultiUseValid.Add(kvp.Value.ToString() + " fails (isKeyNameTestFile=" + bIsKeyNameTestFile.ToString() + "): " + strKeyNameTestFile);
                                }
                            }
                            catch (Exception ex)
                            {
                                listMultiUseValid.Add(kvp.Value.ToString() + " fails (" + ex.Message + ")");
                            }
                        }

                    }
                    else
                    {
                        listMultiUseValid.Add(kvp.Value.ToString() + " fails (ListTests != Items)");
                    }
                }
                else
                {
                    listMultiUseValid.Add(kvp.Value.ToString() + " fails (ListTests != ListTests)");
                }

                // lxB takes every child that holds a DataObjectBase, so its count can differ from
                // lxO when the detailed checks were skipped or threw.
                lxB = new List<string>();
                foreach (TreeItem dataTreeItem in kvp.Key.Items)
                {
                    DataObjectBase dbos = dataTreeItem.Data as DataObjectBase;
                    if (dbos != null)
                    {
                        lxB.Add(dbos.IdentTestExt);
                    }
                }

                // A count difference and a content difference are labelled separately. Equal lists
                // are labelled OK, and only non-OK entries end up in listBErrors for Test 1.
                if (lxO.Count != lxB.Count)
                {
                    listOkMultiUseList.Add(new KeyValuePair<string, List<List<string>>>(kvp.Key.ToString() + " - [Anzahl unterschiedlich]", new List<List<string>>() { lxO, lxB }));
                }
                else
                {
                    int iResult = 0;
                    for (int i = 0; i < lxO.Count; i++)
                    {
                        if (lxB[i] != lxO[i])
                        {
                            iResult++;
                        }
                    }
                    if (iResult > 0)
                    {
                        listOkMultiUseList.Add(new KeyValuePair<string, List<List<string>>>(kvp.Key.ToString() + " - [nicht identisch]", new List<List<string>>() { lxO, lxB }));
                    }
                    else
                    {
                        listOkMultiUseList.Add(new KeyValuePair<string, List<List<string>>>(kvp.Key.ToString() + " - [OK]", new List<List<string>>() { lxO, lxB }));
                    }
                }
            }

            // The labels are written with the last seven characters removed, the length of the OK
            // suffix.
            foreach (KeyValuePair<string, List<List<string>>> kvp in listOkMultiUseList)
            {
                if (!kvp.Key.Contains(" - [OK]"))
                {
                    int iRest = kvp.Key.Length - " - [OK]".Length;
                    listBErrors.Add(kvp.Key.Substring(0, iRest));
                }
            }



            // C
            List<string> listOduplicate = new List<string>();
            // Filled with every registered instance ident. Idents found in the tree are removed,
            // so the keys left over are registered but not shown. A duplicate registered ident
            // makes Add throw, which ends Test 2's collection early.
            Dictionary<string, object> tabDplicate = new Dictionary<string, object>();
            try
            {
                List<DataObjectBase> listProject = new List<DataObjectBase>();
                FindAllTest(listProject, Tree);

                // Instances of every registered file are collected, whatever their use count.
                foreach (var clfs in m_dicLoadedTestFiles.Values)
                {
                    if (clfs != null)
                    {
                        foreach (var clf in clfs.List)
                        {
                            tabDplicate.Add(clf.Test.IdentTestExt, null);
                        }
                    }
                }

                // A tree node whose ident has already been removed, or was never registered, lands
                // in listOduplicate. A node used twice in the tree is reported this way.
                foreach (DataObjectBase dob in listProject)
                {
                    if (tabDplicate.ContainsKey(dob.IdentTestExt))
                    {
                        tabDplicate.Remove(dob.IdentTestExt);
                    }
                    else
                    {
                        listOduplicate.Add(dob.IdentTestExt); // Errors found!
                    }
                }
            }
            catch (Exception ex)
            {
                _ = ex.Message;
            }

            if (listBErrors.Count > 0)
            {
                sbOut.AppendLine("============================================================");
                foreach (string str in listBErrors)
                {
                    sbOut.AppendLine(str);
                }
            }
            if (listOduplicate.Count > 0)
            {
                sbOut.AppendLine("============================================================");
                foreach (string str in listOduplicate)
                {
                    sbOut.AppendLine(str);
                }
            }
            // Leftover keys are instances registered without a tree node.
            if (tabDplicate.Keys.Count > 0)
            {
                sbOut.AppendLine("============================================================");
                foreach (string str in tabDplicate.Keys)
                {
                    sbOut.AppendLine(str);
                }
            }
            if (listMultiUseValid.Count > 0)
            {
                sbOut.AppendLine("============================================================");
                foreach (string str in listMultiUseValid)
                {
                    sbOut.AppendLine(str);
                }
            }

            // Sums the entries of the failed tests. Any count above 0 means sbOut got content, so
            // the log file exists when Notepad is started.
            int iCountTotal = 0;
            DateTime dtNow = DateTime.Now;
            // The name is ErrorsConsistency_ followed by the date without separators, an
            // underscore, the time without separators, and .txt, so repeated runs in different
            // seconds do not overwrite each other.
            string strFileConsistency = "ErrorsConsistency_" + dtNow.Year.ToString("D4") + dtNow.Month.ToString("D2") + dtNow.Day.ToString("D2") + "_" + dtNow.Hour.ToString("D2") + dtNow.Minute.ToString("D2") + dtNow.Second.ToString("D2") + ".txt";
            string strPathFileNameLog = Path.Combine(AppHelper.GetSpecialPaths("ErrorLogs"), strFileConsistency);

            StringBuilder sbOut2 = new StringBuilder();
            sbOut2.AppendLine("Consistency Check");
            sbOut2.AppendLine("======================");
            sbOut2.AppendLine();

            if (listBErrors.Count == 0)
            {
                // no errors test
                sbOut2.AppendLine("Test 1 - OK");
            }
            else
            {
                sbOut2.AppendLine("Test 1 - fails");
                iCountTotal += listBErrors.Count;
            }

            if (listOduplicate.Count == 0 && tabDplicate.Keys.Count == 0)
            {
                // no errors test
                sbOut2.AppendLine("Test 2 - OK");
            }
            else
            {
                sbOut2.AppendLine("Test 2 - fails");
                iCountTotal += listOduplicate.Count + tabDplicate.Count;
            }

            if (listMultiUseValid.Count == 0)
            {
                // no errors test
                sbOut2.AppendLine("Test 3 - OK");
            }
            else
            {
                sbOut2.AppendLine("Test 3 - fails");
                iCountTotal += listMultiUseValid.Count;
            }

            // The detail log is written only when at least one list had entries. The summary is
            // shown in every case.
            if (sbOut.Length > 0)
            {
                using (StreamWriter sw = new StreamWriter(strPathFileNameLog, false))
                {
                    sw.Write(sbOut.ToString());
                }
            }
            Xceed.Wpf.Toolkit.MessageBox.Show(sbOut2.ToString());
            // Opens the log for the user only when errors were counted.
            if (iCountTotal > 0)
            {
                System.Diagnostics.Process.Start("notepad.exe", strPathFileNameLog);
            }
        }


        #endregion // Is Project Consistent?
    }
}
