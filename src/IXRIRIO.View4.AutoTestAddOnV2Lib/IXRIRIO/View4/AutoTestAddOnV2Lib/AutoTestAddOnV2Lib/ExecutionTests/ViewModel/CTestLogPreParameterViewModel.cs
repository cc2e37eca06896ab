/*
 * Does for Pre-source log entries what CTestLogExpectedParameterViewModel does for Expected ones.
 * LogEntries builds, on first read, an observable list of the watch parameter's entries whose
 * source is Pre. A handler subscribed in the constructor copies later removals and additions of
 * Pre entries into that list. Dispose unsubscribes the handler, then clears the tree links and
 * calls the base Dispose.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System.Collections.Specialized;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogPreParameterViewModel : CTestLogBaseParameterViewModel
    {
        /// <summary>
        /// Null until LogEntries is first read.
        /// </summary>
        private FullyObservableCollection<CLogEntryParameter> m_LogEntriesFiltered;

        public override FullyObservableCollection<CLogEntryParameter> LogEntries
        {
            get
            {
                if (m_LogEntriesFiltered == null)
                {
                    m_LogEntriesFiltered = new FullyObservableCollection<CLogEntryParameter>(m_ExecutionParameterBase.LogEntries.Where(l => l.ParameterSource == CLogEntryParameter.EParameterSource.Pre));
                }
                return m_LogEntriesFiltered;
            }
        }

        public CTestLogPreParameterViewModel(CExecutionWatchParameter a_ExecutionParameterBase, TreeNode a_Parent) : base(a_ExecutionParameterBase, a_Parent)
        {
            m_ExecutionParameterBase.LogEntries.CollectionChanged += PreLogEntries_CollectionChanged;
        }

        /// <summary>
        /// Entries from other sources are ignored. Old items are removed before new ones are added,
        /// so a Replace of one Pre entry by another leaves only the new entry.
        /// </summary>
        protected void PreLogEntries_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.OldItems != null && e.OldItems.Count > 0)
            {
                foreach (CLogEntryParameter oldEntry in e.OldItems)
                {
                    if (oldEntry.ParameterSource == CLogEntryParameter.EParameterSource.Pre)
                    {
                        LogEntries.Remove(oldEntry);
                    }
                }
            }
            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                foreach (CLogEntryParameter newEntry in e.NewItems)
                {
                    if (newEntry.ParameterSource == CLogEntryParameter.EParameterSource.Pre)
                    {
                        LogEntries.Add(newEntry);
                    }
                }
            }
        }

        public override void Dispose()
        {
            m_ExecutionParameterBase.LogEntries.CollectionChanged -= PreLogEntries_CollectionChanged;
            TreeNode = null;
            ParentNode = null;
            base.Dispose();
        }
    }
}
