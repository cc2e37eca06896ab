using System.ComponentModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>A stored configuration parameter (row of Configure_Param): the value written before the test.</summary>
    [Description("Tab=Configure_Param")]
    public class CInstructionConfigureParam : CInstructionParaBase, ICloneable
    {
        [Description("Col=Value")]
        public string Value { get; set; }

        [Description("Col=verifyRead\tDefUndef=false")]
        public bool VerifyRead { get; set; }

        [Description("Col=MessageBoxData\tDefUndef=")]
        public string MessageBoxData { get; set; }

        [Description("Col=MessageBoxLanguageData\tDefUndef=")]
        public string MessageBoxLanguageData { get; set; }

        [Description("Col=PostWriteDelay [ms]\tDefUndef=0")]
        public int PostWriteDelay { get; set; }

        [Description("Col=WriteShouldBeSuccessfull\tDefUndef=true")]
        public bool WriteShouldBeSuccessfull { get; set; }

        [Description("Col=crossReferenceParameter\tDefUndef=")]
        public int? CrossReferenceParameter { get; set; }

        public object Clone()
        {
            return new CInstructionConfigureParam()
            {
                ID = ID,
                ItemID = ItemID,
                TreeID = TreeID,
                Name = Name,
                Value = Value,
                VerifyRead = VerifyRead,
                MessageBoxData = MessageBoxData,
                MessageBoxLanguageData = MessageBoxLanguageData,
                PostWriteDelay = PostWriteDelay,
                WriteShouldBeSuccessfull = WriteShouldBeSuccessfull,
                CrossReferenceParameter = CrossReferenceParameter,
                CheckDisplay = CheckDisplay,
                DisplayData = DisplayData,
                DisplayArea = DisplayArea,
                IgnoreDisplayErrors = IgnoreDisplayErrors,
                IgnoreErrors = IgnoreErrors,
            };
        }

        /// <summary>Compares with the edited parameter; Differences lists what differs.</summary>
        public bool IsEqual(CAutoTestBasisParameter a_val)
        {
            Differences.Clear();
            var iVal = a_val as CConfigurationParameterItem;
            if (iVal == null)
            {
                Differences.Add(new SaveDataDiff("Type", a_val.GetType().Name, "ConfigurationParameter"));
                return false;
            }
            if (iVal.itemId != ItemID) Differences.Add(new SaveDataDiff(nameof(ItemID), iVal.itemId, ItemID));
            if (!IsEmulatorIoParameter && !HelperData.IsEqualTreeId(iVal.treeId, TreeID)) Differences.Add(new SaveDataDiff(nameof(TreeID), iVal.treeId, TreeID));
            if (iVal.name != Name) Differences.Add(new SaveDataDiff(nameof(Name), iVal.name, Name));
            if (iVal.rawValue != Value) Differences.Add(new SaveDataDiff(nameof(Value), iVal.rawValue, Value));
            if (iVal.verifyRead != VerifyRead) Differences.Add(new SaveDataDiff(nameof(VerifyRead), iVal.verifyRead, VerifyRead));
            if (iVal.PostWriteDelay != PostWriteDelay) Differences.Add(new SaveDataDiff(nameof(PostWriteDelay), iVal.PostWriteDelay, PostWriteDelay));
            if ((iVal.messageBoxData ?? "") != (MessageBoxData ?? "")) Differences.Add(new SaveDataDiff(nameof(MessageBoxData), iVal.messageBoxData, MessageBoxData));
            string strLanguage = string.Join(" ", iVal.MessageBoxLanguageData.Select(d => d.Id));
            if (strLanguage != (MessageBoxLanguageData ?? "")) Differences.Add(new SaveDataDiff(nameof(MessageBoxLanguageData), strLanguage, MessageBoxLanguageData));
            if (iVal.checkWriteSuccess != WriteShouldBeSuccessfull) Differences.Add(new SaveDataDiff(nameof(WriteShouldBeSuccessfull), iVal.checkWriteSuccess, WriteShouldBeSuccessfull));
            if (iVal.isDisplayCheckEnabled != CheckDisplay) Differences.Add(new SaveDataDiff(nameof(CheckDisplay), iVal.isDisplayCheckEnabled, CheckDisplay));
            if (string.Join(";", iVal.displayData) != (DisplayData ?? "")) Differences.Add(new SaveDataDiff(nameof(DisplayData), string.Join(";", iVal.displayData), DisplayData));
            if (!HelperData.IsEqual(iVal.displayArea, DisplayArea)) Differences.Add(new SaveDataDiff(nameof(DisplayArea), string.Join(";", iVal.displayArea), string.Join(";", DisplayArea)));
            if (!HelperData.IsEqual(iVal.IgnoreErrors.Select(e => e.SaveName).ToList(), IgnoreErrors)) Differences.Add(new SaveDataDiff(nameof(IgnoreErrors), string.Join(";", iVal.IgnoreErrors.Select(e => e.SaveName)), string.Join(";", IgnoreErrors)));
            return Differences.Count == 0;
        }
    }
}
