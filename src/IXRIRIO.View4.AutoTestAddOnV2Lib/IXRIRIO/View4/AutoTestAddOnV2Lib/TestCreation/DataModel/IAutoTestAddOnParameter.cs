/*
 * Parameter as edited in test creation: raw and translated name, a settable id beside read-only
 * item and tree ids, display area and data string lists, a display-check switch, and a linked
 * CTestInstruction.
 */
using System.Collections.Generic;

using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    public interface IAutoTestAddOnParameter
    {
        List<string> displayArea { get; set; }
        List<string> displayData { get; set; }
        string name { get; set; }
        string translatedParameterName { get; set; }
        int id { get; set; }
        bool isDisplayCheckEnabled { get; set; }
        int itemId { get; }
        int treeId { get; }
        CTestInstruction TestInstruction { get; }
    }
}
