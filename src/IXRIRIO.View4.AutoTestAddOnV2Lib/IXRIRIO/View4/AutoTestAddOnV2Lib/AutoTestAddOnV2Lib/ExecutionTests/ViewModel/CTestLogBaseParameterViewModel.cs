/*
 * Presents one execution parameter as a tree-list row that sums up its single most severe log
 * entry. The constructor picks that entry from LogEntries and copies its Expected, Actual, Title,
 * Message and level into change-notifying properties. A handler on the LogEntries collection then
 * re-picks the entry as entries come and go, and a handler on the chosen entry re-copies the
 * fields whenever that entry itself changes. Subclasses can narrow the row by overriding
 * LogEntries with a filtered collection, since every lookup here goes through that virtual
 * property.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogBaseParameterViewModel : CTestLogItemBaseViewModel, ITestLogTreeListViewModel
    {
        private string m_Expected = "";
        private string m_Actual = "";
        private string m_Title = "";
        private string m_Message = "";

        /// <summary>
        /// Set in the constructor before any virtual member runs, so an overridden LogEntries can
        /// build on it.
        /// </summary>
        protected CExecutionParameterBase m_ExecutionParameterBase;
        /// <summary>
        /// Starts at the enum's default value and mirrors the chosen entry's level once one is
        /// found; added entries are compared against it.
        /// </summary>
        private ELogLevel m_LogLevel;
        protected CLogEntryParameter m_MostSevereLogEntry;
        public CLogEntryBase LogEntry => m_MostSevereLogEntry;
        public ITestLogTreeListViewModel.ETestLogEntryType TestLogEntryType => ITestLogTreeListViewModel.ETestLogEntryType.Parameter;
        /// <summary>
        /// Setting a different non-null entry moves the PropertyChanged handler to it; setting null
        /// only detaches the handler and keeps the stored entry, which Dispose relies on.
        /// </summary>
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

        public string Name => m_ExecutionParameterBase.ParameterItem.name;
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
        /// <summary>
        /// DateTime.MinValue marks a parameter that has not started, shown as "Not Run"; otherwise
        /// the start time is formatted with the current culture.
        /// </summary>
        public string Timestamp => m_ExecutionParameterBase.ParameterStartDateTime != DateTime.MinValue?
            m_ExecutionParameterBase.ParameterStartDateTime.ToString() : "Not Run";
        public ELogLevel LogLevel { 
            get => m_LogLevel;
            set
            {
                if (m_LogLevel != value)
                {
                    m_LogLevel = value;
                    // Only raising the level above DEBUG expands the row; dropping back to DEBUG
                    // or below does not collapse it.
                    if (m_LogLevel > ELogLevel.DEBUG)
                    {
                        IsExpanded = true;
                    }
                    OnPropertyChanged(nameof(LogLevel));
                }
            }
        }

        public IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View.TreeNode ParentNode { get; protected set; }
        public CExecutionParameterBase ExecutionParameter => m_ExecutionParameterBase;
        /// <summary>
        /// Virtual so a subclass can substitute a filtered collection; the constructor, the
        /// collection handler and recomputeFields all read through it.
        /// </summary>
        public virtual FullyObservableCollection<CLogEntryParameter> LogEntries => m_ExecutionParameterBase.LogEntries;

        public IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View.TreeNode TreeNode { get; set; }

        public CTestLogBaseParameterViewModel(CExecutionParameterBase a_ExecutionParameterBase, IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View.TreeNode a_Parent)
        {
            m_ExecutionParameterBase = a_ExecutionParameterBase;
            ParentNode = a_Parent;

            // Fields are filled before the collection handler is attached, so entries already
            // present are shown at once. The handler watches this row's own entries, which a
            // filtering row has already updated when it is called.
            recomputeFields();
            LogEntries.CollectionChanged += LogEntries_CollectionChanged;
        }

        /// <summary>
        /// An added entry is shown only when it is strictly more severe; an equal level keeps the
        /// current entry. When the shown entry is removed, the most severe remaining one is shown.
        /// </summary>
        protected void LogEntries_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            
            // On removal the whole remaining collection is searched. The chosen entry is replaced
            // when a remaining one is more severe or when the chosen one itself was removed; if
            // nothing remains, the fields keep their last values.
            if (e.OldItems != null && e.OldItems.Count > 0)
            {
                CLogEntryBase newLog = CLogEntryBase.MostSevereLogEntry(LogEntries);
                
                if (newLog != null &&
                    (newLog.Level > m_LogLevel || !LogEntries.Contains(m_MostSevereLogEntry)))
                {
                    MostSevereLogEntry = (CLogEntryParameter)newLog;
                    recomputeFields();
                }
            }

            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                // Only the added entries are searched, and the winner must be strictly above the
                // current level: if the row shows an entry of level L, an added entry of level L
                // is ignored and only a higher one takes over.
                CLogEntryBase newLog = CLogEntryBase.MostSevereLogEntry(e.NewItems.Cast<CLogEntryBase>());

                if (newLog != null &&
                    newLog.Level > m_LogLevel)
                {
                    MostSevereLogEntry = (CLogEntryParameter)newLog;
                    recomputeFields();
                }
            }
        }

        /// <summary>
        /// Any property change on the chosen entry re-copies all fields; the setters raise
        /// notifications only for values that actually differ.
        /// </summary>
        private void FirstWarningOrHigherLogEntry_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            recomputeFields();
        }

        protected void recomputeFields()
        {
            // Searches LogEntries only while no entry is held yet; if the collection is empty, the
            // properties keep their empty-string defaults.
            if (MostSevereLogEntry == null)
            {
                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(LogEntries);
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
        /// Detaches the collection handler and, through the MostSevereLogEntry setter with null,
        /// the handler on the chosen entry.
        /// </summary>
        public virtual void Dispose()
        {
            LogEntries.CollectionChanged -= LogEntries_CollectionChanged;
            TreeNode = null;
            ParentNode = null;
            MostSevereLogEntry = null;
        }
    }
}
