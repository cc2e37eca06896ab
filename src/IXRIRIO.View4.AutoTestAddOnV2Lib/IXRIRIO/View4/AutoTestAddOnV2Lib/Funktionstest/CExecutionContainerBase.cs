using log4net;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TreeUtilities_MVVM;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest
{
    /// <summary>
    /// base class for automation file references and testdata
    /// </summary>
    public class CExecutionContainerBase : NotificationObject, IDisposable
    {
        #region TestExecution

        /// <summary>
        /// Logger for test execution
        /// </summary>
        public ILog Logger
        {
            get { return m_TestExecutionControlUnit.Logger; }
        }

        /// <summary>
        /// call this to set if the TestData has changed, this may resolve in saving the file again when testing
        /// </summary>
        public bool TestDataChanged
        {
            get
            {
                return m_TestDataChanged;
            }

            set
            {
                if (this.m_TestDataChanged != value)
                {
                    this.m_TestDataChanged = value;
                    OnPropertyChanged("TestDataChanged");
                }
            }
        }

        /// <summary>
        /// Name of the container
        /// </summary>
        public string Name
        {
            get
            {
                return m_Name;
            }
        }

        /// <summary>
        /// FilePath of the File the container was loaded with or is need to be saved to
        /// </summary>
        public string FilePath
        {
            get
            {
                return m_FilePath;
            }
        }

        /// <summary>
        /// Description of the container
        /// </summary>
        public string Description
        {
            get
            {
                return m_Description;
            }
        }

        /// <summary>
        /// IdentTest of the encapsulated test
        /// </summary>
        public Guid IdentTest
        {
            get { return m_IdentTest; }
        }


        #region Control View Info
        /// <summary>
        /// the parent this container is showed
        /// </summary>
        public CExecutionContainerControl Parent
        {
            get
            {
                return m_Parent;
            }
        }

        /// <summary>
        /// if the Test should be skipped from execution
        /// </summary>
        public virtual bool SkipTest
        {
            get
            {
                return m_SkipTest;
            }

            set
            {
                if (value != this.m_SkipTest)
                {
                    this.m_SkipTest = value;
                    OnPropertyChanged("SkipTest");
                }
            }
        }

        /// <summary>
        /// should this test run in a Breakpoint? this value would change to false after the Test was run
        /// </summary>
        public bool BreakPointSet
        {
            get
            {
                return m_BreakPointSet;
            }
            set
            {
                if (this.m_BreakPointSet != value)
                {
                    this.m_BreakPointSet = value;
                    OnPropertyChanged("BreakPointSet");
                }
            }
        }

        /// <summary>
        /// is this Test currently in Breakpoint?
        /// </summary>
        public bool BreakPointActive
        {
            get
            {
                return m_BreakPointActive;
            }
            set
            {
                if (this.m_BreakPointActive != value)
                {
                    this.m_BreakPointActive = value;
                    OnPropertyChanged("BreakPointActive");
                }
            }
        }

        /// <summary>
        /// this container number (not the number of the executor)
        /// </summary>
        public virtual int TestNumber
        {
            get
            {
                return m_nTestNumber;
            }
            set
            {
                if (m_nTestNumber != value)
                {
                    m_nTestNumber = value;
                    OnPropertyChanged("TestNumber");
                }
            }
        }

        /// <summary>
        /// the iterationindex that was used when creating this container
        /// </summary>
        public int RepetitionIndex
        {
            get
            {
                return m_nRepetitionIndex;
            }
        }



        #endregion //control view


        #region working
        /// <summary>
        /// the current executed parameter if this is a Part of an ExecutionParameterArray
        /// </summary>
        public virtual CExecutionParameterBase CurrentExecutionParameter { get; set; }

        /// <summary>
        /// the cancellation token of the CTestExecutionControlUnit
        /// </summary>
        public CancellationToken TestCancellationToken
        {
            get
            {
                return TestExecutionControlUnit.TestCancellationToken;
            }
        }

        /// <summary>
        /// the pause token of the CTestExecutionControlUnit
        /// </summary>
        public CancellationToken TestPauseToken
        {
            get
            {
                return TestExecutionControlUnit.TestCancellationToken;
            }
        }


        protected Guid m_ConnectionGuid = Guid.NewGuid();

        /// <summary>
        /// unique id of this container instance
        /// </summary>
        public Guid Guid { get; } = Guid.NewGuid();
        #endregion //working

        #region shortcut logger

        /// <summary>
        /// The database from  m_TestExecutionControlUnit
        /// </summary>
        protected IBaseDatabase Database
        {
            get
            {
                return m_TestExecutionControlUnit.Database;
            }
        }

        /// <summary>
        /// the applicationRemoteControl from m_TestExecutionControlUnit
        /// </summary>
        protected TV4Interfaces.IApplicationRemoteControl AppRemoteControl
        {
            get
            {
                return m_TestExecutionControlUnit.AppRemoteControl;
            }
        }
        #endregion


        #region View PropertyBack functions

        /// <summary>
        /// the time it took to execute this test, does not consider pauses in execution when DebugFlag is set
        /// </summary>
        public TimeSpan TestDuration
        {
            get
            {
                // DateTime.MinValue in the start or end time means "not set". For example, start
                // 10:00:00 with no end gives Now minus 10:00:00, and start 10:00:00 with end
                // 10:02:30 gives 00:02:30.
                if (this.TestStartDateTime == DateTime.MinValue)
                {
                    // the test hasn't started yet.
                    return TimeSpan.Zero;
                }
                else if (this.TestStartDateTime != DateTime.MinValue && this.TestEndDateTime == DateTime.MinValue)
                {
                    // the test is running
                    return DateTime.Now - this.TestStartDateTime;
                }
                else if (this.TestStartDateTime != DateTime.MinValue && this.TestEndDateTime != DateTime.MinValue)
                {
                    // the test is finished
                    return this.TestEndDateTime - this.TestStartDateTime;
                }
                else
                {
                    return TimeSpan.Zero;
                }
            }
        }

        /// <summary>
        /// the timestamp when the run was started 
        /// </summary>
        public DateTime TestStartDateTime
        {
            get { return m_TestStartDateTime; }
            set
            {
                if (value != m_TestStartDateTime)
                {
                    m_TestStartDateTime = value;
                    OnPropertyChanged("TestStartDateTime");
                    // TestDuration is derived from both timestamps, so the view is told to refresh
                    // it as well.
                    OnPropertyChanged("TestDuration");
                    // Setting a real start time marks the container as running. Resetting the
                    // start time to MinValue leaves IsRunning unchanged.
                    if (value != DateTime.MinValue)
                        IsRunning = true;
                }
            }
        }

        /// <summary>
        /// the timestamp when the run was finished, set to DateTime.MinValue when not finished
        /// </summary>
        public DateTime TestEndDateTime
        {
            get { return m_TestEndDateTime; }
            set
            {
                if (value != m_TestEndDateTime)
                {
                    m_TestEndDateTime = value;
                    OnPropertyChanged("TestEndDateTime");
                    OnPropertyChanged("TestDuration");
                    // Any change of the end time clears IsRunning, including a reset to MinValue
                    // in ClearResults.
                    IsRunning = false;
                }
            }
        }

        /// <summary>
        /// the execution status of the AutoTestAddOn Run 
        /// </summary>
        public EExecutionStatus ExecutionStatus
        {
            get
            {
                // Success is reported as SomeSuccess while the container is still running, because
                // children still to run can change the final result.
                if (m_status == EExecutionStatus.Success && IsRunning)
                {
                    return EExecutionStatus.SomeSuccess;
                }
                else
                {
                    return m_status;
                }
            }
            set
            {
                if (m_status != value)
                {
                    m_status = value;
                    // The parent control recomputes its own status from its children, so it must
                    // be told before the view is notified.
                    if (m_Parent != null)
                        m_Parent.updateStatus();
                    OnPropertyChanged("ExecutionStatus");
                }
            }
        }

        /// <summary>
        /// has this Execution Container run?
        /// </summary>
        public bool HasFinished
        {
            get
            {
                return m_HasFinished;
            }
            set
            {
                if (m_HasFinished != value)
                {
                    m_HasFinished = value;
                    OnPropertyChanged("HasFinished");
                }
            }
        }

        /// <summary>
        /// is this execution container the current running Test in the Executor?
        /// </summary>
        public bool IsCurrentExecutionContainer
        {
            get
            {
                return m_TestExecutionControlUnit.CurrentExecutionContainer == this;
            }
        }

        /// <summary>
        /// is this Execution Container running? NOT wether it is run atm (the executor runs only test at a time)
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return m_IsRunning;
            }
            set
            {
                if (this.m_IsRunning != value)
                {
                    this.m_IsRunning = value;
                    OnPropertyChanged("IsRunning");
                    // IsCurrentExecutionContainer is derived from the control unit, so it is
                    // raised here too, so that bindings refresh with the running state.
                    OnPropertyChanged("IsCurrentExecutionContainer");
                }
            }
        }

        /// <summary>
        /// the execution of this is paused AT THE MOMENT
        /// </summary>
        public bool IsPaused
        {
            get
            {
                return m_IsPaused;
            }
            set
            {
                if (this.m_IsPaused != value)
                {
                    this.m_IsPaused = value;
                    OnPropertyChanged("IsPaused");
                }
            }
        }

        /// <summary>
        /// the string ident of the test, ment for the user to identify later
        /// </summary>
        public string IdentTestExt
        {
            get { return m_IdentTestExt; }
        }
        #endregion //view

        #region TestData
        public CTestBase TestData
        {
            get
            {
                return m_Test;
            }
            set
            {
                // UpdateTestData is called with the new and old values before setModelData, so the
                // cached name, path and idents are read from the data after the update. The value
                // is not assigned to m_Test here, so setModelData reads whatever m_Test holds
                // after UpdateTestData.
                UpdateTestData(value, this.m_Test);
                setModelData();
                OnPropertyChanged("TestData");
            }
        }
        #endregion

        #region test data hierarchy

        /// <summary>
        /// the controlunit which resolves further into the CurrentExecutor, Connection etc.
        /// </summary>
        public CTestExecutionControlUnit TestExecutionControlUnit
        {
            get { return m_TestExecutionControlUnit; }
        }

        /// <summary>
        /// the flag from m_TestExecutionControlUnit if the Execution is currently running and was cancelled
        /// </summary>
        public bool TestIsCancelled
        {
            get
            {
                return m_TestExecutionControlUnit.TestIsCancelled;
            }
        }

        /// <summary>
        /// how many tests this container includes infact
        /// </summary>
        public virtual int TestCount
        {
            get
            {
                return 1;
            }
        }

        #endregion //hierarchy

        #endregion //TestExecution
        /// <summary>
        /// holding of the processed and calculated status
        /// </summary>
        protected EExecutionStatus m_status = EExecutionStatus.NoState;
        /// <summary>
        /// the executioncontrol unit
        /// </summary>
        protected CTestExecutionControlUnit m_TestExecutionControlUnit;
        /// <summary>
        /// the control this Execution Container is displayed in
        /// </summary>
        protected CExecutionContainerControl m_Parent;
        /// <summary>
        /// the number of this TestExecution in the current executor running
        /// </summary>
        protected int m_nTestNumber = -1;
        /// <summary>
        /// the number of repetition currently run for this test type
        /// </summary>
        protected int m_nRepetitionIndex = 1;
        /// <summary>
        /// the reference to the Test encapsulated in this struct
        /// </summary>
        protected CTestBase m_Test;
        /// <summary>
        /// has this Execution Container run?
        /// </summary>
        protected bool m_HasFinished = false;
        /// <summary>
        /// is this Execution Container running? NOT wether it is run atm (the executor runs only test at a time)
        /// </summary>
        protected bool m_IsRunning = false;
        /// <summary>
        /// the execution of this is paused AT THE MOMENT
        /// </summary>
        protected bool m_IsPaused = false;
        /// <summary>
        /// should this test run in a Breakpoint? this value would change to false after the Test was run
        /// </summary>
        protected bool m_BreakPointSet;
        /// <summary>
        /// is this Test currently in Breakpoint?
        /// </summary>
        protected bool m_BreakPointActive = false;
        /// <summary>
        /// if the Test should be skipped from execution
        /// </summary>
        protected bool m_SkipTest = false;
        /// <summary>
        /// holds wether this Filereference has datachanges and should be saved? save to what? FilePath
        /// </summary>
        private bool m_TestDataChanged = false;


        // the time this Test or Testsequence was started - WARNING: NOT ITS EXECUTION, BUT ITS REGISTERING to the Parent
        protected DateTime m_TestStartDateTime = DateTime.MinValue;
        // the time this Test or Testsequence was ended
        protected DateTime m_TestEndDateTime = DateTime.MinValue;
        // this ist be the AutoTestAddOns NAME it is set in
        protected string m_Name;
        // the path to the XML File
        protected string m_FilePath;
        // short description of the Test, may be set from XML or used in reports
        protected string m_Description;
        // the Ident of this Test as saved in alle following AutoTestAddOnV file
        protected Guid m_IdentTest;
        // string Ident for the user to identify this test
        protected string m_IdentTestExt;

        /// <summary>
        /// base container ctor, use his in all derived classes
        /// </summary>
        /// <param name="a_TestExecutionControlUnit"></param>
        /// <param name="a_test"></param>
        /// <param name="a_nTestNumber"></param>
        /// <param name="a_RepetitionCount"></param>
        /// <param name="a_parent"></param>
        public CExecutionContainerBase(CTestExecutionControlUnit a_TestExecutionControlUnit, CTestBase a_test, int a_nTestNumber, int a_RepetitionCount, CExecutionContainerControl a_parent)
        {
            m_TestExecutionControlUnit = a_TestExecutionControlUnit;
            m_Test = a_test;
            m_Parent = a_parent;
            m_nTestNumber = a_nTestNumber;
            m_nRepetitionIndex = a_RepetitionCount;

            //register to runningTest Update to trigger OnPropertyChanged
            m_TestExecutionControlUnit.ControlUnitRunningTestChanged += onRunningTestChanged;

            //setup Events
            m_Test.OnDataChanged += M_Test_OnDataChanged;

            m_Name = "";
            m_FilePath = "";
            m_Description = "";
            m_IdentTest = Guid.Empty;
            m_IdentTestExt = "";
            // The cached header values are filled in from the test data last. a_test must
            // therefore not be null, or the event hook above and this call throw.
            setModelData();
        }

        /// <summary>
        /// Update the PropertyNotifier for XAML GUI
        /// </summary>
        /// <param name="obj"></param>
        protected void M_Test_OnDataChanged(CTestBase.DataChangedArgs obj)
        {
            // The test's property name is forwarded unchanged, so bindings on this container must
            // use the same names as the test data.
            OnPropertyChanged(obj.PropertyName);
        }

        /// <summary>
        /// Fill the m_values with the data of the testdata
        /// </summary>
        private void setModelData()
        {
            // These values are copies. They change only when TestData is set or the constructor
            // runs, not when the header changes on its own.
            m_Name = this.TestData.HeaderInterface.Name;
            m_FilePath = this.TestData.FileName;
            m_Description = this.TestData.HeaderInterface.Description;
            m_IdentTest = this.TestData.HeaderInterface.IdentTest;
            m_IdentTestExt = m_Test.IdentTestExt;
        }

        /// <summary>
        /// this tries to update a TestData Class with new save values. also triggers updates of the old now changed TestData class
        /// </summary>
        /// <param name="newTestData"></param>
        /// <param name="oldTestData"></param>
        /// <returns></returns>
        public virtual bool UpdateTestData(CTestBase newTestData, CTestBase oldTestData)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// save all container Informations and the Testdata in a TurboDataSet and then into a local file
        /// </summary>
        /// <param name="a_filename"></param>
        /// <param name="a_includeTestData"></param>
        /// <param name="a_CountdownEvent"></param>
        public virtual void SaveLogs(CExecutionLogSaveManager a_SaveManager, string a_filename, bool a_includeTestData, CountdownEvent? a_CountdownEvent = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// name of the table holding the container header
        /// </summary>
        public const string HEADER_TABLE = "ContainerDataHeader";
        /// <summary>
        /// This Struct should be used as a storage object to define a ExecutionContainer from a TurboDataSet
        /// </summary>
        [Description("Tab=" + HEADER_TABLE)]
        public record CExecutionContainerHeader()
        {
            /// <summary>
            /// Type of this Data Container (e.g. CExecutionTestContainer, CExecutionTestContainerADStrip, etc)
            /// </summary>
            [Description("Col=ContainerType")]
            public string ContainerType { get; set; }
            /// <summary>
            /// the top folder of the Filepath
            /// </summary>
            [Description("Col=AutoTestFolder")]
            public string AutoTestFolder { get; set; }
            /// <summary>
            /// the Name of the XML File, could differ from the internal name
            /// </summary>
            [Description("Col=AutoTestFile")]
            public string AutoTestFile { get; set; }
            /// <summary>
            /// show if this TurboDataSet Should have a subed TURBODATATABLE   
            /// </summary>
            [Description("Col=IncludedTestData")]
            public bool? IncludedTestData { get; set; }

            /// <summary>
            /// TurboDataSet Converter for TurboDataSet to CExecutionContainerLoadStorage
            /// </summary>
            /// <param name="ds"></param>
            /// <returns>null when conversion failed</returns>
            public static CExecutionContainerHeader? Load(CTurboDataSet ds)
            {
                // The header is read only from row 0. A missing table, an empty table or a failed
                // read all give null.
                CTurboDataTable dataTable = ds.getTable(HEADER_TABLE);

                // all data for a storage is writen in only one row!
                if (dataTable != null && dataTable.rowCount > 0)
                {
                    CExecutionContainerHeader thisObj = new CExecutionContainerHeader();
                    // Read Row and save it to Class Obj
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, thisObj, dataTable))
                    {
                        return thisObj;
                    }
                }
                return null;
            }
        };

        /// <summary>
        /// This Struct should be used as a storage object to define a ExecutionContainer LOG from a TurboDataSet
        /// </summary>
        [Description("Tab=" + "ContainerLogs")]
        public record CExecutionContainerDataBase()
        {
            [Description("Col=HasFinished")]
            public bool? HasFinished { get; set; }
            [Description("Col=TestStartDateTime")]
            public string? TestStartDateTime { get; set; }
            [Description("Col=TestEndDateTime")]
            public string? TestEndDateTime { get; set; }
            [Description("Col=ExecutionStatus")]
            public string? ExecutionStatus { get; set; }
            [Description("Col=BreakPointActive")]
            public bool? BreakPointActive { get; set; }
            [Description("Col=IsPaused")]
            public bool? IsPaused { get; set; }
            [Description("Col=IsRunning")]
            public bool? IsRunning { get; set; }
            [Description("Col=SkipTest")]
            public bool? SkipTest { get; set; }
            [Description("Col=TestNumber")]
            public int? TestNumber { get; set; }
            [Description("Col=RepetitionIndex")]
            public int? RepetitionIndex { get; set; }


            public static CExecutionContainerDataBase? Load(CTurboDataSet ds)
            {
                // The log record is read only from row 0, and a missing or empty table gives null.
                // The column names must match those written in makeExecutionContainerSaveFileBase.
                CTurboDataTable dataTable = ds.getTable("ContainerLogs");

                // all data for a storage is writen in only one row!
                if (dataTable != null && dataTable.rowCount > 0)
                {
                    CExecutionContainerDataBase thisObj = new CExecutionContainerDataBase();
                    // Read Row and save it to Class Obj
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, thisObj, dataTable))
                    {
                        return thisObj;
                    }
                }
                return null;
            }
        };

        /// <summary>
        /// Fills this container base classes Data from the data base class
        /// </summary>
        /// <param name="dataBase"></param>
        protected void ApplyContainerBaseData(CExecutionContainerDataBase dataBase)
        {
            // Null columns leave the current value unchanged, so files written with fewer columns
            // still load.
            if (dataBase.HasFinished != null)
                HasFinished = (bool)dataBase.HasFinished;

            if (dataBase.TestStartDateTime != null)
                DateTime.TryParse(dataBase.TestStartDateTime, out m_TestStartDateTime);

            if (dataBase.TestEndDateTime != null)
                DateTime.TryParse(dataBase.TestEndDateTime, out m_TestEndDateTime);

            if (dataBase.ExecutionStatus != null)
                Enum.TryParse(dataBase.ExecutionStatus, out m_status);

            if (dataBase.BreakPointActive != null)
                BreakPointActive = (bool)dataBase.BreakPointActive;

            if (dataBase.IsPaused != null)
                IsPaused = (bool)dataBase.IsPaused;

            // IsRunning is applied after the timestamps, so the saved flag is the one that holds,
            // not the value the setters would derive.
            if (dataBase.IsRunning != null)
                IsRunning = (bool)dataBase.IsRunning;

            if (dataBase.SkipTest != null)
                SkipTest = (bool)dataBase.SkipTest;

            if (dataBase.TestNumber != null)
                m_nTestNumber = dataBase.TestNumber ?? -1;

            if (dataBase.RepetitionIndex != null)
                m_nRepetitionIndex = (int)dataBase.RepetitionIndex;
        }

        /// <summary>
        /// a container of the correct type must be generated using container base Load Function! 
        /// </summary>
        /// <param name="a_filename"></param>
        /// <param name="ds"></param>
        /// <param name="header"></param>
        /// <param name="a_includeTestData"></param>
        /// <param name="a_TestExecutionControlUnit"></param>
        /// <param name="a_parent"></param>
        /// <returns></returns>
        /// <exception cref="NotImplementedException"></exception>
        public static CExecutionContainerBase LoadLogs(string a_filename, CTurboDataSet ds, CExecutionContainerHeader header, bool a_includeTestData, CTestExecutionControlUnit a_TestExecutionControlUnit, CExecutionContainerControl a_parent)
        {
            // use  derived classes to Load!
            throw new NotImplementedException("Use the inherited LoadLogs");
        }


        /// <summary>
        /// save this root container classes data and if needed the testdata into a new TURBODATASET
        /// </summary>
        /// <returns></returns>
        protected CTurboDataSet makeExecutionContainerSaveFileBase(bool a_includeTestData)
        {
            CTurboDataSet ds_base = new CTurboDataSet();

            //HEADER
            CTurboDataTable table_Header = new CTurboDataTable(HEADER_TABLE);
            table_Header.addColumn("ContainerType");
            table_Header.addColumn("AutoTestFolder");
            table_Header.addColumn("AutoTestFile");
            table_Header.addColumn("IncludedTestData");
            ds_base.addTable(table_Header);
            // The folder falls back to an empty string when FilePath has no directory.
            // IncludedTestData is saved as the text of a bool and read back into bool? by the
            // header record.
            table_Header.addRow(this.GetType().Name, Path.GetDirectoryName(FilePath) ?? "", Path.GetFileName(FilePath), a_includeTestData.ToString());

            //LOGS
            CTurboDataTable table_logs = new CTurboDataTable("ContainerLogs");
            table_logs.addColumn("HasFinished");
            table_logs.addColumn("TestStartDateTime");
            table_logs.addColumn("TestEndDateTime");
            table_logs.addColumn("ExecutionStatus");
            table_logs.addColumn("BreakPointActive");
            table_logs.addColumn("IsPaused");
            table_logs.addColumn("IsRunning");
            table_logs.addColumn("SkipTest");
            table_logs.addColumn("TestNumber");
            table_logs.addColumn("RepetitionIndex");
            ds_base.addTable(table_logs);
            table_logs.addRow(HasFinished.ToString(),
                              this.TestStartDateTime.ToString("o"),
                              this.TestEndDateTime.ToString("o"),
                              ExecutionStatus.ToString(),
                              BreakPointActive.ToString(),
                              IsPaused.ToString(),
                              IsRunning.ToString(),
                              SkipTest.ToString(),
                              m_nTestNumber.ToString(),
                              m_nRepetitionIndex.ToString()
                              );

            //TestData
            if (a_includeTestData)
            {
                // The test data adds its own tables to the same dataset, so the header and log
                // table names must not clash with them.
                TestData.SaveDataTable(ds_base, null);
            }

            return ds_base;
        }

        public void WaitIfPaused(EControlUnitRunningStatus a_DesiredPauseState = EControlUnitRunningStatus.Paused)
        {
            // A pending pause request is turned into the caller's desired state here, before
            // IsPaused is checked. The check below then sees the request as an actual pause.
            if (TestExecutionControlUnit.ControlUnitRunningStatus == EControlUnitRunningStatus.PauseRequested)
            {
                TestExecutionControlUnit.ControlUnitRunningStatus = a_DesiredPauseState;
            }

            // When the control unit is not paused the method returns at once and changes no flags,
            // so it is cheap to call at every step.
            if (!m_TestExecutionControlUnit.IsPaused)
            {
                return;
            }

            IsRunning = false;
            IsPaused = true;
            // Blocks the calling thread in the control unit until the pause ends. IsRunning and
            // IsPaused are flipped before the wait so that the view shows the paused state for as
            // long as the block lasts.
            m_TestExecutionControlUnit.WaitIfPaused();

            //reconnect directly after pause if nessesary by sequence design
            if (m_TestExecutionControlUnit.IsConnectedToDevice == false && m_TestExecutionControlUnit.ActiveCommunications.Count == 0)
            {
                // The new id is stored on the control unit before connecting, so the connect call
                // and any later use of ConnectionId refer to the same session.
                m_TestExecutionControlUnit.ConnectionId = Guid.NewGuid();
                new CCommunicationHelper(m_TestExecutionControlUnit, false).ConnectToDevice(m_TestExecutionControlUnit.ConnectionId, null);
            }

            // The flags are restored in the reverse order of the pause, so IsRunning is true again
            // only after the reconnect attempt has returned.
            IsPaused = false;
            IsRunning = true;
        }

        /// <summary>
        /// clear the results of this testcontainer for a new execution
        /// </summary>
        /// <param name="a_ClearChildren"></param>
        public virtual void ClearResults(bool a_ClearChildren = true)
        {
            // The run results are reset. TestEndDateTime is cleared after the start time, and
            // IsRunning is set to false. Skip and breakpoint flags are kept.
            HasFinished = false;
            TestStartDateTime = DateTime.MinValue;
            TestEndDateTime = DateTime.MinValue;
            IsRunning = false;
            ExecutionStatus = EExecutionStatus.NotRun;
        }

        /// <summary>
        /// the methode to get all results of a testsequence, should be run after testsequence.execute to proceed the status
        /// </summary>
        public virtual EExecutionStatus Execute()
        {
            // The base only reports the stored status. Derived containers do the actual work.
            return m_status;
        }

        /// <summary>
        /// saving the dataset to file in the calling thread
        /// </summary>
        /// <param name="a_filename"></param>
        /// <param name="a_ds"></param>
        protected void saveBlocking(string a_filename, CTurboDataSet a_ds)
        {
            PathEx.Exists(a_filename);
            // Runs on the caller's thread, and any exception from saveXml reaches the caller.
            a_ds.saveXml(a_filename);
        }

        /// <summary>
        /// launch a backgroundthread for saving the file
        /// </summary>
        /// <param name="a_filename"></param>
        /// <param name="a_ds"></param>
        protected void beginSaveFileBackground(string a_filename, CTurboDataSet a_ds, CountdownEvent a_CountdownEvent)
        {
            PathEx.Exists(a_filename);

            // perform actual save on a background thread when the autotestaddon Thread joins
            ThreadPool.QueueUserWorkItem(state =>
            {
                saveFileBackground(a_filename, a_ds, a_CountdownEvent);
            });
        }

        /// <summary>
        /// use only on backgroundthread! saves the dataset to file
        /// </summary>
        /// <param name="a_filename"></param>
        /// <param name="a_ds"></param>
        protected static void saveFileBackground(string a_filename, CTurboDataSet a_ds, CountdownEvent a_CountdownEvent)
        {
            try
            {
                // A failed save is swallowed, so a waiter on the CountdownEvent is never left
                // blocked by an exception. The failure is not reported.
                a_ds.saveXml(a_filename);
            }
            catch (Exception)
            {
                // nothing to do here.
            }
            finally
            {
                // The signal is in finally so that it happens on success and on failure alike.
                a_CountdownEvent.Signal();
            }
        }

        /// <summary>
        /// Update the IsCurrentExecutionContainer proberty of the XAML GUI
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void onRunningTestChanged(object sender, EventArgs e)
        {
            OnPropertyChanged("IsCurrentExecutionContainer");
        }

        /// <summary>
        /// when the executor has disconnected from the Device, this is what happens on callback. nothing in the base
        /// </summary>
        /// <param name="a_result"></param>
        /// <param name="a_bVersionConverted"></param>
        /// <param name="a_tag"></param>
        protected virtual void disconnectEnd(TV4Interfaces.AsyncCommResult a_result, bool a_bVersionConverted, object a_tag)
        {
        }
        /// <summary>
        /// when the executor has connected to the Device, this is what happens on callback. nothing in the base
        /// </summary>
        /// <param name="a_result"></param>
        /// <param name="a_bVersionConverted"></param>
        /// <param name="a_tag"></param>
        protected virtual void connectEnd(TV4Interfaces.AsyncCommResult a_result, bool a_bVersionConverted, object a_tag)
        {
        }


        /// <summary>
        /// dispose to remove events hooks
        /// </summary>
        public virtual void Dispose()
        {
            //unsubscribe to prevent Memory Leaks
            m_TestExecutionControlUnit.ControlUnitRunningTestChanged -= onRunningTestChanged;
            m_Test.OnDataChanged -= M_Test_OnDataChanged;
        }

        /// <summary>
        /// test to see if both CTestTreeNodes represent the same test
        /// </summary>
        public class CExecutionContainerBaseComparer : IEqualityComparer<CExecutionContainerBase>
        {
            /// <summary>
            /// check if two contaiener could be the same ExecutionTest
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public bool Equals(CExecutionContainerBase? x, CExecutionContainerBase? y)
            {
                // Two nulls count as different, so null containers never match, not even each
                // other.
                if (x == null && y == null)//both empty is not identical
                    return false;
                if (x == null || y == null)
                    return false;

                CTestBase.CTestBaseComparer comp = new CTestBase.CTestBaseComparer();
                bool parentResult = false;
                // Containers match only when their parents match as well, checked recursively up
                // the chain. One parent set and the other not counts as a mismatch.
                if (x.Parent != null && y.Parent != null)
                {
                    //check both parents similar
                    CExecutionContainerBase.CExecutionContainerBaseComparer compExeContainer = new CExecutionContainerBase.CExecutionContainerBaseComparer();
                    parentResult = compExeContainer.Equals(x.Parent, y.Parent);
                }
                else if (x.Parent != null || y.Parent != null)
                    parentResult = false;
                else if (x.Parent == null && y.Parent == null)
                    parentResult = true;  //if both are not issue with parent identical

                // The same test at a different repetition index is a different container.
                return comp.Equals(x.TestData, y.TestData)
                       && x.RepetitionIndex == y.RepetitionIndex
                       && parentResult;

            }

            /// <summary>
            /// create a hash
            /// </summary>
            /// <param name="test"></param>
            /// <returns></returns>
            public int GetHashCode(CExecutionContainerBase test)
            {
                CTestBase.CTestBaseComparer comp = new CTestBase.CTestBaseComparer();
                int hCode = comp.GetHashCode(test.TestData);
                // The hash uses only the test data and the repetition index, not the parent.
                // Containers that are equal therefore always hash alike, and containers under
                // different parents may collide.
                return hCode ^ test.RepetitionIndex;
            }
        }
    }
}
