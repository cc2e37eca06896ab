/*
 * Shows the logs of test executions as a filterable tree and handles loading and saving of log
 * files. CTestLogViewModel follows the single selected container of the execution tree and
 * rebuilds its nested CTestLogTreeListModel through SetTests, carrying the current log-level
 * filter over. The tree model builds node view models on demand: GetChildren yields the nodes for
 * one level, and createTreeNodeViewModel picks a view model class from the tag's type and records
 * each one for filtering, expanding, collapsing and disposal. Toggle buttons edit the shared
 * FilterLevels collection, whose changes raise FilterChanged, and the Show flags mirror the button
 * states. Save and load open a file dialog on the calling thread and then run the control unit's
 * save manager on a background task, guarded by the SavingInProgress and LoadingInProgress flags.
 */
using log4net;
using Microsoft.Win32;
using IXRIRIO.CoreObjects;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    using Funktionstest;
    using System.Collections.Specialized;
    using System.Windows;
    using ExecutionTests.Model;
    using ExecutionTests.View;
    using ExecutionTests.ViewModel.TestLogViewModels;

    /// <summary>
    /// Holds the log tree model, the toolbar commands of the log panel and the filter flags. The
    /// execution view model and the control unit passed in supply the tests to show and the manager
    /// that reads and writes log files.
    /// </summary>
    public class CTestLogViewModel : NotificationObject
    {
        /// <summary>
        /// Current tree model. SetTests disposes it and puts a new instance in its place, so any
        /// reference kept elsewhere points at a disposed model afterwards. Read it through
        /// TestLogViewModel.
        /// </summary>
        private CTestLogTreeListModel m_TestLogViewModel;
        private CTestExecutionViewModel m_TestExecutionViewModel;
        private CTestExecutionControlUnit m_TestExecutionControlUnit;
        private IBaseDatabase m_Database;
        private bool m_ShowBreakpoints;
        private bool m_ExpandRunningTests = true;
        /// <summary>
        /// Selection collection owned by this view model. It is separate from the execution tree's
        /// SelectedItems, which the constructor subscribes to.
        /// </summary>
        private ObservableCollection<IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View.TreeNode> m_selectedItems = new();

        /***************************************************************
		* Public Properties
		***************************************************************/
        #region public properties

        public ICommand ToggleFilterErrorCommand { get; set; }
        /// <summary>
        /// All three toggle commands run ToggleFilter. The command parameter is the ToggleButton
        /// itself, and its Tag string names the ELogLevel the button stands for.
        /// </summary>
        public ICommand ToggleFilterWarningCommand { get; set; }
        public ICommand ToggleFilterInfoCommand { get; set; }

        /// <summary>
        /// Saving is gated by CanSaveLogs and both load commands by CanLoadLogs. A running save
        /// blocks saving and loading, while a running load blocks only loading.
        /// </summary>
        public ICommand SaveLogsCommand { get; set; }
        public ICommand LoadLogsCommand { get; set; }
        public ICommand LoadLogsNewTabCommand { get; set; }

        /// <summary>
        /// Both commands are enabled only while the tree model has at least one root test.
        /// </summary>
        public ICommand ExpandAllCommand { get; set; }
        public ICommand CollapseAllCommand { get; set; }

        private bool m_SavingInProgress;
        /// <summary>
        /// Set to true and back to false inside the save task, and read by CanSaveLogs and
        /// CanLoadLogs. PropertyChanged is raised only when the value actually changes.
        /// </summary>
        public bool SavingInProgress
        {
            get { return m_SavingInProgress; }
            set
            {
                if (value != m_SavingInProgress)
                {
                    m_SavingInProgress = value;
                    OnPropertyChanged("SavingInProgress");
                }
            }
        }

        private bool m_LoadingInProgress;
        /// <summary>
        /// Set around the background load in loadLogs. CanLoadLogs reads it, so a second load
        /// cannot start while one is running.
        /// </summary>
        public bool LoadingInProgress
        {
            get { return m_LoadingInProgress; }
            set
            {
                if (value != m_LoadingInProgress)
                {
                    m_LoadingInProgress = value;
                    OnPropertyChanged("LoadingInProgress");
                }
            }
        }

        /// <summary>
        /// Error and Warning start checked and Info unchecked, which matches the model's initial
        /// FilterLevels of CRITICAL, ERROR and WARNING. ToggleFilter keeps these flags in step with
        /// the collection.
        /// </summary>
        private bool m_ShowErrorLogs = true;
        public bool ShowErrorLogs
        {
            get { return m_ShowErrorLogs; }
            set
            {
                if (value != m_ShowErrorLogs) { m_ShowErrorLogs = value; OnPropertyChanged("ShowErrorLogs"); }
            }
        }


        private bool m_ShowWarningLogs = true;
        public bool ShowWarningLogs
        {
            get { return m_ShowWarningLogs; }
            set
            {
                if (value != m_ShowWarningLogs) { m_ShowWarningLogs = value; OnPropertyChanged("ShowWarningLogs"); }
            }
        }


        private bool m_ShowInfoLogs = false;
        public bool ShowInfoLogs
        {
            get { return m_ShowInfoLogs; }
            set
            {
                if (value != m_ShowInfoLogs) { m_ShowInfoLogs = value; OnPropertyChanged("ShowInfoLogs"); }
            }
        }

        /// <summary>
        /// ToggleFilter sets this to true whenever the filter set becomes empty and to false when
        /// any level button is checked. Checking it clears the other three flags.
        /// </summary>
        private bool m_ShowAllLogs;
        public bool ShowAllLogs
        {
            get { return m_ShowAllLogs; }
            set
            {
                if (value != m_ShowAllLogs) { m_ShowAllLogs = value; OnPropertyChanged("ShowAllLogs"); }
            }
        }
        #endregion
        /// <summary>
        /// The setter raises PropertyChanged even for the same instance, so bindings re-read the
        /// tree each time SetTests assigns a new model.
        /// </summary>
        public CTestLogTreeListModel TestLogViewModel
        {
            get { return m_TestLogViewModel; }
            set
            {
                m_TestLogViewModel = value;

                OnPropertyChanged("TestLogViewModel");
            }
        }
        #region Selection
        public ObservableCollection<View.TreeNode> SelectedItems
        {
            get { return m_selectedItems; }
        }
        #endregion
        /***************************************************************
		* Constructors
		***************************************************************/
        #region Constructors

        public CTestLogViewModel(CTestExecutionViewModel a_TestExecutionViewModel, IBaseDatabase a_Database, CTestExecutionControlUnit a_TestExecutionControlUnit) : base()
        {
            m_TestExecutionViewModel = a_TestExecutionViewModel;
            m_TestExecutionControlUnit = a_TestExecutionControlUnit;
            m_Database = a_Database;

            // Starts with no root tests and the default filters until a selection arrives from the
            // execution tree.
            m_TestLogViewModel = new CTestLogTreeListModel(this);
            TestLogViewModel.FilterLevels.AllowDuplicates = false;

            // Every change of the execution tree's selection goes to
            // SelectedItems_CollectionChanged, which can rebuild the log tree.
            m_TestExecutionViewModel.TestTreeListViewModel.SelectedItems.CollectionChanged += SelectedItems_CollectionChanged;

            // The toggle commands can always execute. Their real checks happen inside
            // ToggleFilter.
            ToggleFilterErrorCommand = new RelayCommand(this.ToggleFilter, p => true);
            ToggleFilterWarningCommand = new RelayCommand(this.ToggleFilter, p => true);
            ToggleFilterInfoCommand = new RelayCommand(this.ToggleFilter, p => true);
            SaveLogsCommand = new RelayCommand(SaveLogs, CanSaveLogs);
            LoadLogsCommand = new RelayCommand(LoadLogs, CanLoadLogs);
            ExpandAllCommand = new RelayCommand(ExpandAll, CanCollapeOrExpand);
            CollapseAllCommand = new RelayCommand(CollapseAll, CanCollapeOrExpand);
            LoadLogsNewTabCommand = new RelayCommand(LoadLogsNewTab, CanLoadLogs);

        }

        private void M_TestExecutionControlUnit_ControlUnitRunningStatusChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /***************************************************************
		* Event Handlers
		***************************************************************/
        #region Event Handlers
        private void SelectedItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            var currentSelections = (ObservableCollection<IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View.TreeNode>)sender;
            // When more than one node is selected, the log tree keeps what it shows. When nothing
            // is selected, FirstOrDefault yields null and the next check returns.
            if (currentSelections == null || currentSelections.Count() > 1) return;

            var selectedModel = (CExecutionContainerBaseViewModel?)currentSelections.FirstOrDefault()?.Tag;
            if (selectedModel == null) return;

            // The single selected container becomes the only root of a freshly built log tree.
            SetTests(new List<CExecutionContainerBase>() { selectedModel.ExecutionContainer });
        }
        #endregion

        /***************************************************************
		* Public Methods
		* e.g. XY-Functionalities, that can be called by the user
		***************************************************************/
        #region Public operations

        private void ToggleFilter(object toggleButton)
        {
            // The ToggleButton arrives as the command parameter. Its IsChecked state decides
            // whether to add or remove levels, and its Tag decides which levels.
            var _mToggleButton = (ToggleButton)toggleButton;

            if (_mToggleButton is null) return;
            // IsChecked is a nullable bool. The pattern needs a definite true or false, so a
            // button in the indeterminate state leaves the filters unchanged.
            if (_mToggleButton?.IsChecked is not bool checkedState) return;

            // The Tag string is parsed by name into ELogLevel.
            var eValue = (ELogLevel?)Enum.Parse(typeof(ELogLevel), (string)_mToggleButton.Tag);


            if (eValue is null) return;

            // Each button stands for a group of levels: ERROR also covers CRITICAL, and INFO also
            // covers DEBUG. Any other level, such as NOTSET for the show-all button, keeps the
            // empty list, so the AddRange and RemoveRange below change nothing for it.
            var filterPatterns = new List<ELogLevel>();
            switch(eValue)
            {
                case ELogLevel.ERROR:
                    filterPatterns = new List<ELogLevel>() { ELogLevel.ERROR, ELogLevel.CRITICAL };
                    break;

                case ELogLevel.WARNING:
                    filterPatterns = new List<ELogLevel>() { ELogLevel.WARNING };
                    break;

                case ELogLevel.INFO:
                    filterPatterns = new List<ELogLevel>() { ELogLevel.INFO, ELogLevel.DEBUG };
                    break;
            }



            // Worked example: starting from CRITICAL, ERROR and WARNING, unchecking Error removes
            // ERROR and CRITICAL and leaves WARNING. Checking Info then adds INFO and DEBUG,
            // giving WARNING, INFO and DEBUG.
            if (checkedState)
            {
                TestLogViewModel.FilterLevels.AddRange(filterPatterns);
            }
            else
            {
                TestLogViewModel.FilterLevels.RemoveRange(filterPatterns);
            }

            // Checking show-all empties the filter set, which Filter treats as showing every node,
            // and unchecks the three level buttons through their flags. Unchecking show-all
            // changes nothing here.
            if (eValue == ELogLevel.NOTSET)
            {
                if (checkedState)
                {
                    TestLogViewModel.FilterLevels.Clear();

                    ShowErrorLogs = false;
                    ShowWarningLogs = false;
                    ShowInfoLogs = false;
                }
            }
            else if (checkedState)
            {
                // Checking any level button turns show-all off.
                ShowAllLogs = false;
            }

            // An empty filter set already shows everything, so show-all is switched on to match.
            // For example, with only WARNING left, unchecking Warning empties the set and
            // ShowAllLogs becomes true.
            if (TestLogViewModel.FilterLevels.Count == 0)
            {
                ShowAllLogs = true;
            }

        }

        /// <summary>
        /// Saving needs three things: no save already running, a control unit whose status is
        /// anything but NotRunning, and a non-null container list. A running load does not block
        /// saving.
        /// </summary>
        public bool CanSaveLogs(object o) { return !SavingInProgress && m_TestExecutionControlUnit.ControlUnitRunningStatus != EControlUnitRunningStatus.NotRunning && m_TestExecutionControlUnit.ExecutionContainers != null; }

        /// <summary>
        /// Asks for a target file and then hands the control unit's current containers to the save
        /// manager on a pool thread. Errors are shown in a message box.
        /// </summary>
        public void SaveLogs(object a_includeTestData)
        {
            bool includeTestData = true;

            // The container list is read before the dialog opens, and that same reference goes to
            // the save task.
            var tests = m_TestExecutionControlUnit.ExecutionContainers;

            if (tests == null) return;

            var saveFilePath = (string)null;

            using (var saveFileDialog = new System.Windows.Forms.SaveFileDialog())
            {
                saveFileDialog.Title = "Choose a Folder to save the log Files to";
                saveFileDialog.Filter = "Log Files (*.log.xml|*.log.xml|All files (*.*)|*.*";

                // A cancelled dialog or a blank file name leaves saveFilePath null, so nothing is
                // saved.
                if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && !string.IsNullOrWhiteSpace(saveFileDialog.FileName))
                {
                    saveFilePath = saveFileDialog.FileName;
                }
            }

            if (saveFilePath != null)
            {
                // Saving runs off the UI thread, and SavingInProgress is set inside the task.
                // Until the task starts, CanSaveLogs and CanLoadLogs can still report true.
                // A failed save is reported to the user and clears the flag.
                Task.Run(() => 
                { 
                    SavingInProgress = true;
                    var saveManager = m_TestExecutionControlUnit.ExecutionLogSaveManager; 

                    try 
                    { 
                        // The chosen file name is passed as it is, and test data is always
                        // included in this call.
                        saveManager.Save(tests, saveFilePath, includeTestData, true);
                    } 
                    catch (Exception ex)
                    {
                        // The message box is shown through the dispatcher because this code runs
                        // on a pool thread. When Application.Current is null, no message is shown.
                        Application.Current?.Dispatcher.Invoke(() => MessageBox.Show(ex.Message, "Saving logs failed", MessageBoxButton.OK, MessageBoxImage.Error));
                    }
                    finally
                    { SavingInProgress = false; }
                });
            }
        }



        /// <summary>
        /// Loading is blocked while either a save or a load is running.
        /// </summary>
        public bool CanLoadLogs(object o) { return !SavingInProgress && !LoadingInProgress;
        }

        /// <summary>
        /// Button Click Method
        /// </summary>
        public void LoadLogs(object o)
        {
            // Loads the selected files into the current execution view. LoadLogsNewTab below does
            // the same into new tabs.
            loadLogs();
        }

        public void LoadLogsNewTab(object o)
        {
            loadLogs(true);
        }

        /// <summary>
        /// Used by both load commands. a_newTab decides whether the loaded containers replace the
        /// tests of the execution view or open in new tabs.
        /// </summary>
        private void loadLogs(bool a_newTab = false)
        {
            string[] selectedFiles = null;

            using var ofd = new System.Windows.Forms.OpenFileDialog();
            // Several master or container log files can be picked at once, and they are loaded in
            // one call.
            ofd.Multiselect = true;
            ofd.Filter = "Master Logs (*.log.xml)|*.log.xml|Log Container (*.tc_logs.xml;*.ts_logs.xml)|*.tc_logs.xml;*.ts_logs.xml|All files (*.*)|*.*";
            ofd.Title = $"Select Test Logs";

            // When the dialog is cancelled, selectedFiles stays null and no task is started.
            if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                selectedFiles = ofd.FileNames;
            }

            List<CExecutionContainerBase> loadedContainers = null;

            if (selectedFiles != null)
            {
                Task.Run(() => 
                {
                    LoadingInProgress = true;
                    var loadManager = m_TestExecutionControlUnit.ExecutionLogSaveManager;
                    
                    try
                    {
                        // Load receives the file paths and the control unit. A null result leaves
                        // the execution view untouched.
                        loadedContainers = loadManager.Load(selectedFiles.ToList(), m_TestExecutionControlUnit);

                        if (loadedContainers != null)
                        {
                            if (a_newTab)
                            {
                                m_TestExecutionViewModel.SetTestsInNewTabs(loadedContainers);
                            }
                            else
                            {
                                m_TestExecutionViewModel.SetTests(loadedContainers);
                            }
                            

                            // After the execution view has the new tests, its tree's
                            // ExpandWithStatusHigherOrEqual is set to SomeSuccessWithErrors.
                            m_TestExecutionViewModel.TestTreeListViewModel.TreeListModel.ExpandWithStatusHigherOrEqual = EExecutionStatus.SomeSuccessWithErrors;
                        }


                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        // Any exception from loading or from setting the tests is caught without a
                        // message. This finally block still clears the flag, so the load commands
                        // become available again.
                        LoadingInProgress = false;
                    }
                });
            }
        }

        /// <summary>
        /// Works on a snapshot of the filtered items, so nodes created while the loop runs are not
        /// visited in this call. Root nodes are always expanded. Other nodes are expanded only when
        /// their parent is open and none of their children is, so each call opens about one more
        /// level.
        /// </summary>
        public void ExpandAll(object o)
        {
            TestLogViewModel?.FilteredListItems.ForEach(i =>
            {
                // Example: root A is open and its child B is closed with closed children, so B is
                // expanded. A grandchild under a closed B is skipped this time.
                if (i.ParentNode == null || (i.ChildrenViewModels.All(c => !c.IsExpanded) && i.ParentNode.IsExpanded))
                {
                    i.IsExpanded = true;
                }
            });
        }

        /// <summary>
        /// Walks all items, filtered or not, in creation order, where parents come before their
        /// children. Only nodes without an open child are closed, so each call closes the deepest
        /// open level.
        /// </summary>
        public void CollapseAll(object o)
        {
            TestLogViewModel?.ListItems.ForEach(i =>
            {
                // Example: A is open with B open, and C under B is closed. A is visited first
                // while B is still open, so A stays open, and then B is closed. The next call
                // closes A.
                if (i.ChildrenViewModels.All(c => !c.IsExpanded))
                {
                    i.IsExpanded = false;
                }
            });
        }

        /// <summary>
        /// Null propagation turns a missing model or a null RootTests into a null result, and null
        /// compared with 0 is false.
        /// </summary>
        public bool CanCollapeOrExpand(object o)
        {
            return TestLogViewModel?.RootTests?.Count() > 0;
        }

        public void SetTests(List<CExecutionContainerBase> a_tests)
        {
            // The filters are copied before Dispose so the new tree keeps the user's level
            // selection. The old model's item view models are disposed, its containers stay with
            // the execution tree that owns them, and the tree is rebuilt from a_tests.
            var filters = TestLogViewModel.FilterLevels.ToArray();
            TestLogViewModel.RootTests = null;
            TestLogViewModel.Dispose();
            // If show-all was active, filters is empty, so the new model starts with no filter
            // instead of the defaults.
            TestLogViewModel = new CTestLogTreeListModel(this, a_tests, filters);
        }


        #endregion
        #region TreeListViewModel

        /// <summary>
        /// Serves the log TreeList through ITreeModel: the tree calls GetChildren and HasChildren
        /// for each node, and every node view model created is kept in flat lists used by Filter,
        /// ExpandAll, CollapseAll and Dispose.
        /// </summary>
        public class CTestLogTreeListModel : ITreeModel, INotifyPropertyChanged, IDisposable
        {
            /// <summary>
            /// GetChildren sets this just before it passes a Pre, Active or Expected
            /// watch-parameter collection to createTreeNodeViewModel, which reads it to pick the
            /// step view model. It is null between those calls.
            /// </summary>
            private Type m_nextViewModelClass;
            private List<CExecutionContainerBase> m_RootTests;
            private CTestLogViewModel m_ViewModel;
            public List<CExecutionContainerBase> RootTests
            {
                get { return m_RootTests; }
                internal set
                {
                    m_RootTests = value;
                    OnPropertyChanged("RootTests");
                }
            }
            /// <summary>
            /// Holds every node view model in creation order. Each parent comes before its
            /// children, because children are created only when GetChildren runs for an existing
            /// parent node.
            /// </summary>
            public List<ITestLogTreeListViewModel> ListItems { get { return m_ListItems; } }
            /// <summary>
            /// A new list is built on every read, so callers get a snapshot that later node
            /// creation does not change.
            /// </summary>
            public List<ITestLogTreeListViewModel> FilteredListItems { get { return (from vm in m_ListItems where Filter(vm) select vm).ToList(); } }
            /// <summary>
            /// Overload for callers that hold a tree node. Its Tag must be an
            /// ITestLogTreeListViewModel.
            /// </summary>
            public bool Filter(Object treeNode)
            {
                var viewModel = (ITestLogTreeListViewModel)((View.TreeNode)treeNode).Tag;
                return Filter(viewModel);
            }
            public bool Filter(ITestLogTreeListViewModel viewModel)
            {

                if (viewModel == null) return false;

                // A node passes when no filter is set, when its own level is in the set, or when
                // any child view model passes, checked recursively. Example: with ERROR and
                // CRITICAL set, a test node of level INFO is shown because one of its log entries
                // is ERROR. Only children already created and linked into ChildrenViewModels take
                // part.
                bool result = m_FilterLevels.Count == 0 || 
                               m_FilterLevels.Contains(viewModel.LogLevel) || 
                               (HasChildren(viewModel.TreeNode) && viewModel.ChildrenViewModels.Any(c => Filter(c)));
                return result;
            }
            /// <summary>
            /// Raised with a null sender whenever the filter set changes in a way
            /// FilterLevels_CollectionChanged accepts.
            /// </summary>
            public event EventHandler? FilterChanged;

            #region Members
            public RangeObservableCollection<ELogLevel> FilterLevels { get { return m_FilterLevels; } }
            /// <summary>
            /// The default filter hides INFO and DEBUG entries.
            /// </summary>
            private RangeObservableCollection<ELogLevel> m_FilterLevels = new RangeObservableCollection<ELogLevel>() { ELogLevel.CRITICAL, ELogLevel.ERROR, ELogLevel.WARNING };
            /// <summary>
            /// Read by the list properties, Filter callers, ExpandAll and CollapseAll.
            /// </summary>
            private List<ITestLogTreeListViewModel> m_ListItems = new List<ITestLogTreeListViewModel>();
            /// <summary>
            /// Holds the same view models as m_ListItems. Inside this class it is read only by
            /// Dispose.
            /// </summary>
            private List<ITestLogTreeListViewModel> m_TestLogItemViewModels = new List<ITestLogTreeListViewModel>();
            #endregion

            #region Constructors

            /// <summary>
            /// When a_InitialFilters is given, even empty, it replaces the default levels. When it
            /// is null, the defaults stay.
            /// </summary>
            public CTestLogTreeListModel(CTestLogViewModel a_ViewModel, List<CExecutionContainerBase> a_tests = null, IEnumerable<ELogLevel> a_InitialFilters = null)
            {
                m_ViewModel = a_ViewModel;
                m_RootTests = a_tests;

                FilterLevels.AllowDuplicates = false;
                if (a_InitialFilters != null)
                {
                    FilterLevels.Clear();
                    FilterLevels.AddRange(a_InitialFilters);
                }

                // The handler is attached only after the initial filters are applied, so building
                // the model raises no FilterChanged.
                m_FilterLevels.CollectionChanged += FilterLevels_CollectionChanged;
            }

            private void FilterLevels_CollectionChanged(object? sender, NotifyCollectionChangedEventArgs e)
            {
                // Any change that carries old or new items, or a Reset such as the one Clear
                // produces, raises FilterChanged.
                if ((e.OldItems?.Count > 0) || (e.NewItems?.Count > 0) || e.Action == NotifyCollectionChangedAction.Reset)
                {
                    FilterChanged?.Invoke(null, EventArgs.Empty);
                }
            }

            #endregion
            #region Interface ITreeModel

            /// <summary>
            /// Turns one tag into a node: the tag's type selects the view model class, and the new
            /// view model is registered in both lists and in its parent's children. A tag that no
            /// case matches ends in InvalidCastException.
            /// </summary>
            public View.TreeNode createTreeNodeViewModel(View.TreeList tree, object tag, View.TreeNode parent)
            {
                ITestLogTreeListViewModel viewmodel = null;

                // Case order matters: the collection cases come before the single-parameter cases,
                // and each is tested in the order written.
                switch (tag)
                {
                    case CExecutionContainerControl executionContainerControl:
                        viewmodel = new CTestLogControlViewModel(executionContainerControl, parent);
                        break;
                    case CExecutionContainerTest test:
                        viewmodel = new CTestLogTestViewModel(test, parent);
                        break;
                    case IEnumerable<CExecutionConfigureParameter> configParameters:
                        // First() needs a non-empty collection. GetChildren passes step
                        // collections only when their count is above zero.
                        viewmodel = new CTestLogConfigTestStepViewModel(configParameters.First().ExecutionContainerTest, parent);
                        break;
                    case IEnumerable<CExecutionStartParameter> startParameters:
                        viewmodel = new CTestLogStartTestStepViewModel(startParameters.First().ExecutionContainerTest, parent);
                        break;
                    case IEnumerable<CExecutionWatchParameter> watchParameters:
                        // Pre, Active and Expected watch collections share one element type, so
                        // m_nextViewModelClass set by GetChildren decides which step view model is
                        // built. Without it, the method throws.
                        if (m_nextViewModelClass == typeof(CTestLogPreTestStepViewModel))
                        {
                            viewmodel = new CTestLogPreTestStepViewModel(watchParameters.First().ExecutionContainerTest, parent);
                        }
                        else if (m_nextViewModelClass == typeof(CTestLogActiveTestStepViewModel))
                        {
                            viewmodel = new CTestLogActiveTestStepViewModel(watchParameters.First().ExecutionContainerTest, parent);
                        }
                        else if (m_nextViewModelClass == typeof(CTestLogExpectedTestStepViewModel))
                        {
                            viewmodel = new CTestLogExpectedTestStepViewModel(watchParameters.First().ExecutionContainerTest, parent);
                        }
                        else throw new Exception("Unknown watch test step type");
                        break;
                    case CExecutionConfigureParameter configParameter:
                        viewmodel = new CTestLogConfigParameterViewModel(configParameter, parent);
                        break;
                    case CExecutionStartParameter startParameter:
                        viewmodel = new CTestLogStartParameterViewModel(startParameter, parent);
                        break;
                    case CExecutionWatchParameter watchParameter:
                        // A single watch parameter takes its kind from the parent step's view
                        // model. Any other parent, including none, gives an Expected parameter.
                        if (parent?.Tag is CTestLogPreTestStepViewModel)
                        {
                            viewmodel = new CTestLogPreParameterViewModel(watchParameter, parent);
                        }
                        else if (parent?.Tag is CTestLogActiveTestStepViewModel)
                        {
                            viewmodel = new CTestLogActiveParameterViewModel(watchParameter, parent);
                        }
                        else
                        {
                            viewmodel = new CTestLogExpectedParameterViewModel(watchParameter, parent);
                        }
                        break;
                    case CLogEntryParameter entry:
                        viewmodel = new CTestLogEntryViewModel(entry, parent);
                        break;
                }

                if (viewmodel != null)
                {
                    m_TestLogItemViewModels.Add(viewmodel);
                    var treeNode = new View.TreeNode(tree, (INotifyPropertyChanged)viewmodel);
                    m_ListItems.Add(viewmodel);
                    // Linking the child into the parent's ChildrenViewModels is what lets Filter,
                    // ExpandAll and CollapseAll see it.
                    if (parent?.Tag is ITestLogTreeListViewModel)
                    {
                        ((ITestLogTreeListViewModel)parent.Tag).ChildrenViewModels.Add(viewmodel);
                    }
                    viewmodel.TreeNode = treeNode;
                    // New nodes start collapsed.
                    viewmodel.IsExpanded = false;

                    return treeNode;
                }

                throw new InvalidCastException();
            }

            /// <summary>
            /// A lazy iterator, so each node is created only when the tree pulls it. Tree nodes are
            /// passed as parents, and their Tag holds the view model that decides which children
            /// follow.
            /// </summary>
            public System.Collections.IEnumerable GetChildren(View.TreeList tree, object parent)
            {
                INotifyPropertyChanged parentViewModel = (parent as View.TreeNode)?.Tag;
                // The tree root has no Tag. It gets one node per root container, and the switch
                // below matches nothing for it.
                if (parentViewModel == null && tree.Root == parent && m_RootTests != null)
                {
                    foreach (var executionContainer in m_RootTests)
                    {
                        yield return createTreeNodeViewModel(tree, executionContainer, null);
                    }
                };

                switch (parentViewModel)
                {
                    case CTestLogControlViewModel controlVM:
                        {
                            foreach (var container in controlVM.ExecutionContainerControl.ExecutionContainers)
                            {
                                yield return createTreeNodeViewModel(tree, container, (View.TreeNode)parent);
                            }
                        }
                        break;
                    // A test yields its step nodes in a fixed order: config, pre, start, active,
                    // expected. Steps with an empty collection are left out.
                    case CTestLogTestViewModel testVM:
                        {
                            // Config step
                            if (testVM.ExecutionContainerTest.ExecutionConfigParameters.Count > 0)
                            {
                                yield return createTreeNodeViewModel(tree, testVM.ExecutionContainerTest.ExecutionConfigParameters, (View.TreeNode)parent);
                            }
                            // Pre step
                            if (testVM.ExecutionContainerTest.PreValuesExecutionParameters.Count() > 0)
                            {
                                // createTreeNodeViewModel reads the field before the yield hands
                                // the node out. The field is cleared once the consumer asks for
                                // the next node, so each watch collection sees its own step type.
                                m_nextViewModelClass = typeof(CTestLogPreTestStepViewModel);
                                yield return createTreeNodeViewModel(tree, testVM.ExecutionContainerTest.PreValuesExecutionParameters, (View.TreeNode)parent);
                                m_nextViewModelClass = null;
                            }
                            // Start Step
                            if (testVM.ExecutionContainerTest.ExecutionStartParameters.Count > 0)
                            {
                                // Start parameters match the start-collection case, which does not
                                // read this field.
                                m_nextViewModelClass = typeof(CTestLogStartTestStepViewModel);
                                yield return createTreeNodeViewModel(tree, testVM.ExecutionContainerTest.ExecutionStartParameters, (View.TreeNode)parent);
                                m_nextViewModelClass = null;
                            }
                            // Test Step
                            if (testVM.ExecutionContainerTest.ActiveValuesExecutionParameters.Count() > 0)
                            {
                                m_nextViewModelClass = typeof(CTestLogActiveTestStepViewModel);
                                yield return createTreeNodeViewModel(tree, testVM.ExecutionContainerTest.ActiveValuesExecutionParameters, (View.TreeNode)parent);
                                m_nextViewModelClass = null;
                            }
                            // Expected Step
                            if (testVM.ExecutionContainerTest.ExpectedValuesExecutionParameters.Count() > 0)
                            {
                                m_nextViewModelClass = typeof(CTestLogExpectedTestStepViewModel);
                                yield return createTreeNodeViewModel(tree, testVM.ExecutionContainerTest.ExpectedValuesExecutionParameters, (View.TreeNode)parent);
                                m_nextViewModelClass = null;
                            }
                        }
                        break;
                    case CTestLogConfigTestStepViewModel configVM:
                        {
                            // An empty collection ends the children here.
                            if (configVM.ExecutionContainerTest.ExecutionConfigParameters.Count == 0) yield break;
                            foreach (var configParameter in configVM.ExecutionContainerTest.ExecutionConfigParameters)
                            {
                                yield return createTreeNodeViewModel(tree, configParameter, (View.TreeNode)parent);
                            }
                        }
                        break;
                    case CTestLogPreTestStepViewModel preVM:
                        {
                            if (preVM.ExecutionContainerTest.PreValuesExecutionParameters.Count() == 0) yield break;
                            foreach (var preParameter in preVM.ExecutionContainerTest.PreValuesExecutionParameters)
                            {
                                yield return createTreeNodeViewModel(tree, preParameter, (View.TreeNode)parent);
                            }
                        }
                        break;
                    case CTestLogStartTestStepViewModel startVM:
                        {
                            if (startVM.ExecutionContainerTest.ExecutionStartParameters.Count == 0) yield break;
                            foreach (var startParameter in startVM.ExecutionContainerTest.ExecutionStartParameters)
                            {
                                yield return createTreeNodeViewModel(tree, startParameter, (View.TreeNode)parent);
                            }
                        }
                        break;
                    case CTestLogActiveTestStepViewModel activeVM:
                        {
                            if (activeVM.ExecutionContainerTest.ActiveValuesExecutionParameters.Count() == 0) yield break;
                            foreach (var watchParameters in activeVM.ExecutionContainerTest.ActiveValuesExecutionParameters)
                            {
                                yield return createTreeNodeViewModel(tree, watchParameters, (View.TreeNode)parent);
                            }
                        }
                        break;
                    case CTestLogExpectedTestStepViewModel expectedVM:
                        {
                            if (expectedVM.ExecutionContainerTest.ExpectedValuesExecutionParameters.Count() == 0) yield break;
                            foreach (var watchParameters in expectedVM.ExecutionContainerTest.ExpectedValuesExecutionParameters)
                            {
                                yield return createTreeNodeViewModel(tree, watchParameters, (View.TreeNode)parent);
                            }
                        }
                        break;
                    // Every parameter view model yields its log entries as leaf nodes.
                    case CTestLogBaseParameterViewModel parameterVM:
                        {
                            if (parameterVM.ExecutionParameter.LogEntries.Count == 0) yield break;
                            foreach (var log in parameterVM.LogEntries)
                            {
                                yield return createTreeNodeViewModel(tree, log, (View.TreeNode)parent);
                            }
                        }
                        break;
                }
            }

            /// <summary>
            /// Answers for a node before its children exist. A node without a Tag, such as the
            /// root, reports false.
            /// </summary>
            public bool HasChildren(object parent)
            {
                INotifyPropertyChanged parentViewModel = (parent as View.TreeNode)?.Tag;
                if (parentViewModel == null)
                {
                    return false;
                }

                switch (parentViewModel)
                {
                    case CTestLogControlViewModel controlVM:
                        return controlVM.ExecutionContainerControl.ExecutionContainers.Count > 0;

                    case CTestLogTestViewModel testVM:
                        // A test counts as having children when it has config, start or watch
                        // parameters.
                        return testVM.ExecutionContainerTest.ExecutionConfigParameters.Count > 0 || testVM.ExecutionContainerTest.ExecutionStartParameters.Count > 0 || testVM.ExecutionContainerTest.ExecutionWatchParameters.Count > 0;

                    case CTestLogConfigTestStepViewModel:
                    case CTestLogPreTestStepViewModel:
                    case CTestLogStartTestStepViewModel:
                    case CTestLogActiveTestStepViewModel:
                    case CTestLogExpectedTestStepViewModel:
                        // Step nodes are created only for non-empty collections, so they always
                        // report children.
                        return true;

                    case CTestLogBaseParameterViewModel parameterVM:
                        // A parameter node has children only when it has log entries. Entry nodes
                        // match no case and report false.
                        return parameterVM.ExecutionParameter.LogEntries.Count > 0;
                }
                return false;
            }
            #endregion
            #region INotifyPropterChangedInterface
            public event PropertyChangedEventHandler PropertyChanged;

            private void OnPropertyChanged(string name)
            {
                // The event is raised with this model as the sender.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }

            #endregion
            #region IDisposable

            public void Dispose()
            {
                // Depth first: the containers inside a control container are disposed before the
                // control itself.
                void disposeTests(CExecutionContainerBase test)
                {
                    
                    if (test is CExecutionContainerControl control)
                    {
                        foreach(var subTest in control.ExecutionContainers)
                        {
                            disposeTests(subTest);
                        }
                    }

                    test.Dispose();
                }

                // Disposes the containers the tree was built from. SetTests clears RootTests
                // first, since those containers belong to the execution tree.
                if (RootTests != null)
                {
                    foreach (var executionContainer in RootTests)
                    {
                        disposeTests(executionContainer);
                    }
                }
                if (m_TestLogItemViewModels != null)
                {
                    // Then every view model that createTreeNodeViewModel made is disposed. The
                    // lists keep their entries.
                    foreach (var logItem in m_TestLogItemViewModels)
                    {
                        logItem.Dispose();
                    }
                }
            }

            #endregion
        }
        #endregion
    }
}
