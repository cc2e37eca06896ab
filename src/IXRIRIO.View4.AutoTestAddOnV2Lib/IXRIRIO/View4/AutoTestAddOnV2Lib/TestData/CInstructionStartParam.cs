/*
 * Holds one start-parameter row of a test instruction and compares it with a CStartParameterItem.
 * Clone builds a new instance by assigning each shown property, both its own and those inherited
 * from CInstructionParaBase. IsEqual checks the item field by field and adds a SaveDataDiff to the
 * inherited Differences list for every mismatch instead of stopping at the first one. Differences
 * is cleared at the start of each IsEqual call, so it only describes the most recent comparison.
 */
using System;
using System.Linq;
using System.ComponentModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// The Description strings carry Tab= and Col= keys, one Tab for the class and one Col for each
    /// mapped property.
    /// </summary>
    [Description("Tab=Start_Param")]
    public class CInstructionStartParam : CInstructionParaBase, ICloneable
    {
        public CInstructionStartParam()
        {

        }

        [Description("Col=StartValue")]
        public string StartValue { get; set; }

        [Description("Col=PostActionDelay [ms]")]
        public int PostActionDelay { get; set; }

        [Description("Col=MessageBoxData")]
        public string MessageBoxData { get; set; }

        /// <summary>
        /// A tab then adds a DefUndef= key, left empty here, while the watch columns use
        /// DefUndef=0.
        /// </summary>
        [Description("Col=MessageBoxLanguageData\tDefUndef=")]
        public string MessageBoxLanguageData { get; set; }

        [Description("Col=WriteShouldBeSuccessfull")]
        public bool WriteShouldBeSuccessfull { get; set; }

        //---------------- Clone & IsEqual -------------

        public object Clone()
        {
            // Each property is assigned one by one, so a property added to this class or its base
            // is left at its default in the copy unless it is listed here.
            return new CInstructionStartParam()
            {
                ID = this.ID,
                ItemID = this.ItemID,
                TreeID = this.TreeID,
                Name = this.Name,
                StartValue = this.StartValue,
                PostActionDelay = this.PostActionDelay,
                MessageBoxData = this.MessageBoxData,
                MessageBoxLanguageData = this.MessageBoxLanguageData,

                CheckDisplay = this.CheckDisplay,
                DisplayData = this.DisplayData,
                DisplayArea = this.DisplayArea,
                WriteShouldBeSuccessfull = this.WriteShouldBeSuccessfull,
                IgnoreDisplayErrors = this.IgnoreDisplayErrors,
                IgnoreErrors = this.IgnoreErrors,
            };
        }

        public bool IsEqual(CAutoTestBasisParameter a_val)
        {
            bool result = true;
            // Clearing first keeps mismatches from an earlier call out of this result.
            Differences.Clear();

            // An item of any other type gets a single "Type" entry and an immediate false, with no
            // field checks.
            var iVal = a_val as CStartParameterItem;
            if (iVal == null)
            {
                Differences.Add(new SaveDataDiff("Type", a_val.GetType().Name, "StartParameter"));
                result = false;
                return result;
            }

            if (iVal.itemId != ItemID)
            {
                Differences.Add(new SaveDataDiff(nameof(ItemID), iVal.itemId, ItemID));
                result = false;
            }

            // The tree id is not compared at all when IsEmulatorIoParameter is true.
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

            // The item's rawValue is what StartValue must match, reported under the label "Raw
            // Value".
            if (iVal.rawValue != StartValue)
            {
                Differences.Add(new SaveDataDiff("Raw Value", iVal.rawValue, StartValue));
                result = false;
            }

            if (iVal.PostActionDelay != PostActionDelay)
            {
                Differences.Add(new SaveDataDiff(nameof(PostActionDelay), iVal.PostActionDelay, PostActionDelay));
                result = false;
            }

            if (iVal.messageBoxData != MessageBoxData)
            {
                Differences.Add(new SaveDataDiff(nameof(MessageBoxData), iVal.messageBoxData, MessageBoxData));
                result = false;
            }

            // The item holds language data as a collection, joined by Id with single spaces: ids 3
            // and 7 give "3 7", which must equal the stored string exactly, order included.
            if (string.Join(" ", iVal.MessageBoxLanguageData.Select(d => d.Id)) != MessageBoxLanguageData)
            {
                Differences.Add(new SaveDataDiff(nameof(MessageBoxLanguageData), string.Join(" ", iVal.MessageBoxLanguageData.Select(d => d.Id)), MessageBoxLanguageData));
                result = false;
            }

            if (iVal.checkWriteSuccess != WriteShouldBeSuccessfull)
            {
                Differences.Add(new SaveDataDiff(nameof(WriteShouldBeSuccessfull), iVal.checkWriteSuccess, WriteShouldBeSuccessfull));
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

            // The ignore lists are compared by SaveName in sequence, so the same names in another
            // order count as a difference.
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

            // False when at least one check above failed, with Differences listing each failed
            // field.
            return result;
        }
    }
}
