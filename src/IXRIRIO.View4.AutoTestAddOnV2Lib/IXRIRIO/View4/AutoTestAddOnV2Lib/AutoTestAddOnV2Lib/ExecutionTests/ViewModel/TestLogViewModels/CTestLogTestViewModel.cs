using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels
{
    /// <summary>
    /// Tree row of the log view for one test (an execution container of a test instruction): shows the
    /// most severe log entry of its parameters (the counterpart of CTestLogTestViewModel for a test).
    /// </summary>
    public class CTestLogTestViewModel : CTestLogItemBaseViewModel, ITestLogTreeListViewModel
    {
        CExecutionContainerTest m_ExecutionContainerTest;

        private string m_Expected = "";
        private string m_Actual = "";
        private string m_Title = "";
        private string m_Message = "";
        private string m_Timestamp = "";
        private ELogLevel m_LogLevel;
        /// <summary>
        /// Stored as CLogEntryParameter because every entry gathered below comes from a parameter's
        /// log list.
        /// </summary>
        protected CLogEntryParameter m_MostSevereLogEntry;
        public CLogEntryBase LogEntry => m_MostSevereLogEntry;
        public ITestLogTreeListViewModel.ETestLogEntryType TestLogEntryType => ITestLogTreeListViewModel.ETestLogEntryType.Test;
        public CLogEntryParameter MostSevereLogEntry
        {
            get => m_MostSevereLogEntry;
            set
            {
                if (m_MostSevereLogEntry != null)
                    m_MostSevereLogEntry.PropertyChanged -= FirstWarningOrHigherLogEntry_PropertyChanged;

                if ((value != null) &&
                    !ReferenceEquals(value, m_MostSevereLogEntry))
                {
                    m_MostSevereLogEntry = value;
                    m_MostSevereLogEntry.PropertyChanged += FirstWarningOrHigherLogEntry_PropertyChanged;
                }
            }
        }

        public CExecutionContainerTest ExecutionContainerTest => m_ExecutionContainerTest;
        public string ID => m_ExecutionContainerTest.Name;
        public string Name { get => m_ExecutionContainerTest.Name; }
        public string Expected
        {
            get => m_Expected;
            set
            {
                if (m_Expected != value)
                {
                    m_Expected = value;
                    OnPropertyChanged(nameof(Expected));
                }
            }
        }
        public string Actual
        {
            get => m_Actual;
            set
            {
                if (m_Actual != value)
                {
                    m_Actual = value;
                    OnPropertyChanged(nameof(Actual));
                }
            }
        }
        public string Title
        {
            get => m_Title;
            set
            {
                if (m_Title != value)
                {
                    m_Title = value;
                    OnPropertyChanged(nameof(Title));
                }
            }
        }
        public string Message
        {
            get => m_Message;
            set
            {
                if (m_Message != value)
                {
                    m_Message = value;
                    OnPropertyChanged(nameof(Message));
                }
            }
        }
        public ELogLevel LogLevel
        {
            get => m_LogLevel;
            set
            {
                if (m_LogLevel != value)
                {
                    m_LogLevel = value;
                    if (m_LogLevel > ELogLevel.DEBUG)
                    {
                        IsExpanded = true;
                    }
                    OnPropertyChanged(nameof(LogLevel));
                }
            }
        }
        /// <summary>
        /// A control that has not started shows an empty time, not "Not Run" as parameter rows do.
        /// </summary>
        public string Timestamp => m_ExecutionContainerTest.TestStartDateTime != DateTime.MinValue ?
            m_ExecutionContainerTest.TestStartDateTime.ToString() : "";
        public TreeNode ParentNode { get; private set; }
        public TreeNode TreeNode { get; set; }

        public CTestLogTestViewModel(CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent)
        {
            m_ExecutionContainerTest = a_ExecutionContainerTest;
            ParentNode = a_Parent;

            recomputeFields();
            // Listeners are attached after the first scan, so the initial state comes from the
            // full walk and later updates come per parameter.
            addPropertyChangedListener(m_ExecutionContainerTest);
        }

        /// <summary>
        /// Reacts only when a parameter reports a new most severe entry, and takes it only if it is
        /// the first one or strictly more severe.
        /// </summary>
        private void ExecutionParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender == null) return;

            if (e.PropertyName == nameof(CExecutionParameterBase.MostSevereLogEntry))
            {
                CLogEntryParameter param = ((CExecutionParameterBase)sender).MostSevereLogEntry;
                // && binds tighter than ||, so this reads as (first entry) or (higher level than
                // the current one).
                if (param != null && MostSevereLogEntry == null ||
                    param != null && param.Level > MostSevereLogEntry?.Level)
                {
                    MostSevereLogEntry = param;
                    recomputeFields();
                }
            }
        }

        private void FirstWarningOrHigherLogEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            recomputeFields();
        }

        /// <summary>
        /// Walks nested controls depth first and yields every log entry of every parameter in each
        /// test. Lazy, so an unknown container type throws only while enumerating.
        /// </summary>
        private IEnumerable<CLogEntryParameter> getTests(CExecutionContainerTest a_test)
        {
            foreach (CExecutionParameterBase p in a_test.AllExecutionParameters)
            {
                foreach (CLogEntryParameter l in p.LogEntries)
                {
                    yield return l;
                }
            }
        }

        private void recomputeFields()
        {
            if (MostSevereLogEntry == null)
            {
                IEnumerable<CLogEntryParameter> tests = getTests(m_ExecutionContainerTest);

                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(tests);
                if (MostSevereLogEntry == null)
                    return;
            }

            Expected = MostSevereLogEntry.Expected;
            Actual = MostSevereLogEntry.Actual;
            Title = MostSevereLogEntry.Title;
            Message = MostSevereLogEntry.Message;
            LogLevel = MostSevereLogEntry.Level;
        }

        /// <summary>
        /// Subscribes to every parameter in every nested test; any container that is neither a
        /// control nor a test throws.
        /// </summary>
        private void addPropertyChangedListener(CExecutionContainerTest a_test)
        {
            foreach (CExecutionParameterBase param in a_test.AllExecutionParameters)
            {
                param.PropertyChanged += ExecutionParameter_PropertyChanged;
            }
        }

        private void removePropertyChangedListener(CExecutionContainerTest a_test)
        {
            foreach (CExecutionParameterBase param in a_test.AllExecutionParameters)
            {
                param.PropertyChanged -= ExecutionParameter_PropertyChanged;
            }
        }

        public void Dispose()
        {
            removePropertyChangedListener(m_ExecutionContainerTest);
            if (m_MostSevereLogEntry != null)
                m_MostSevereLogEntry.PropertyChanged -= FirstWarningOrHigherLogEntry_PropertyChanged;
            TreeNode = null;
            ParentNode = null;
        }
    }
}
