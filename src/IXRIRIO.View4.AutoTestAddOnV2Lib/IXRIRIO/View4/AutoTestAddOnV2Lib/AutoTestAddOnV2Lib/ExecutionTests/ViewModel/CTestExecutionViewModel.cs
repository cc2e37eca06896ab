using AvalonDock.Layout;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeView_MVVM_DragDrop.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    /// <summary>
    /// The main view model for the test execution 
    /// </summary>
    public class CTestExecutionViewModel : NotificationObject, IDisposable
    {
        #region members
        /// <summary>
        /// the view model for the test tree 
        /// </summary>
        CTestTreeListViewModel m_TestTreeListViewModel;

        /// <summary>
        /// The view model for the test logging 
        /// </summary>
        CTestLogViewModel m_TestLogViewModel;

        /// <summary>
        /// Reference to the main ATA window
        /// </summary>
        AutoTestAddOnV2Window m_AutoTestAddOnV2Window;

        /// <summary>
        /// Reference to the control unit that governs the tests' continations
        /// </summary>
        CTestExecutionControlUnit m_TestExecutionControlUnit;

        /// <summary>
        /// reference to the used database
        /// </summary>
        private IBaseDatabase m_Database;
        #endregion

        #region properties
        /// <summary>
        /// Is the user allowed to save
        /// </summary>
        public bool CanSaveCommand
        {
            get;
            set;
        }

        /// <summary>
        /// Is the user allowed to open the options
        /// </summary>
        public bool CanOptionCommand
        {
            get;
            set;
        }
        
        /// <summary>
        /// Is the user allowed to search
        /// </summary>
        public bool CanSearchCommand
        {
            get;
            set;
        }
        
        /// <summary>
        /// Is the user allowed to pause the test
        /// </summary>
        public bool CanPauseCommand
        {
            get;
            set;
        }
        
        /// <summary>
        /// Is the user allowed to stop the test
        /// </summary>
        public bool CanStopCommand
        {
            get;
            set;
        }

        /// <summary>
        /// flags if a pause was requested
        /// </summary>
        private bool m_IsPauseRequested;
        public bool IsPauseRequested
        {
            get
            {
                return m_IsPauseRequested;
            }
            set
            {
                if (m_IsPauseRequested != value)
                {
                    m_IsPauseRequested = value;
                    OnPropertyChanged("IsPauseRequested");
                }
            }
        }

        /// <summary>
        /// flags if a cancel was requested
        /// </summary>
        private bool m_IsCancelRequested;
        public bool IsCancelRequested
        {
            get
            {
                return m_IsCancelRequested;
            }
            set
            {
                if (m_IsCancelRequested != value)
                {
                    m_IsCancelRequested = value;
                    OnPropertyChanged("IsCancelRequested");
                }
            }
        }

        /// <summary>
        /// The main window for ATA, when running in "ViewMode"
        /// </summary>
        public AutoTestAddOnV2Window MainWindow
        {
            get
            {
                return m_AutoTestAddOnV2Window;
            }
            set
            {
                m_AutoTestAddOnV2Window = value;
            }
        }

        /// <summary>
        /// The main view model for all ATA windows
        /// </summary>
        public MainViewModel MainViewModel
        {
            get
            {
                // Throws if the view model was built with a null window, since there is no null
                // check before reaching TestCreationViewModel.
                return m_AutoTestAddOnV2Window.TestCreationViewModel;
            }
        }

        /// <summary>
        /// The view model for the test tree 
        /// </summary>
        public  CTestTreeListViewModel TestTreeListViewModel
        {
          get => m_TestTreeListViewModel;
          set
          { 
              m_TestTreeListViewModel= value;
              OnPropertyChanged("TestTreeListViewModel");
          }
        }

        /// <summary>
        /// The view model for the test logging
        /// </summary>
        public CTestLogViewModel TestLogViewModel
        {          
          get => m_TestLogViewModel;
          set
          {
              m_TestLogViewModel = value;
              OnPropertyChanged("TestLogViewModel");
          }              
        }

        /// <summary>
        /// The root containers
        /// </summary>
        public List<CExecutionContainerBase> Tests { get; private set; }
        #endregion

        #region commands        
        /// <summary>
        /// opens the currently loaded tests
        /// This function is used to refresh the tests
        /// </summary>
        public ICommand DoSearchCommand
        {
            get;
            set;
        }
        /// <summary>
        /// starts the currently loaded tests
        /// </summary>
        public ICommand DoStartCommand
        {
            get;
            set;
        }
        /// <summary>
        /// pauses the tests
        /// </summary>
        public ICommand DoPauseCommand
        {
            get;
            set;
        }
        /// <summary>
        /// stops the tests execution
        /// </summary>
        public ICommand DoStopCommand
        {
            get;
            set;
        }

        /// <summary>
        /// opens the a2t file in the editor
        /// </summary>
        public ICommand DoOpenFilesCommand
        {
            get;
            set;
        }
        
        /// <summary>
        /// Tries to hot-reload changed a2t files in the execution.
        /// </summary>
        public ICommand DoHotReloadCommand
        {
            get;
            set;
        }

        /// <summary>
        /// is the user allowed to execute tests
        /// </summary>
        public bool CanStartCommand { get; set; } = true;

        /// <summary>
        /// Is the user allowed to open files
        /// </summary>
        public bool CanOpenFilesCommand { get; set; } = true;

        /// <summary>
        ///  Is the Hot-Reload command allowed to be executed
        /// </summary>
        public bool CanHotReloadCommand { get; set; } = true;

        /// <summary>
        /// Setting this raises no property change, so bindings only read it when something else
        /// makes them refresh.
        /// </summary>
        public bool TestExecutionAndDesignAreEqual
        {
            get {
                return m_TestExecutionAndDesignAreEqual;
            }
            set {
                m_TestExecutionAndDesignAreEqual = value;
            }
        }
        #endregion

        #region events
        public event EventHandler TestsSetEvent;
        #endregion

        bool m_TestExecutionAndDesignAreEqual = true;

        #region construction
        /// <summary>
        /// Constructor 
        /// </summary>
        public CTestExecutionViewModel(AutoTestAddOnV2Window a_AutoTestAddOnV2Window,IBaseDatabase a_Database, CTestExecutionControlUnit a_TestExecutionControlUnit)
        {
            m_AutoTestAddOnV2Window = a_AutoTestAddOnV2Window;
            m_TestExecutionControlUnit = a_TestExecutionControlUnit;
            m_Database = a_Database;

            // instnatiate the sub models
            m_TestTreeListViewModel = new CTestTreeListViewModel(this, a_Database, a_TestExecutionControlUnit);
            m_TestLogViewModel = new CTestLogViewModel(this, a_Database, a_TestExecutionControlUnit);

            // make the execution view model listen to test changes
            m_TestExecutionControlUnit.ControlUnitRunningStatusChanged += OnControlUnitRunningStatusChanged;
            m_TestExecutionControlUnit.ControlUnitTestsChanged += OnControlUnitTestsChanged;

            // setup all visual commands            
            DoSearchCommand = new RelayCommand(new Action<object>(ExecuteDoSearchCommand), new Func<object, bool>(CanExecuteDoSearchCommand));
            DoStartCommand = new RelayCommand(new Action<object>(ExecuteDoStartCommand), new Func<object, bool>(CanExecuteDoStartCommand));
            DoPauseCommand = new RelayCommand(new Action<object>(ExecuteDoPauseCommand), new Func<object, bool>(CanExecuteDoPauseCommand));
            DoStopCommand = new RelayCommand(new Action<object>(ExecuteDoStopCommand), new Func<object, bool>(CanExecuteDoStopCommand));
            DoStopCommand = new RelayCommand(new Action<object>(ExecuteDoStopCommand), new Func<object, bool>(CanExecuteDoStopCommand));
            DoOpenFilesCommand = new RelayCommand(new Action<object>(ExecuteDoOpenFilesCommand), new Func<object, bool>(CanExecuteDoOpenFilesCommand));
            DoHotReloadCommand = new RelayCommand(new Action<object>(ExecuteDoHotReloadCommand), new Func<object, bool>(CanExecuteDoHotReloadCommand));

            // apply the tests
            Tests = new List<CExecutionContainerBase>();
            // Tests has to be non-null before SetTests runs, because SetTests clears the previous
            // list first. This call hands the empty list to the control unit and both sub models,
            // so they start with a list instead of null.
            SetTests(Tests);
        }
        #endregion

        #region helpers
        /// <summary>
        /// With no argument, the search starts at Tests. It recurses into the children of control
        /// containers and stops at the first test whose DataChanged counter is above zero.
        /// </summary>
        public bool AnyTestHasChanges( List<CExecutionContainerBase> tests = null)
        {
            if(tests == null)
            {
                tests = Tests;
            }

            foreach(var test in tests)
            {
                // DataChanged is treated as a counter. Any value above zero counts as a change,
                // and zero or less counts as unchanged.
                if(test.TestData.DataChanged > 0)
                {
                    return true;
                }
                // Only control containers have children, so other containers end the recursion.
                if(test is CExecutionContainerControl control)
                {
                    if (AnyTestHasChanges(control.ExecutionContainers))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// sets new tests
        /// with the option to open a new tab in the main window
        /// </summary>
        /// <param name="a_tests"></param>
        public void SetTestsInNewTabs(List<CExecutionContainerBase> a_tests)
        {
            Tests = a_tests;

            // now the "main window" has to do something
            Application.Current.Dispatcher.Invoke(() => {
                m_AutoTestAddOnV2Window.OpenTestLogsNewTabs(a_tests);
            });

            // inform all
            TestsSetEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Set's the tests for this instance
        /// if the parameter is set then the window's test data tree tab will also be selected
        /// </summary>
        /// <param name="a_tests"></param>
        public void SetTests(List<CExecutionContainerBase> a_tests, bool a_selectTab = false)
        {    
            
            // removes all previous tests 
            Tests.Clear();

            

            // and sets the new ones
            Tests = a_tests;

            // The control unit gets the list before the tree and log view models, so they are
            // given the same instance the control unit runs on.
            m_TestExecutionControlUnit.SetTests(Tests);
            TestTreeListViewModel.SetTests(Tests);
            TestLogViewModel.SetTests(Tests);

            
            // select the window
            if(a_selectTab)
            {
                // Both null checks let this run when there is no WPF application or dispatcher. In
                // that case the tab is simply not selected, and the event below is still raised.
                Application.Current?.Dispatcher?.Invoke(() => {
                    // now fetch the tab
                    LayoutAnchorable? treeTestWindow = m_AutoTestAddOnV2Window?.treeTestWindow;

                    // now set the tab as active
                    if (treeTestWindow != null)
                    {
                        treeTestWindow.IsSelected = true;
                    }
                });
            }

            // inform all
            TestsSetEvent?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Checks whether the given status is present any of the tests and isexpands them
        /// </summary>
        /// <param name="a_ExecutionStatus"></param>
        public void ExpandTestsWithStatusHigher(EExecutionStatus a_ExecutionStatus)
        {
            // There is nothing to expand before any root tests are set.
            if (TestTreeListViewModel.TreeListModel.RootTests == null)
            {
                return;
            }

            // expand wheere the highest status is corrupted
            foreach (var test in TestTreeListViewModel.TreeListModel.ExecutionContainerViewModels)
            {
                // The comparison uses >= on the enum values, so this depends on their declaration
                // order. Passing a status expands every test at that status or any later one.
                if (test.ExecutionStatus >= a_ExecutionStatus)
                {
                    test.IsExpanded = true;
                }
            }
        }
        #endregion

        #region private Members
        /// <summary>
        /// Is called when the control unit's container collection changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlUnitTestsChanged(object sender, EventArgs e)
        {

            // The control unit passes the new list as the sender. Any other sender keeps the
            // current tests, but the button states are still refreshed below.
            if (sender is List<CExecutionContainerBase> tests)
            {
                SetTests(tests);
            }

            // and directly set the control units running status
            OnControlUnitRunningStatusChanged(m_TestExecutionControlUnit.ControlUnitRunningStatus, e);
        }

        /// <summary>
        /// informs the execution that the control unit's running status changed
        /// makes all buttons enabled and disabled accordingly
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnControlUnitRunningStatusChanged(object sender, EventArgs e)
        {
            // sanity 
            if (sender == null || !(sender is EControlUnitRunningStatus))
            {
                return;
            }


            // handle explicitly known status
            switch ((EControlUnitRunningStatus)sender)
            {
                // handle stopping of the test
                case EControlUnitRunningStatus.NotRunning:
                case EControlUnitRunningStatus.Cancelled:
                case EControlUnitRunningStatus.Finished:

                    // enable the start button again
                    if (m_TestExecutionControlUnit.ExecutionContainers?.Count > 0)
                    {
                        CanStartCommand = true;
                    }

                    // disable the pause and stop buttons
                    CanPauseCommand = false;
                    CanStopCommand = false;
                    // Files can only be opened in the editor while nothing is running or paused.
                    CanOpenFilesCommand = true;
                    // Both request flags are reset in every handled state except the two request
                    // states. This keeps a stale pause or cancel indicator from surviving into the
                    // next state.
                    IsPauseRequested = false;
                    IsCancelRequested = false;
                    break;

                // handle explicit start of the tests
                case EControlUnitRunningStatus.Running:
                    CanStartCommand = false;
                    CanPauseCommand = true;
                    CanStopCommand = true;
                    CanOpenFilesCommand = false;
                    IsPauseRequested = false;
                    IsCancelRequested = false;
                    break;

                // pause the ttest
                case EControlUnitRunningStatus.Paused:
                // PausedOnError is handled like a user pause, so start resumes and stop cancels.
                // CanPauseCommand is not touched here and keeps the value it had in the Running
                // state.
                case EControlUnitRunningStatus.PausedOnError:

                    // enable the execute button
                    CanStartCommand = true;
                    CanStopCommand = true;
                    CanOpenFilesCommand = false;
                    IsPauseRequested = false;
                    IsCancelRequested = false;
                    break;
                // pause the ttest
                case EControlUnitRunningStatus.PauseRequested:

                    // disable all buttons
                    CanStartCommand = false;
                    CanPauseCommand = false;
                    CanStopCommand = false;
                    CanOpenFilesCommand = false;
                    IsPauseRequested = true;
                    IsCancelRequested = false;
                    break;

                // cancel the test
                case EControlUnitRunningStatus.CancelRequested:

                    // disable all buttons
                    CanStartCommand = false;
                    CanPauseCommand = false;
                    CanStopCommand = false;
                    CanOpenFilesCommand = false;
                    IsPauseRequested = false;
                    IsCancelRequested = true;
                    break;

                // the rest is ignored
                default:
                    // Unknown statuses change nothing, so the buttons keep their last state.
                    break;
            }
        }
        #endregion
       
        #region visual commands


        /// <summary>
        /// opens the currently loaded tests
        /// This function is used to refresh the tests
        /// </summary>
        public bool CanExecuteDoSearchCommand (Object parameter)
        {
            // Search is never executable, so the command body below is never reached through the
            // command.
            return false;
        }
        private void ExecuteDoSearchCommand(Object parameter)
        {
        }

        /// <summary>
        /// opens the a2t files in the editor
        /// </summary>
        public bool CanExecuteDoOpenFilesCommand(Object parameter)
        {
            return CanOpenFilesCommand;
        }
        private void ExecuteDoOpenFilesCommand(Object parameter)
        {            
            m_AutoTestAddOnV2Window.OpenTest(false,true);

            _ = TestExecutionAndDesignAreEqual;

            // Execution and design view are always in sync.
            // The Hot-Reload or discard changes function is used to keep everything in sync
        }


        /// <summary>
        /// hot-reloads the changed a2t files into the execution
        /// </summary>
        public bool CanExecuteDoHotReloadCommand(Object parameter)
        {
            // Hot reload is only offered when the tree does not keep test data in sync. In sync
            // mode, the containers already reference the live test objects.
            return CanHotReloadCommand && m_AutoTestAddOnV2Window.TestCreationViewModel != null && !m_TestTreeListViewModel.KeepTestDataInSync;
        }
        private void ExecuteDoHotReloadCommand(Object parameter)
        {
            // Hot Reload

            // there shall be tests to reload
            if (m_TestExecutionControlUnit.ExecutionContainers == null)
            {
                return;
            }            

            // reset the changes map
            m_TestTreeListViewModel.TreeListModel.TestDataChangedMap.Clear();

            // update the containers
            HotReload(m_TestExecutionControlUnit.ExecutionContainers);          
        }

        /// <summary>
        /// starts the currently loaded tests
        /// </summary>
        public bool CanExecuteDoStartCommand(Object parameter)
        {
            return CanStartCommand;
        }
        async private void ExecuteDoStartCommand(Object parameter)
        {
            // there shall be tests to start
            if (TestTreeListViewModel.TreeListModel.RootTests == null)
            {
                return;
            }

            // tell the control unit to start the tests
            await m_TestExecutionControlUnit.StartTests(TestTreeListViewModel.TreeListModel.RootTests);
        }

        /// <summary>
        /// can we execute the pause command
        /// </summary>
        /// <param name="parameter"></param>
        private bool CanExecuteDoPauseCommand(Object parameter)
        {
            return CanPauseCommand;
        }
        async private void ExecuteDoPauseCommand(Object parameter)
        {
            // PauseTests runs on a thread pool thread, which keeps the UI thread free while the
            // pause is processed. The button states change through the status event, not here.
            await  Task.Run(m_TestExecutionControlUnit.PauseTests);
        }

        /// <summary>
        /// can we execute the cancel command
        /// </summary>
        /// <param name="parameter"></param>
        private bool CanExecuteDoStopCommand(Object parameter)
        {
            return CanStopCommand;
        }
        /// <summary>
        /// Executes the cancel command - will be ignored if can't execute
        /// </summary>
        /// <param name="parameter"></param>
        private void ExecuteDoStopCommand(Object parameter)
        {
            // Runs on the calling thread. The buttons change when the control unit reports
            // CancelRequested.
            m_TestExecutionControlUnit.CancelTests();
        }
        #endregion

        #region IDisposable implementation
        /// <summary>
        /// Unsubscribing stops the control unit from holding this view model alive and from calling
        /// into it after disposal. The sub models are not disposed here.
        /// </summary>
        public void Dispose()
        {
            m_TestExecutionControlUnit.ControlUnitRunningStatusChanged -= OnControlUnitRunningStatusChanged;
            m_TestExecutionControlUnit.ControlUnitTestsChanged -= OnControlUnitTestsChanged;
        }
        #endregion

        /// <summary>
        /// helper for the hot reloading - recursive and helpfull over the container's hierarchies
        /// </summary>
        /// <param name="containers">The container that shall be hot-reloaded with update test data and flags</param>
        private void HotReload(List<CExecutionContainerBase>? containers)
        {
            if (containers == null)
            {
                return;
            }

            // Each container is matched to the live test in the design view by its identification
            // GUID. The match is not by position or by name.
            foreach (var container in containers) // for each test
            {
                // get the related live test data
                var test = this.MainViewModel?.FindTestByGuid(container.TestData.Identification);
                
                // should not be the case, but let it pass
                if(test == null)
                {
                    // A container with no matching live test keeps its old test data, and its
                    // children are not reloaded either.
                    continue;
                }
                
                // apply the either the clone or the original test
                if (m_TestTreeListViewModel.KeepTestDataInSync)
                {
                    // In sync mode, the execution shares the live object, so later edits show up
                    // in the execution right away.
                    container.TestData = test;
                }                
                else
                {
                    // Otherwise, a clone is stored. Later edits in the designer do not reach the
                    // running test until the next hot reload.
                    container.TestData = (CTestBase)test.Clone(); // a clone that serves as cache                    
                }

                // hot-reload sub containers
                if (container is CExecutionContainerControl && test is CTestControl)
                {
                    var execContainer = ((CExecutionContainerControl) container).ExecutionContainers;
                    HotReload(execContainer);
                }
            }
        }
    } // end class
} // end namespace
