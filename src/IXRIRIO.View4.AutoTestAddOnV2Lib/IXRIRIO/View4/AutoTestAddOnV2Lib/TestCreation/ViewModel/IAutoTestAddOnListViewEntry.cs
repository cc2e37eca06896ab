/*
 * One row of the test-creation list view: it ties an IAutoTestAddOnParameter and its IBaseTreeNode
 * to a WPF element, keeps raw and processed value strings, reports whether its entries are valid,
 * and picks its cell template type.
 */
using System.Windows;

using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel
{
    public interface IAutoTestAddOnListViewEntry
    {
        FrameworkElement frameworkElement { get; set; }
        bool hasValidEntries { get; }
        IAutoTestAddOnParameter parameter { get; }
        string processedValue { get; set; }
        string processedComboValue { get; }
        string rawValue { get; set; }
        IBaseTreeNode treeNode { get; }
        EAutoTestAddOnEntryCellTemplateType determineCellTemplateType();
    }
}
