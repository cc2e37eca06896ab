/*
 * Presents a control container as a tree-list row that sums up the most severe log entry found
 * anywhere beneath it, across nested control containers down to every parameter of every test. At
 * construction the whole subtree is walked once to pick that entry, and a PropertyChanged handler
 * is attached to every parameter in it. Later, whenever a parameter reports a new
 * MostSevereLogEntry that is more severe than the row's, the row switches to it. A second handler
 * on the chosen entry re-copies its fields when it changes, and Dispose walks the same subtree to
 * detach everything.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;
using IXRIRIO.View4.AutoTestAddOnV2Lib.Funktionstest;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.ViewModel.TestLogViewModels
{
    public class CTestLogControlViewModel : CTestLogItemBaseViewModel, ITestLogTreeListViewModel
    {
        /// <summary>
        /// Root of the subtree this row sums up; also supplies Name and Timestamp.
        /// </summary>
        CExecutionContainerControl m_ExecutionContainerControl;

        private string m_Expected = "";
        private string m_Actual = "";
        private string m_Title = "";
        private string m_Message = "";
        private string m_Timestamp = "";
        private ELogLevel m_LogLevel;
        protected CLogEntryParameter m_MostSevereLogEntry;
        public CLogEntryBase LogEntry => m_MostSevereLogEntry;
        public ITestLogTreeListViewModel.ETestLogEntryType TestLogEntryType => ITestLogTreeListViewModel.ETestLogEntryType.TestControl;
        /// <summary>
        /// A different non-null value moves the entry handler to it; null only detaches the handler
        /// from the current entry.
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

        public CExecutionContainerControl ExecutionContainerControl => m_ExecutionContainerControl;
        public string Name { get => m_ExecutionContainerControl.Name; }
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
                    // The row expands once the summed-up level is above DEBUG and is never
                    // collapsed here.
                    if (m_LogLevel > ELogLevel.DEBUG)
                    {
                        IsExpanded = true;
                    }
                    OnPropertyChanged(nameof(LogLevel));
                }
            }
        }
        /// <summary>
        /// Empty while the control has not started, which is marked by DateTime.MinValue.
        /// </summary>
        public string Timestamp => m_ExecutionContainerControl.TestStartDateTime != DateTime.MinValue ?
            m_ExecutionContainerControl.TestStartDateTime.ToString() : "";
        public TreeNode ParentNode { get; private set; }
        public TreeNode TreeNode { get; set; }

        public CTestLogControlViewModel(CExecutionContainerControl a_ExecutionContainerControl, TreeNode a_Parent)
        {
            m_ExecutionContainerControl = a_ExecutionContainerControl;
            ParentNode = a_Parent;

            // The fields are computed before the listeners are attached, so the first value comes
            // from a full walk of the subtree.
            recomputeFields();
            addPropertyChangedListener(m_ExecutionContainerControl);
        }

        /// <summary>
        /// Raised by any parameter in the subtree; the sender is the parameter itself.
        /// </summary>
        private void ExecutionParameter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (sender == null) return;

            // Only MostSevereLogEntry changes matter; other property names from the parameter are
            // ignored.
            if (e.PropertyName == nameof(CExecutionParameterBase.MostSevereLogEntry))
            {
                CLogEntryParameter param = ((CExecutionParameterBase)sender).MostSevereLogEntry;
                // && binds tighter than ||, so this takes the parameter's entry when the row has
                // none yet, or when its level is strictly higher. With the row at level L, a
                // parameter whose worst entry is also L leaves the row unchanged, and a parameter
                // whose worst entry becomes less severe never lowers it.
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
        /// Lazily yields every log entry under a container: control containers recurse into their
        /// children, and test containers yield the entries of all their parameters. Any other
        /// container type raises InvalidCastException, but only when enumeration reaches it, since
        /// nothing runs until the sequence is iterated.
        /// </summary>
        private IEnumerable<CLogEntryParameter> getTests(CExecutionContainerBase c)
        {
            if (c is CExecutionContainerControl)
            {
                CExecutionContainerControl cont = (CExecutionContainerControl)c;
                foreach (CExecutionContainerBase container in cont.ExecutionContainers)
                {
                    foreach (CLogEntryParameter en in getTests(container))
                    {
                        yield return en;
                    }
                }
            }
            else if (c is CExecutionContainerTest)
            {
                CExecutionContainerTest cont = (CExecutionContainerTest)c;
                foreach (CExecutionParameterBase p in cont.AllExecutionParameters)
                {
                    foreach (CLogEntryParameter l in p.LogEntries)
                    {
                        yield return l;
                    }
                }
            }
            else
                throw new InvalidCastException();
        }

        private void recomputeFields()
        {
            if (MostSevereLogEntry == null)
            {
                // Runs only while no entry is held; the walk covers entries of all sources, not a
                // filtered subset.
                IEnumerable<CLogEntryParameter> tests = getTests(m_ExecutionContainerControl);

                MostSevereLogEntry = (CLogEntryParameter)CLogEntryBase.MostSevereLogEntry(tests);
                // An empty subtree leaves the text properties at their empty defaults.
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
        /// Follows getTests' traversal but subscribes to each parameter instead of reading its
        /// entries, and throws InvalidCastException at once for a container that is neither control
        /// nor test.
        /// </summary>
        private void addPropertyChangedListener(CExecutionContainerControl control)
        {
            foreach (CExecutionContainerBase container in control.ExecutionContainers)
            {
                if (container is CExecutionContainerControl)
                {
                    addPropertyChangedListener((CExecutionContainerControl)container);
                }
                else
                {
                    CExecutionContainerTest cont = container as CExecutionContainerTest;
                    if (container is not CExecutionContainerTest) 
                        throw new InvalidCastException();

                    foreach(CExecutionParameterBase param in cont.AllExecutionParameters)
                    {
                        param.PropertyChanged += ExecutionParameter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Must walk the same subtree that was subscribed, so every handler added in the
        /// constructor is removed.
        /// </summary>
        private void removePropertyChangedListener(CExecutionContainerControl control)
        {
            foreach (CExecutionContainerBase container in control.ExecutionContainers)
            {
                if (container is CExecutionContainerControl)
                {
                    removePropertyChangedListener((CExecutionContainerControl)container);
                }
                else
                {
                    CExecutionContainerTest cont = container as CExecutionContainerTest;
                    if (container is not CExecutionContainerTest) 
                        throw new InvalidCastException();

                    foreach (CExecutionParameterBase param in cont.AllExecutionParameters)
                    {
                        param.PropertyChanged -= ExecutionParameter_PropertyChanged;
                    }
                }
            }
        }

        /// <summary>
        /// Detaches the parameter handlers first, then the handler on the chosen entry; the entry
        /// reference itself is kept.
        /// </summary>
        public void Dispose()
        {
            removePropertyChangedListener(m_ExecutionContainerControl);
            if (m_MostSevereLogEntry != null)
                m_MostSevereLogEntry.PropertyChanged -= FirstWarningOrHigherLogEntry_PropertyChanged;
            TreeNode = null;
            ParentNode = null;
        }
    }
}
