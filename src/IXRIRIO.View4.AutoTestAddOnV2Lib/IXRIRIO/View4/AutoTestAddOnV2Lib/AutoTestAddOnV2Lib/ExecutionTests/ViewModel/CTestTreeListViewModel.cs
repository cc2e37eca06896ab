using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    using ExecutionTests.Model;

    /// <summary>
    /// The view model of the execution tree (the tests to run, with status, duration, breakpoints): the
    /// counterpart of CTestLogViewModel for the execution view. Its tree model builds one
    /// CExecutionContainer{Control,Test}ViewModel per execution container.
    /// </summary>
    public class CTestTreeListViewModel : NotificationObject
    {
        private readonly CTestExecutionViewModel m_TestExecutionViewModel;
        private readonly CTestExecutionControlUnit m_TestExecutionControlUnit;
        private readonly IBaseDatabase m_Database;
        private CTestTreeListModel m_TreeListModel;
        private bool m_KeepTestDataInSync;
        private bool m_ExpandRunningTests = true;

        public CTestTreeListViewModel(CTestExecutionViewModel a_TestExecutionViewModel, IBaseDatabase a_Database, CTestExecutionControlUnit a_TestExecutionControlUnit)
        {
            m_TestExecutionViewModel = a_TestExecutionViewModel;
            m_TestExecutionControlUnit = a_TestExecutionControlUnit;
            m_Database = a_Database;
            m_TreeListModel = new CTestTreeListModel(this);
        }

        public CTestExecutionViewModel TestExecutionViewModel => m_TestExecutionViewModel;

        /// <summary>The test creation view model of the window (null while no project is open).</summary>
        public MainViewModel GetMainViewModel => m_TestExecutionViewModel?.MainWindow?.TestCreationViewModel;

        public CTestTreeListModel TreeListModel
        {
            get => m_TreeListModel;
            private set { m_TreeListModel = value; OnPropertyChanged(nameof(TreeListModel)); }
        }

        /// <summary>The selected tree nodes (the log view follows a single selection).</summary>
        public ObservableCollection<View.TreeNode> SelectedItems { get; } = new ObservableCollection<View.TreeNode>();

        /// <summary>True: the executed tests share their data with the test creation (no copies, no "*" marker).</summary>
        public bool KeepTestDataInSync
        {
            get => m_KeepTestDataInSync;
            set { if (m_KeepTestDataInSync != value) { m_KeepTestDataInSync = value; OnPropertyChanged(nameof(KeepTestDataInSync)); } }
        }

        /// <summary>True: a test that starts running is expanded with its parents.</summary>
        public bool ExpandRunningTests
        {
            get => m_ExpandRunningTests;
            set { if (m_ExpandRunningTests != value) { m_ExpandRunningTests = value; OnPropertyChanged(nameof(ExpandRunningTests)); } }
        }

        public string ExecuteTestText => GetString("strExecuteTest");
        public string OpenTestsText => GetString("strOpenTests");
        public string ExcludeTestText => GetString("strExcludeTest");

        private string GetString(string a_strKey)
        {
            return m_TestExecutionViewModel?.MainWindow?.LangManager?.getString(a_strKey) ?? a_strKey;
        }

        /// <summary>Rebuilds the tree from the given containers; the changed flags of the tests are kept.</summary>
        public void SetTests(List<CExecutionContainerBase> a_tests)
        {
            var changedMap = m_TreeListModel.TestDataChangedMap;
            foreach (var vm in m_TreeListModel.ExecutionContainerViewModels)
            {
                changedMap[vm.ExecutionContainer.TestData.Identification] = vm.ExecutionContainer.TestDataChanged;
            }
            m_TreeListModel.Dispose();
            SelectedItems.Clear();
            TreeListModel = new CTestTreeListModel(this, a_tests, changedMap);
        }

        /// <summary>The tree model of the execution tree list (ITreeModel of the TreeList control).</summary>
        public class CTestTreeListModel : ITreeModel, INotifyPropertyChanged, IDisposable
        {
            private readonly CTestTreeListViewModel m_ViewModel;
            private List<CExecutionContainerBase> m_RootTests;

            public CTestTreeListModel(CTestTreeListViewModel a_ViewModel, List<CExecutionContainerBase> a_tests = null, Dictionary<Guid, bool> a_testDataChangedMap = null)
            {
                m_ViewModel = a_ViewModel;
                m_RootTests = a_tests;
                TestDataChangedMap = a_testDataChangedMap ?? new Dictionary<Guid, bool>();
            }

            public List<CExecutionContainerBase> RootTests
            {
                get => m_RootTests;
                internal set { m_RootTests = value; OnPropertyChanged(nameof(RootTests)); }
            }

            /// <summary>The view models built so far (one per shown container).</summary>
            public List<CExecutionContainerBaseViewModel> ExecutionContainerViewModels { get; } = new List<CExecutionContainerBaseViewModel>();

            /// <summary>The "test data changed" flag per test identification, kept over rebuilds of the tree.</summary>
            public Dictionary<Guid, bool> TestDataChangedMap { get; }

            /// <summary>Expands every shown container whose status is this one or a later one.</summary>
            public EExecutionStatus ExpandWithStatusHigherOrEqual
            {
                set
                {
                    foreach (var vm in ExecutionContainerViewModels)
                    {
                        if (vm.ExecutionStatus >= value)
                        {
                            vm.IsExpanded = true;
                        }
                    }
                }
            }

            public event EventHandler FilterChanged;

            public bool Filter(object treeNode) => true;

            public View.TreeNode createTreeNodeViewModel(View.TreeList tree, object tag, View.TreeNode parent)
            {
                var parentViewModel = parent?.Tag as CExecutionContainerControlViewModel;
                CExecutionContainerBaseViewModel viewmodel;
                switch (tag)
                {
                    case CExecutionContainerControl control:
                        viewmodel = new CExecutionContainerControlViewModel(m_ViewModel, control, parentViewModel);
                        break;
                    case CExecutionContainerTest test:
                        viewmodel = new CExecutionContainerTestViewModel(m_ViewModel, test, parentViewModel);
                        break;
                    default:
                        throw new InvalidCastException();
                }
                ExecutionContainerViewModels.Add(viewmodel);
                var treeNode = new View.TreeNode(tree, viewmodel);
                viewmodel.ViewTreeNode = treeNode;
                return treeNode;
            }

            public System.Collections.IEnumerable GetChildren(View.TreeList tree, object parent)
            {
                object parentViewModel = (parent as View.TreeNode)?.Tag;
                if (parentViewModel == null && tree.Root == parent && m_RootTests != null)
                {
                    foreach (var executionContainer in m_RootTests)
                    {
                        yield return createTreeNodeViewModel(tree, executionContainer, null);
                    }
                }
                if (parentViewModel is CExecutionContainerControlViewModel controlVM)
                {
                    foreach (var container in controlVM.ExecutionContainer.ExecutionContainers)
                    {
                        yield return createTreeNodeViewModel(tree, container, (View.TreeNode)parent);
                    }
                }
            }

            public bool HasChildren(object parent)
            {
                return (parent as View.TreeNode)?.Tag is CExecutionContainerControlViewModel controlVM
                    && controlVM.ExecutionContainer.ExecutionContainers.Count > 0;
            }

            public event PropertyChangedEventHandler PropertyChanged;

            private void OnPropertyChanged(string name)
            {
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
            }

            /// <summary>Detaches the view models from their containers (the containers stay with the control unit).</summary>
            public void Dispose()
            {
                foreach (var vm in ExecutionContainerViewModels)
                {
                    vm.Dispose();
                }
                ExecutionContainerViewModels.Clear();
            }
        }
    }
}
