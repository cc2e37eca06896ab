/*
 * Holds one watch-parameter row of a test instruction: pre, active and expected value lists kept
 * as joined strings, timing values, and three optional CWatchParameterInfo objects with their ids.
 * SerializeRawValues turns a value list into the stored form, and DeserializeRawValues reads it
 * back, accepting either separator. Clone copies the row and also clones the three info objects.
 * IsEqual compares the row with a CWatchParameterItem field by field, adding a SaveDataDiff to the
 * inherited Differences list for each mismatch, and uses IsEqualImpl for the info objects.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;

[Description("Tab=Watch_Param")]
public class CInstructionWatchParam : CInstructionParaBase, ICloneable
{
    [Description("Col=Pre_Values")]
    public string PreValues { get; set; } = "";

    [Description("Col=Active_Values")]
    public string ActiveValues { get; set; } = "";

    [Description("Col=Expected_Values")]
    public string ExpectedValues { get; set; } = "";

    [Description("Col=Type")]
    public string Type { get; set; } = "";

    public CInstructionWatchParam() { }
        
    [Description("Col=TimeOut")]
    public int TimeOut { get; set; }

    /// <summary>
    /// These two columns carry DefUndef=0, while TimeOut has no DefUndef key.
    /// </summary>
    [Description("Col=PostActiveDelay\tDefUndef=0")]
    public int PostActiveDelay { get; set; }

    [Description("Col=RowDelay\tDefUndef=0")]
    public int RowDelay { get; set; }

    /// <summary>
    /// The three ids are stored as columns, while the objects they go with below are marked
    /// IdentIgnore instead of Col.
    /// </summary>
    [Description("Col=ParameterInfoPreId")]
    public int? ParameterInfoPreId { get; set; }

    [Description("Col=ParameterInfoActiveId")]
    public int? ParameterInfoActiveId { get; set; }

    [Description("Col=ParameterInfoExpectedId")]
    public int? ParameterInfoExpectedId { get; set; }

    [Description("IdentIgnore")]
    public CWatchParameterInfo ParameterInfoPre { get; set; }

    [Description("IdentIgnore")]
    public CWatchParameterInfo ParameterInfoActive { get; set; }

    [Description("IdentIgnore")]
    public CWatchParameterInfo ParameterInfoExpected { get; set; }

    public object Clone()
    {
        return new CInstructionWatchParam()
        {
            ID = this.ID,
            ItemID = this.ItemID,
            TreeID = this.TreeID,
            Name = this.Name,
            PreValues = this.PreValues,
            ActiveValues = this.ActiveValues,
            ExpectedValues = this.ExpectedValues,
            Type = this.Type,
            TimeOut = this.TimeOut,
            CheckDisplay = this.CheckDisplay,
            DisplayData = this.DisplayData,
            DisplayArea = this.DisplayArea,
            IgnoreDisplayErrors = this.IgnoreDisplayErrors,
            IgnoreErrors = this.IgnoreErrors,
            PostActiveDelay = this.PostActiveDelay,
            RowDelay = this.RowDelay,
            ParameterInfoPreId = this.ParameterInfoPreId,
            ParameterInfoActiveId = this.ParameterInfoActiveId,
            ParameterInfoExpectedId = this.ParameterInfoExpectedId,
            ParameterInfoPre = this.ParameterInfoPre?.Clone() as CWatchParameterInfo,
            ParameterInfoActive = this.ParameterInfoActive?.Clone() as CWatchParameterInfo,
            ParameterInfoExpected = this.ParameterInfoExpected?.Clone() as CWatchParameterInfo
        };
    }

    public bool IsEqual(CAutoTestBasisParameter a_val)
    {
        bool result = true;
        // Cleared first so that only this call's mismatches remain.
        Differences.Clear();

        // Any other item type gets one "Type" entry and an early false.
        var iVal = a_val as CWatchParameterItem;
        if (iVal == null)
        {
            Differences.Add(new SaveDataDiff("Type", a_val.GetType().Name, "WatchParameter"));
            result = false;
            return result;
        }

        if (iVal.itemId != ItemID)
        {
            Differences.Add(new SaveDataDiff(nameof(ItemID), iVal.itemId, ItemID));
            result = false;
        }

        // The tree id check is skipped for emulator IO parameters.
        if (!IsEmulatorIoParameter && !HelperData.IsEqualTreeId(iVal.treeId, TreeID))
        {
            Differences.Add(new SaveDataDiff(nameof(TreeID), iVal.treeId, TreeID));
            result = false;
        }

        if (iVal.name != Name)
        {
            Differences.Add(new SaveDataDiff(nameof(Name), iVal.name, Name));
            result = false;
        }

        // The item's list is joined with ";", so ["1","2"] becomes "1;2", and the stored string
        // must match exactly; a stored "1,2" counts as a difference even though
        // DeserializeRawValues reads both forms the same way.
        if (SerializeRawValues(iVal.preValues) != PreValues)
        {
            Differences.Add(new SaveDataDiff(nameof(PreValues), SerializeRawValues(iVal.preValues), PreValues));
            result = false;
        }

        if (SerializeRawValues(iVal.activeValues) != ActiveValues)
        {
            Differences.Add(new SaveDataDiff(nameof(ActiveValues), SerializeRawValues(iVal.activeValues), ActiveValues));
            result = false;
        }

        if (SerializeRawValues(iVal.expectedValues) != ExpectedValues)
        {
            Differences.Add(new SaveDataDiff(nameof(ExpectedValues), SerializeRawValues(iVal.expectedValues), ExpectedValues));
            result = false;
        }

        if (iVal.timeOut != TimeOut)
        {
            Differences.Add(new SaveDataDiff(nameof(TimeOut), iVal.timeOut, TimeOut));
            result = false;
        }

        if (iVal.isDisplayCheckEnabled != CheckDisplay)
        {
            Differences.Add(new SaveDataDiff(nameof(CheckDisplay), iVal.isDisplayCheckEnabled, CheckDisplay));
            result = false;
        }

        if (!HelperData.IsEqual(iVal.displayData, DisplayData, true))
        {
            Differences.Add(new SaveDataDiff(nameof(DisplayData), iVal.displayData, DisplayData));
            result = false;
        }

        if (!HelperData.IsEqual(iVal.displayArea, DisplayArea))
        {
            Differences.Add(new SaveDataDiff(nameof(DisplayArea), iVal.displayArea, DisplayArea));
            result = false;
        }

        // The ignore lists must match by SaveName in the same order.
        if (!iVal.IgnoreDisplayErrors.Select(e => e.SaveName).SequenceEqual(IgnoreDisplayErrors))
        {
            Differences.Add(new SaveDataDiff(nameof(IgnoreDisplayErrors), iVal.IgnoreDisplayErrors.Select(e => e.SaveName), IgnoreDisplayErrors));
            result = false;
        }

        if (!iVal.IgnoreErrors.Select(e => e.SaveName).SequenceEqual(IgnoreErrors))
        {
            Differences.Add(new SaveDataDiff(nameof(IgnoreErrors), iVal.IgnoreErrors.Select(e => e.SaveName), IgnoreErrors));
            result = false;
        }

        if (iVal.PostActiveDelay != PostActiveDelay)
        {
            Differences.Add(new SaveDataDiff(nameof(PostActiveDelay), iVal.PostActiveDelay, PostActiveDelay));
            result = false;
        }
        if (iVal.RowDelay != RowDelay)
        {
            Differences.Add(new SaveDataDiff(nameof(RowDelay), iVal.RowDelay, RowDelay));
            result = false;
        }

        // Our own info object is passed as source and the item's as infos, so IsEqualImpl's null
        // rules apply to this side.
        if (!IsEqualImpl(ParameterInfoPre, iVal.ParameterInfoPre))
        {
            Differences.Add(new SaveDataDiff(nameof(ParameterInfoPre), "Not implemented yet", "Not implemented yet"));
            result = false;
        }

        if (!IsEqualImpl(ParameterInfoActive, iVal.ParameterInfoActive))
        {
            Differences.Add(new SaveDataDiff(nameof(ParameterInfoActive), "Not implemented yet", "Not implemented yet"));
            result = false;
        }

        if (!IsEqualImpl(ParameterInfoExpected, iVal.ParameterInfoExpected))
        {
            Differences.Add(new SaveDataDiff(nameof(ParameterInfoExpected), "Not implemented yet", "Not implemented yet"));
            result = false;
        }
        return result;
    }

    /// <summary>
    /// An empty list gives "", and a value that itself contains ";" will split into extra entries
    /// when read back.
    /// </summary>
    public static string SerializeRawValues(IEnumerable<string> rawValues)
    {
        return string.Join(";", rawValues);
    }

    /// <summary>
    /// The separator depends on whether a ";" is present: "1;2,3" gives ["1","2,3"] and "1,2" gives
    /// ["1","2"]. Empty entries are dropped, so "1;;2" yields two values and "" yields none.
    /// </summary>
    public static IList<string> DeserializeRawValues(string serializedString)
    {
        if (serializedString.Contains(";"))
        {
            return serializedString.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
        }
        else
        {
            return serializedString.Split(new string[] { ",", }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    /// <summary>
    /// With no source, infos only counts as equal when its Id is -1 and it equals a newly
    /// constructed CWatchParameterInfo; with a source, infos must equal the source.
    /// </summary>
    internal static bool IsEqualImpl(CWatchParameterInfo source, CWatchParameterInfo infos)
    {
        // This Id test runs before the full comparison, so an Id other than -1 decides the result
        // without calling IsEqual.
        if (source == null && infos.Id != -1)
        {
            return false;
        }
        if (source == null && !infos.IsEqual(new CWatchParameterInfo()))
        {
            return false;
        }
        if (source != null && !infos.IsEqual(source))
        {
            return false;
        }
        return true;
    }
}
