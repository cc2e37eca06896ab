using System.ComponentModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// The stored form of one parameter of a test instruction (a row of its Start_Param,
    /// Configure_Param or Watch_Param table): which parameter, display check and ignored errors.
    /// The columns are those CAutoTestBasisParameter's tables write.
    /// </summary>
    public class CInstructionParaBase
    {
        [Description("Col=ID")]
        public int ID { get; set; }

        [Description("Col=ItemID\tTID")]
        public int ItemID { get; set; }

        /// <summary>Empty for emulator I/O parameters.</summary>
        [Description("Col=TreeID")]
        public int? TreeID { get; set; }

        [Description("Col=Name")]
        public string Name { get; set; } = "";

        [Description("Col=checkDisplay\tDefUndef=false")]
        public bool CheckDisplay { get; set; }

        [Description("Col=DisplayData\tDefUndef=")]
        public string DisplayData { get; set; } = "";

        [Description("Col=DisplayArea\tListSep=;\tDefUndef=")]
        public List<string> DisplayArea { get; set; } = new List<string>();

        [Description("Col=IgnoreDisplayErrors\tListSep=;\tDefUndef=")]
        public List<string> IgnoreDisplayErrors { get; set; } = new List<string>();

        [Description("Col=IgnoreErrors\tListSep=;\tDefUndef=")]
        public List<string> IgnoreErrors { get; set; } = new List<string>();

        /// <summary>Item ids up to this value are the device emulator's I/O, not database parameters.</summary>
        public bool IsEmulatorIoParameter => ItemID <= CAutoTestBasisParameter.EMULATOR_IDS_RANGE;

        /// <summary>What the last IsEqual found different.</summary>
        [Description("IdentIgnore")]
        public List<SaveDataDiff> Differences { get; } = new List<SaveDataDiff>();

        [Description("IdentIgnore")]
        public string DifferenceDescription => string.Join("\n", Differences.Select(d => d.ToString()));
    }
}
