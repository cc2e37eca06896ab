/*
 * Presents one execution container as a bindable node of the execution tree. Most properties
 * forward to the container, and its PropertyChanged notifications are raised again together with
 * the derived properties that depend on them. The node listens to three sources: the container,
 * its control unit's running status and its test data. The running status starts or stops a 250 ms
 * timer that keeps announcing TestDuration while a run is live. ReloadTest and UpdateTestData
 * replace the test data with either the shared object or a clone, depending on the tree's
 * KeepTestDataInSync flag. Dispose detaches the event handlers and drops ViewTreeNode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CExecutionContainerBaseViewModel : NotificationObject, IDisposable
    {
        private readonly CTestTreeListViewModel m_TestTreeViewModel;
        private readonly DispatcherTimer m_DurationUpdateTimer;
        /// <summary>
        /// Set from outside; while it is null, ReloadTest does not walk child nodes.
        /// </summary>
        public TreeNode ViewTreeNode;

        private bool m_IsExpanded;

        public virtual string ExecuteTestText => m_TestTreeViewModel.ExecuteTestText;
        public virtual string OpenTestsText => m_TestTreeViewModel.OpenTestsText;
        public virtual string ExcludeTestText => m_TestTreeViewModel.ExcludeTestText;

        public virtual CExecutionContainerControlViewModel ParentViewModel { get; protected set; }

        public bool TestDataChanged
        {
            // In sync mode the container holds the very object it was given, not a clone, so there
            // is never pending data to reload and this reads false.
            get => ExecutionContainer.TestDataChanged && !m_TestTreeViewModel.KeepTestDataInSync;

            set
            {
                ExecutionContainer.TestDataChanged = value;
                OnPropertyChanged("TestDataChanged");
                // Name is raised too because its leading "*" depends on this flag.
                OnPropertyChanged("Name");
            }
        }

        public bool IsRunning => ExecutionContainer.IsRunning;

        public bool IsCurrentExecutionContainer => ExecutionContainer.IsCurrentExecutionContainer;
        /// <summary>
        /// Both the container flag and the control unit status must agree; IsPausedOnError differs
        /// only in requiring PausedOnError.
        /// </summary>
        public bool IsPaused => ExecutionContainer.IsPaused && ExecutionContainer.TestExecutionControlUnit.ControlUnitRunningStatus == EControlUnitRunningStatus.Paused;
        public bool IsPausedOnError => ExecutionContainer.IsPaused && ExecutionContainer.TestExecutionControlUnit.ControlUnitRunningStatus == EControlUnitRunningStatus.PausedOnError;
        public bool ExpandRunningTests => m_TestTreeViewModel.ExpandRunningTests;
        public virtual EExecutionStatus ExecutionStatus => ExecutionContainer.ExecutionStatus;

        public bool BreakPointSet
        {
            get => ExecutionContainer.BreakPointSet;
            set => ExecutionContainer.BreakPointSet = value;
        }
        public bool BreakPointActive
        {
            get => ExecutionContainer.BreakPointActive;
            set => ExecutionContainer.BreakPointActive = value;
        }

        public bool IsExpanded
        {
            get => m_IsExpanded;
            set
            {
                // ExpandThisAndParents sets true on nodes that are often already open, and this
                // guard keeps those calls from raising a notification.
                if (value == m_IsExpanded)
                    return;

                m_IsExpanded = value;
                OnPropertyValueChanged(m_IsExpanded, "IsExpanded");
            }
        }
        
        #region public ICommand-Properties
        public ICommand SetBreakpointCommand { get; set; }



        #endregion

        #region public string-Properties
        public string ExecutionStatusString => ExecutionStatus.ToString();

        /// <summary>
        /// Example: a container named Login with unsynced changes shows "*Login"; in sync mode the
        /// name is never prefixed.
        /// </summary>
        public string Name => m_TestTreeViewModel.KeepTestDataInSync ? ExecutionContainer.Name : (TestDataChanged ? "*" : "") + ExecutionContainer.Name;


        public string FilePath => ExecutionContainer.FilePath;

        /// <summary>
        /// Line breaks become spaces for single-line display, so CRLF turns into two spaces;
        /// DescriptionOriginal keeps the raw text.
        /// </summary>
        public string Description => ExecutionContainer.Description.Replace("\n", " ").Replace("\r", " ");

        public string DescriptionOriginal => ExecutionContainer.Description;

        #endregion

        #region public bool-Properties

        public bool SkipTest
        {
            get => ExecutionContainer.SkipTest;
            set => ExecutionContainer.SkipTest = value;
        }
        #endregion

        #region public int-Properties

        /// <summary>
        /// Shows "Not Run" only when the duration is zero and the status is NotRun. Otherwise, for
        /// example, 1 h 2 min 3 s formats as "00.01:02:03", and milliseconds are dropped.
        /// </summary>
        public string TestDuration => ExecutionContainer.TestDuration.TotalMilliseconds != 0 ||
                                      ExecutionContainer.ExecutionStatus != EExecutionStatus.NotRun
            ? ExecutionContainer.TestDuration.ToString(@"dd\.hh\:mm\:ss")
            : "Not Run";
        public ICommand ReloadTestCommand { get; set; }

        #endregion
        public virtual CExecutionContainerBase ExecutionContainer => m_ExecutionContainer;
        public CExecutionContainerBase m_ExecutionContainer;

        /// <summary>
        /// The timer is created here but not started, and only a running-status event starts it.
        /// The dirty flag is restored from the tree model's map keyed by test data Identification,
        /// so a rebuilt node keeps its "*" mark.
        /// </summary>
        public CExecutionContainerBaseViewModel(CTestTreeListViewModel a_TestTreeViewModel, CExecutionContainerBase tag, CExecutionContainerControlViewModel a_parentViewModel)
        {
            m_TestTreeViewModel = a_TestTreeViewModel;
            m_ExecutionContainer = tag;
            ParentViewModel = a_parentViewModel;

            m_ExecutionContainer.PropertyChanged += Model_PropertyChanged;
            m_ExecutionContainer.TestExecutionControlUnit.ControlUnitRunningStatusChanged += OnControlUnitRunningStatusChanged;
            m_DurationUpdateTimer = new DispatcherTimer();
            m_DurationUpdateTimer.Tick += M_DurationUpdateTimer_Tick;
            m_DurationUpdateTimer.Interval = TimeSpan.FromMilliseconds(250);

            SetBreakpointCommand = new CDelegateCommand(ToggleSetPoint);
            ReloadTestCommand = new RelayCommand(ReloadTest, CanReloadTest);
            ExecutionContainer.TestData.OnDataChanged += TestData_OnDataChanged;
            if (m_TestTreeViewModel.TreeListModel.TestDataChangedMap.ContainsKey(ExecutionContainer.TestData.Identification))
            {
                TestDataChanged =
                    m_TestTreeViewModel.TreeListModel.TestDataChangedMap[ExecutionContainer.TestData.Identification];
            }
        }

        
        
        private void TestData_OnDataChanged(CTestBase.DataChangedArgs obj)
        {
            // Changes count only while the execution and design views match. The node is then
            // dirty whenever the data's DataChanged counter is above zero.
            if (!m_TestTreeViewModel.TestExecutionViewModel.TestExecutionAndDesignAreEqual) return;
            TestDataChanged = obj.Data.DataChanged > 0;
        }

        public virtual bool CanReloadTest(object treeNode) => TestDataChanged && !m_TestTreeViewModel.KeepTestDataInSync;

        /// <summary>
        /// Looks up the current design test by its Guid and returns early if it is not found or
        /// there is no main view model; in that case nothing is reloaded and the flag stays set. If
        /// this node is dirty, its data is replaced and its child view models are rebuilt before
        /// the walk. Every child view model is then reloaded recursively, even when this node was
        /// clean, and finally the flag is cleared.
        /// </summary>
        public void ReloadTest(object treeNode)
        {
            var checkedForChange = m_TestTreeViewModel.GetMainViewModel?.FindTestByGuid(ExecutionContainer.TestData.Identification);
            if(checkedForChange == null)
                return;
            
            if (TestDataChanged)
            {
                if (m_TestTreeViewModel.KeepTestDataInSync)
                {
                    ExecutionContainer.TestData = checkedForChange;
                }
                else
                {
                    ExecutionContainer.TestData = (CTestBase) checkedForChange.Clone();
                }
                ViewTreeNode?.RefreshChildrenViewModels();


            }

            if (ViewTreeNode == null)
                return;
            for (int i = 0; i < ViewTreeNode.Children.Count; i++)
            {
                if (!ViewTreeNode.HasChildren)
                    continue;
                var childNode = ViewTreeNode.Children[i];
                var childViewModel = childNode.Tag as CExecutionContainerBaseViewModel;
                childViewModel?.ReloadTest(childNode);
            }
            TestDataChanged = false;
        }

        /// <summary>
        /// Returns whether the data read back from the container carries the same Identification as
        /// testData.
        /// </summary>
        public bool UpdateTestData(CTestBase testData)
        {
            if (m_TestTreeViewModel.KeepTestDataInSync)
            {
                ExecutionContainer.TestData = testData;
            }
            else
            {
                ExecutionContainer.TestData = (CTestBase) testData.Clone();
            }

            return ExecutionContainer.TestData.Identification == testData.Identification;
        }

        /// <summary>
        /// Toggles the breakpoint of the command parameter rather than of this instance, so the
        /// binding must pass a CExecutionContainerBaseViewModel; a null parameter is ignored.
        /// </summary>
        private void ToggleSetPoint(object sender)
        {
            if (sender == null) return;
            ((CExecutionContainerBaseViewModel) sender).BreakPointSet = !((CExecutionContainerBaseViewModel) sender).BreakPointSet;
        }

        /// <summary>
        /// Recurses up to the root first, so nodes open from the top down.
        /// </summary>
        protected void ExpandThisAndParents()
        {
            if(ParentViewModel != null)
                ParentViewModel.ExpandThisAndParents();
            
            IsExpanded = true;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null name, which by convention means all properties changed, is ignored entirely.
            if (e.PropertyName == null)
                return;

            // Opens the path to a node as soon as it starts running, if the tree asks for that.
            if (ExpandRunningTests && e.PropertyName == "IsRunning" && IsRunning)
            {
                ExpandThisAndParents();
            }

            // Nodes that finish successfully collapse; failed or cancelled ones stay open.
            if (e.PropertyName == "IsRunning" && !IsRunning && ExecutionStatus == EExecutionStatus.Success)
            {
                IsExpanded = false;
            }

            if (e.PropertyName == "TestData")
            {
                // Replacing the test data (reload, update, hot reload) disposes the old object and
                // so drops this handler. It is attached to the new object; removing it first keeps
                // a single handler when the object stayed the same.
                ExecutionContainer.TestData.OnDataChanged -= TestData_OnDataChanged;
                ExecutionContainer.TestData.OnDataChanged += TestData_OnDataChanged;
                // Freshly assigned data starts clean.
                TestDataChanged = false;
                // Invoke runs the refresh synchronously on the application dispatcher, so the
                // children are rebuilt before Description is raised.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ViewTreeNode?.RefreshChildrenViewModels();
                });
                OnPropertyChanged("Description");
            }

            // Maps a model property to view-model properties derived from it; for example, a
            // SkipTest change also raises ExcludeTestText.
            var names = (new Dictionary<string, List<string>>
            {
                {"SkipTest", new List<string> {"ExcludeTestText"}},
                {"ExecutionStatus", new List<string> {"ExecutionStatusString"}},
                {"IsPaused", new List<string> {"IsPausedOnError"}}
            }).GetValueOrDefault(e.PropertyName);

            names?.ForEach(name =>
            {
                OnPropertyChanged(name);
            });

            // The view model uses the same property names as the model, so the original name is
            // raised again as it is.
            OnPropertyChanged(e.PropertyName);


        }


        private void OnControlUnitRunningStatusChanged(object sender, EventArgs e)
        {
            if (sender == null)
                return;

            // The sender is the boxed status value itself; unboxing any other type would throw.
            // Statuses not listed leave the timer as it is.
            switch ((EControlUnitRunningStatus) sender)
            {
                case EControlUnitRunningStatus.NotRunning:
                case EControlUnitRunningStatus.Cancelled:
                case EControlUnitRunningStatus.Finished:
                    m_DurationUpdateTimer.Stop();
                    break;
                case EControlUnitRunningStatus.Running:
                case EControlUnitRunningStatus.Paused:
                case EControlUnitRunningStatus.PauseRequested:
                case EControlUnitRunningStatus.PausedOnError:
                case EControlUnitRunningStatus.CancelRequested:
                    m_DurationUpdateTimer.Start();
                    break;
            }
        }

        private void M_DurationUpdateTimer_Tick(object sender, EventArgs e)
        {
            // The tick only re-announces the property; TestDuration is computed when it is read.
            OnPropertyChanged("TestDuration");
        }

        public void Dispose()
        {
            m_ExecutionContainer.PropertyChanged -= Model_PropertyChanged;
            m_ExecutionContainer.TestExecutionControlUnit.ControlUnitRunningStatusChanged -= OnControlUnitRunningStatusChanged;
            m_DurationUpdateTimer.Tick -= M_DurationUpdateTimer_Tick;
            ExecutionContainer.TestData.OnDataChanged -= TestData_OnDataChanged;
            ViewTreeNode = null;
        }
    }
}
