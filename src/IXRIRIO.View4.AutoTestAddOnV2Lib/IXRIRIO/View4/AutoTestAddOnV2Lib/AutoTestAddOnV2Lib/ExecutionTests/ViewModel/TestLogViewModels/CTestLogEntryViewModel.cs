/*
 * Wraps a single log entry as a leaf row of the test log tree. Every displayed value is read
 * straight from the entry on each access, and the entry's PropertyChanged events are raised again
 * by the row under the same property names so bindings refresh.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels
{
    public class CTestLogEntryViewModel : CTestLogItemBaseViewModel, ITestLogTreeListViewModel
    {
        CLogEntryBase m_LogEntry;

        public CLogEntryBase LogEntry => m_LogEntry;
        public ITestLogTreeListViewModel.ETestLogEntryType TestLogEntryType => ITestLogTreeListViewModel.ETestLogEntryType.LogEntry;
        public string Name => m_LogEntry.Title;
        public string Expected => m_LogEntry.Expected;
        public string Actual => m_LogEntry.Actual;
        public string Timestamp => m_LogEntry.Timestamp.ToString();
        public ELogLevel LogLevel => m_LogEntry.Level;
        public TreeNode ParentNode { get; set; }
        public TreeNode TreeNode { get; set; }
        public string Title => m_LogEntry.Title;
        /// <summary>
        /// Line breaks become spaces so the message fits on one row; a "\r\n" pair turns into two
        /// spaces.
        /// </summary>
        public string Message => m_LogEntry.Message.Replace("\n", " ").Replace("\r", " ");


        public CTestLogEntryViewModel(CLogEntryBase a_LogEntry, TreeNode a_Parent)
        {
            m_LogEntry = a_LogEntry;
            ParentNode = a_Parent;

            m_LogEntry.PropertyChanged += Model_PropertyChanged;
        }

        private void Model_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A null property name, which by convention means every property changed, is dropped
            // rather than forwarded.
            if (e.PropertyName == null) return;

            List<string> additionalNames = new Dictionary<string, List<string>>().GetValueOrDefault(e.PropertyName);
            if (additionalNames != null)
            {
                additionalNames.ForEach(name => OnPropertyChanged(name));
            }
            // The name is raised unchanged, so only row properties that share the entry's property
            // name are refreshed.
            OnPropertyChanged(e.PropertyName);
        }

        public virtual void Dispose()
        {
            m_LogEntry.PropertyChanged -= Model_PropertyChanged;
            TreeNode = null;
            ParentNode = null;
        }
    }
}
