/*
 * Shows one watched parameter's log as a row that lists only the entries whose source is Active.
 * The row keeps its own filtered collection, built lazily from the parameter's full collection. A
 * handler on that full collection then keeps it in step: each Active entry that is added or
 * removed is added to or removed from the filtered copy. That in turn fires the base row's
 * handler, which picks the most severe entry.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using System.Collections.Specialized;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel
{
    public class CTestLogActiveParameterViewModel : CTestLogBaseParameterViewModel
    {
        /// <summary>
        /// Created on the first read of LogEntries, which already happens inside the base
        /// constructor, so it holds every Active entry present at construction time.
        /// </summary>
        private FullyObservableCollection<CLogEntryParameter> m_LogEntriesFiltered;

        public override FullyObservableCollection<CLogEntryParameter> LogEntries
        {
            get
            {
                if (m_LogEntriesFiltered == null)
                {
                    m_LogEntriesFiltered = new FullyObservableCollection<CLogEntryParameter>(m_ExecutionParameterBase.LogEntries.Where(
                            (l) => l.ParameterSource == CLogEntryParameter.EParameterSource.Active));
                }
                return m_LogEntriesFiltered;
            }
        }

        public CTestLogActiveParameterViewModel(CExecutionWatchParameter a_ExecutionParameterBase, TreeNode a_Parent) : base(a_ExecutionParameterBase, a_Parent)
        {
            // Subscribed after the base constructor has attached its handler to the filtered copy;
            // entries arriving later reach that copy only through this handler.
            m_ExecutionParameterBase.LogEntries.CollectionChanged += ActiveLogEntries_CollectionChanged;
        }

        protected void ActiveLogEntries_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {

            if (e.OldItems != null && e.OldItems.Count > 0)
            {

                foreach (CLogEntryParameter o in e.OldItems)
                {
                    // Entries from other sources are skipped, so a Replace that swaps an Active
                    // entry for a Config one only removes the Active entry here.
                    if (o.ParameterSource == CLogEntryParameter.EParameterSource.Active)
                    {
                        LogEntries.Remove(o);
                    }
                }
            }

            if (e.NewItems != null && e.NewItems.Count > 0)
            {
                foreach (CLogEntryParameter n in e.NewItems)
                {
                    if (n.ParameterSource == CLogEntryParameter.EParameterSource.Active)
                    {
                        LogEntries.Add(n);
                    }
                }
            }
        }

        public override void Dispose()
        {
            // Detaches from the full collection first; base.Dispose then detaches the base handler
            // from the filtered copy.
            m_ExecutionParameterBase.LogEntries.CollectionChanged -= ActiveLogEntries_CollectionChanged;
            TreeNode = null;
            ParentNode = null;
            base.Dispose();
        }
    }
}
