/*
 * Value editing in test creation: cell template kinds, the edit control's state, and a control
 * holding text or multi-select entries with selected indices for a CAutoTestBasisParameter.
 */
using System.Collections.Generic;

using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.ViewModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.View
{
    public enum EAutoTestAddOnEntryCellTemplateType
    {
        ComboBox,
        Empty,
        TextBox
    }

    /// <summary>
    /// Undef is the default 0, so an unset state reads as Undef.
    /// </summary>
    public enum StateValueEditCtrl
    {
        Undef,
        Text,
        ListBox
    }

    public interface IValueEditCtrl
    {
        StateValueEditCtrl state { get; }
        object Tag { get; set; }
        string text { get; set; }
        IList<CMultiSelectItem> entries { get; set; }
        IList<int> selectedIndices { get; }
        CAutoTestBasisParameter Parameter { get; set; }
    }
}
