/*
 * Base view model for one test-step row in the test log tree. It watches the log-entry lists of
 * the step parameters that a derived class supplies through StepParameters, keeps only entries
 * matching ParameterSource, and shows the fields of the most severe one. The constructor runs a
 * first scan and subscribes to each parameter's list. Additions can only raise the shown severity,
 * while removals or a reset trigger a full rescan. The chosen entry is also watched for property
 * changes, so edits to it are copied into the displayed properties, each of which raises
 * PropertyChanged only when its value changes.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public abstract class CTestLogTestStepBaseViewModel : CTestLogItemBaseViewModel, Model.ITestLogTreeListViewModel
    {
        /// <summary>
        /// Set first in the constructor because the StepParameters overrides read it.
        /// </summary>
        protected CExecutionContainerTest m_ExecutionContainerTest;
        private string m_Expected = "";
        private string m_Actual = "";
        private string m_Title = "";
        private string m_Message = "";
        private string m_Timestamp = "";
        private ELogLevel m_LogLevel;
        /// <summary>
        /// The entry whose values are shown. The property setter manages its PropertyChanged
        /// subscription, so assign through MostSevereLogEntry except when clearing.
        /// </summary>
        protected CLogEntryParameter m_MostSevereLogEntry;

        /// <summary>
        /// Exposes the chosen entry as its base type; it is null while no matching entry exists.
        /// </summary>
        public CLogEntryBase LogEntry
        {
            get
            {
                return m_MostSevereLogEntry;
            }
        }
        public Model.ITestLogTreeListViewModel.ETestLogEntryType TestLogEntryType => Model.ITestLogTreeListViewModel.ETestLogEntryType.TestStep;

        public CLogEntryParameter MostSevereLogEntry
        {
            get
            {
                return m_MostSevereLogEntry;
            }
            set
            {
                // Every set detaches the handler from the current entry, but the field is replaced
                // only by a different non-null entry. Setting null therefore detaches without
                // clearing, so callers that need an empty field must assign m_MostSevereLogEntry
                // directly.
                if (m_MostSevereLogEntry != null)
                {
                    m_MostSevereLogEntry.PropertyChanged -= FirstWarningOrHigherLogEntry_PropertyChanged;
                }
                if (value != null && (object)value != m_MostSevereLogEntry)
                {
                    m_MostSevereLogEntry = value;
                    m_MostSevereLogEntry.PropertyChanged += FirstWarningOrHigherLogEntry_PropertyChanged;
                    LogLevel = m_MostSevereLogEntry.Level;
                }
            }
        }

        /// <summary>
        /// Derived classes return a constant, so it can be read from the base constructor.
        /// </summary>
        protected abstract CLogEntryParameter.EParameterSource ParameterSource { get; }

        public virtual IEnumerable<CExecutionParameterBase> StepParameters { get => m_ExecutionContainerTest.AllExecutionParameters; }
        public virtual string Name { get => "Test Step"; }

        public string Expected
        {
            get
            {
                return m_Expected;
            }
            set
            {
                if (m_Expected != value)
                {
                    m_Expected = value;
                    OnPropertyChanged("Expected");
                }
            }
        }

        public string Actual
        {
            get
            {
                return m_Actual;
            }
            set
            {
                if (m_Actual != value)
                {
                    m_Actual = value;
                    OnPropertyChanged("Actual");
                }
            }
        }

        public string Title
        {
            get
            {
                return m_Title;
            }
            set
            {
                if (m_Title != value)
                {
                    m_Title = value;
                    OnPropertyChanged("Title");
                }
            }
        }

        public string Message
        {
            get
            {
                return m_Message;
            }
            set
            {
                if (m_Message != value)
                {
                    m_Message = value;
                    OnPropertyChanged("Message");
                }
            }
        }

        public string Timestamp
        {
            get
            {
                return m_Timestamp;
            }
            set
            {
                if (m_Timestamp != value)
                {
                    m_Timestamp = value;
                    OnPropertyChanged("Timestamp");
                }
            }
        }

        public ELogLevel LogLevel
        {
            get
            {
                return m_LogLevel;
            }

            set
            {
                if (m_LogLevel != value)
                {
                    m_LogLevel = value;
                    // Raising the level above INFO expands the node; lowering the level again does
                    // not collapse it.
                    if (m_LogLevel > ELogLevel.INFO)
                    {
                        IsExpanded = true;
                    }
                    OnPropertyChanged("LogLevel");
                }
            }
        }

        public CExecutionContainerTest ExecutionContainerTest
        {
            get
            {
                return m_ExecutionContainerTest;
            }
        }

        public TreeNode ParentNode { get; protected set; }
        public TreeNode TreeNode { get; set; }

        public CTestLogTestStepBaseViewModel(CExecutionContainerTest a_ExecutionContainerTest, TreeNode a_Parent)
        {
            m_ExecutionContainerTest = a_ExecutionContainerTest;
            this.ParentNode = a_Parent;
            // Runs before the handlers are attached, so the row starts from the entries already
            // logged.
            recomputeFields();
            foreach (CExecutionParameterBase executionParameter in StepParameters)
            {
                executionParameter.LogEntries.CollectionChanged += LogEntries_CollectionChanged;
            }
        }

        /// <summary>
        /// On additions severity only rises: a new most severe entry is taken only when its level is
        /// higher than the current one.
        /// </summary>
        private void LogEntries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if ((e.OldItems != null && e.OldItems.Count > 0) || e.Action == NotifyCollectionChangedAction.Reset)
            {
                // On removal or reset the whole step is rescanned and its result is shown.
                CLogEntryBase oldMostSevere = CLogEntryBase.MostSevereLogEntry(StepParameters.SelectMany(s => s.LogEntries.Where(l => l.ParameterSource == ParameterSource)));
                // Compared by reference; if the same entry is still the most severe, nothing is
                // touched.
                if ((object)oldMostSevere != m_MostSevereLogEntry)
                {
                    if (oldMostSevere != null)
                    {
                        MostSevereLogEntry = (CLogEntryParameter)oldMostSevere;
                        recomputeFields();
                    }
                    else
                    {
                        // Setting the property to null only detaches the handler, so the field and
                        // every shown value are cleared by hand, returning the row to its empty
                        // state.
                        MostSevereLogEntry = null;
                        m_MostSevereLogEntry = null;
                        Expected = "";
                        Actual = "";
                        Title = "";
                        Message = "";
                        Timestamp = "";
                        LogLevel = default(ELogLevel);
                    }
                }
            }
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                // Only the added entries are scanned, not the whole step, and only entries from
                // this row's source count.
                CLogEntryBase newMost = CLogEntryBase.MostSevereLogEntry(e.NewItems.Cast<CLogEntryParameter>().Where(l => l.ParameterSource == ParameterSource));
                if (newMost != null)
                {
                    // Strictly greater. For example, if the shown level is above INFO, a new INFO
                    // entry is ignored, and so is a new entry at the same level; the earlier entry
                    // stays shown.
                    if(newMost.Level > m_LogLevel)
                    {
                        MostSevereLogEntry = (CLogEntryParameter)newMost;
                        recomputeFields();
                    }
                }
            }
        }

        /// <summary>
        /// Runs for any property of the watched entry and copies all of its values again.
        /// </summary>
        private void FirstWarningOrHigherLogEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            recomputeFields();
        }

        private void recomputeFields()
        {
            // With no entry chosen yet, the whole step is scanned; if none is found, the shown
            // fields keep their current values.
            if (MostSevereLogEntry == null)
            {
                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(StepParameters.SelectMany(s => s.LogEntries.Where(l => l.ParameterSource == ParameterSource)));
                if (MostSevereLogEntry == null)
                {
                    return;
                }
            }
            
            Expected = MostSevereLogEntry.Expected;
            Actual = MostSevereLogEntry.Actual;
            Title = MostSevereLogEntry.Title;
            Message = MostSevereLogEntry.Message;
            LogLevel = MostSevereLogEntry.Level;
            // The timestamp comes from the first step parameter's start time, not from the entry.
            // No parameters, a null time or DateTime.MinValue all give "Not Run".
            DateTime? timestamp = StepParameters.FirstOrDefault()?.ParameterStartDateTime;
            if (timestamp != null && timestamp != DateTime.MinValue)
            {
                Timestamp = timestamp.ToString() ?? "Not Run";
            }
            else
            {
                Timestamp = "Not Run";
            }
        }

        public void Dispose()
        {
            // Walks StepParameters, as the constructor did, to detach the collection handlers.
            foreach (CExecutionParameterBase executionParameter in StepParameters)
            {
                executionParameter.LogEntries.CollectionChanged -= LogEntries_CollectionChanged;
            }
            // Detaches the PropertyChanged handler from the shown entry; the field itself keeps
            // its reference.
            MostSevereLogEntry = null;
            TreeNode = null;
            ParentNode = null;
        }
    }
}
