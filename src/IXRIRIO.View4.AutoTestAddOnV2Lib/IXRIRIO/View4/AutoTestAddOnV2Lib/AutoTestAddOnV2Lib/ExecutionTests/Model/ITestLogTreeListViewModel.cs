/*
 * View model contract for one row of the test log tree list: it wraps a CLogEntryBase and exposes
 * display strings, level, its place in the tree, child view models and parameter commands. It
 * extends IDisposable, so a row can hold resources that must be released.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;

using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging;

using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.View;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Model
{
    public interface ITestLogTreeListViewModel : IDisposable
    {
        /// <summary>
        /// Kind of row a view model stands for, from test control through parameter to a plain log
        /// entry.
        /// </summary>
        enum ETestLogEntryType
        {
            TestControl,
            Test,
            TestStep,
            Parameter,
            LogEntry
        }

        CLogEntryBase LogEntry { get; }
        bool IsExpanded { get; set; }

        string Name { get; }
        string Expected { get; }
        string Actual { get; }
        string Title { get; }
        string Message { get; }
        ELogLevel LogLevel { get; }
        string Timestamp { get; }

        TreeNode ParentNode { get; }
        TreeNode TreeNode { get; set; }
        List<ITestLogTreeListViewModel> ChildrenViewModels { get; }
        ETestLogEntryType TestLogEntryType { get; }

        ICommand DisplayParameter { get; set; }
        ICommand EditParameter { get; set; }
    }
}
