/*
 * Models one "start" parameter of a test instruction: the value to write, a delay after the write,
 * and whether the write must succeed, on top of the data shared with other writing parameters. An
 * item is built either from ids and a name with defaults, or from a CInstructionStartParam. It can
 * be turned back into one through CreateInstructionParameter, or flattened into a row of the table
 * that CreateDataSetTable defines. The order of values in WriteToDataSetTable must match the
 * column order in CreateDataSetTable. Each setter raises PropertyChanged only when the value
 * really changes.
 */
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using static IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.CTurboDataSetHelper2;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    public class CStartParameterItem : CWritingParameter
    {

        public static String TABLE_NAME = "Start_Param";
        private int m_PostActionDelay = 0;
        /// <summary>
        /// Defaults to true, so an item made with the id constructor expects its write to succeed.
        /// </summary>
        private bool m_checkWriteSuccess = true;

        private String m_strRawValue = "0";

        /// <summary>
        /// Keeps the ignore errors tagged for start items plus those tagged for every basis
        /// parameter.
        /// </summary>
        public override IEnumerable<CIgnoreError> GetIgnoreErrors => AllIgnoreErrors.Where(e => e.BelongsTo == CIgnoreError.EBelongsTo.CStartParameterItem || e.BelongsTo == CIgnoreError.EBelongsTo.CAutoTestBasisParameter);
        public int actualRowInXML { get; private set; }

        public bool checkWriteSuccess
        {
            get => m_checkWriteSuccess;
            set
            {
                // A notification fires only on a real change, so setting the same value again does
                // not signal the view.
                if (value != m_checkWriteSuccess)
                {
                    m_checkWriteSuccess = value;
                    OnPropertyChanged("checkWriteSuccess");
                }
            }
        }

        public int PostActionDelay
        {
            get => m_PostActionDelay;
            set
            {
                if (value != m_PostActionDelay)
                {
                    m_PostActionDelay = value;
                    OnPropertyChanged("PostActionDelay");
                }
            }
        }

        /// <summary>
        /// start value of the control
        /// </summary>
        public String rawValue
        {
            get => m_strRawValue;
            set
            {
                if (value != m_strRawValue)
                {
                    m_strRawValue = value;
                    OnPropertyChanged("rawValue");
                }
            }
        }





        public override string ParameterType => "start";

        /// <summary>
        /// Leaves the defaults in place: a delay of 0, a raw value of "0" and checkWriteSuccess
        /// true.
        /// </summary>
        public CStartParameterItem(CTestInstruction a_TestInstruction, int a_nId, int a_nItemId, int a_nTreeId, string a_strName) :
            base(a_TestInstruction, a_nId, a_nItemId, a_nTreeId, a_strName)
        {

        }

        /// <summary>
        /// These values go through the property setters, so values that differ from the defaults
        /// raise PropertyChanged during construction.
        /// </summary>
        public CStartParameterItem(CTestInstruction a_TestInstruction, CInstructionStartParam a_StartParam) : base(a_TestInstruction, a_StartParam)
        {
            PostActionDelay = a_StartParam.PostActionDelay;
            rawValue = a_StartParam.StartValue;
            checkWriteSuccess = a_StartParam.WriteShouldBeSuccessfull;
        }


        /// <summary>
        /// Passes any change in the language collection on as a single change of the
        /// MessageBoxLanguageData property.
        /// </summary>
        private void MessageBoxLanguageData_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            OnPropertyChanged("MessageBoxLanguageData");
        }

        /// <summary>
        /// The language rows are written first, because the row needs the list of ints that comes
        /// back; for [4, 7] the column holds "4 7". An emulator IO parameter gets an empty TreeID.
        /// The return value is the row count before the add, so on a table with 3 rows the new
        /// row's index is 3.
        /// </summary>
        public override int WriteToDataSetTable(CTurboDataTable table, CTurboDataSet ds)
        {
            List<int> languageMapping = CManagedTurboDataTable.WriteListToDataSet(MessageBoxLanguageData.Cast<CManagedTurboDataTable>().ToList(), ds, true);
            int rowIndex = table.getRowCount();
            table.addRow(new String[] { id.ToString(), itemId.ToString(), IsEmulatorIoParameter ? "" : treeId.ToString(), name, rawValue, PostActionDelay.ToString(),
            this.messageBoxData, string.Join(" ", languageMapping), this.isDisplayCheckEnabled.ToString(), string.Join(";",this.displayData), string.Join(";",displayArea),
            this.checkWriteSuccess.ToString(), string.Join(";",IgnoreDisplayErrors.Select(e=>e.SaveName)), string.Join(";",IgnoreErrors.Select(e=>e.SaveName))});
            return rowIndex;
        }

        /// <summary>
        /// The 14 columns here are, in order, the 14 values that WriteToDataSetTable adds; a column
        /// added here needs a value in the same place there.
        /// </summary>
        public static CTurboDataTable CreateDataSetTable()
        {
            CTurboDataTable table = new CTurboDataTable(TABLE_NAME);
            table.addColumn("ID");
            table.addColumn("ItemID");
            table.addColumn("TreeID");
            table.addColumn("Name");
            table.addColumn("StartValue");
            table.addColumn("PostActionDelay [ms]");
            table.addColumn("MessageBoxData");
            table.addColumn("MessageBoxLanguageData");
            table.addColumn("checkDisplay");
            table.addColumn("DisplayData");
            table.addColumn("DisplayArea");
            table.addColumn("WriteShouldBeSuccessfull");
            table.addColumn("IgnoreDisplayErrors");
            table.addColumn("IgnoreErrors");
            return table;
        }

        /// <summary>
        /// Unlike the table row, TreeID is always copied here, and the language data is stored as
        /// the items' Ids joined by spaces. DisplayArea is copied into a new list, so later edits
        /// to this item do not reach the returned parameter.
        /// </summary>
        public override CInstructionParaBase CreateInstructionParameter()
        {
            CInstructionStartParam param = new CInstructionStartParam
            {
                ID = this.id,
                ItemID = this.itemId,
                TreeID = this.treeId,
                Name = this.name,
                StartValue = this.rawValue,
                PostActionDelay = this.PostActionDelay,
                MessageBoxData = this.messageBoxData,
                MessageBoxLanguageData = string.Join(" ", this.MessageBoxLanguageData.Select(m => m.Id)),
                CheckDisplay = this.isDisplayCheckEnabled,
                DisplayData = string.Join(";", this.displayData),
                DisplayArea = new List<string>(this.displayArea),
                WriteShouldBeSuccessfull = this.checkWriteSuccess,
                IgnoreDisplayErrors = this.IgnoreDisplayErrors.Select(e => e.SaveName).ToList(),
                IgnoreErrors = this.IgnoreErrors.Select(e => e.SaveName).ToList()
            };
            return param;
        }
    }
}
