/*
 * Holds one configuration parameter: a raw value, a read-back flag, a post-write delay, a
 * write-success check and an optional cross-reference id, on top of the shared display and
 * ignore-error settings. It is loaded from a CInstructionConfigureParam and edited through
 * change-notifying properties. It is turned back either into a CInstructionConfigureParam or into
 * a row of the Configure_Param table. CreateDataSetTable defines that table's columns, and
 * WriteToDataSetTable fills them in the same order.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using static IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.CTurboDataSetHelper2;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    public class CConfigurationParameterItem : CWritingParameter
    {
        #region Static Members
        
        public static string TABLE_NAME = "Configure_Param";

        #endregion

        #region Members

        /// <summary>
        /// These defaults matter only for the id-based constructor; the instruction-based one
        /// overwrites every field except the TID.
        /// </summary>
        private bool m_checkWriteSuccess = true;
        private string m_strRawValue = "0";
        private bool m_verifyRead = false;
        private int m_PostWriteDelay = 0;
        private string m_crossReferenceParameterID = String.Empty;
        private int m_crossReferenceParameterTID = 0;

        #endregion

        #region Constructor

        public CConfigurationParameterItem(CTestInstruction a_TestInstruction, int a_nId, int a_nItemId, int a_nTreeId, string a_strName)
            : base(a_TestInstruction, a_nId, a_nItemId, a_nTreeId, a_strName)
        {
        }

        /// <summary>
        /// Through the base constructor, saved ignore-error names are matched against this class's
        /// GetIgnoreErrors override. The setters raise PropertyChanged here, but no handler can be
        /// attached yet.
        /// </summary>
        public CConfigurationParameterItem(CTestInstruction a_TestInstruction, CInstructionConfigureParam a_ConfigParam)
            : base(a_TestInstruction, a_ConfigParam)
        {
            this.PostWriteDelay = a_ConfigParam.PostWriteDelay;
            this.rawValue = a_ConfigParam.Value;
            this.verifyRead = a_ConfigParam.VerifyRead;
            this.checkWriteSuccess = a_ConfigParam.WriteShouldBeSuccessfull;
            // A missing cross-reference becomes an empty string, which CreateInstructionParameter
            // turns back into null.
            this.crossReferenceParameterID = a_ConfigParam.CrossReferenceParameter.HasValue ? a_ConfigParam.CrossReferenceParameter.Value.ToString() : String.Empty;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Keeps only configuration and base entries, so each SaveName is unique in this set:
        /// "WriteError" resolves to Config_WriteError, not Start_WriteError.
        /// </summary>
        public override IEnumerable<CIgnoreError> GetIgnoreErrors
        {
            get
            {
                return CAutoTestBasisParameter.AllIgnoreErrors.Where(e => e.BelongsTo == CIgnoreError.EBelongsTo.CConfigurationParameterItem || e.BelongsTo == CIgnoreError.EBelongsTo.CAutoTestBasisParameter);
            }
        }

        public bool checkWriteSuccess
        {
            get
            {
                return m_checkWriteSuccess;
            }
            set
            {
                if (value != m_checkWriteSuccess)
                {
                    m_checkWriteSuccess = value;
                    OnPropertyChanged("checkWriteSuccess");
                }
            }
        }

        public string rawValue
        {
            get
            {
                return m_strRawValue;
            }
            set
            {
                if (value != m_strRawValue)
                {
                    m_strRawValue = value;
                    OnPropertyChanged("rawValue");
                }
            }
        }

        public bool verifyRead
        {
            get
            {
                    return m_verifyRead;
            }
            set
            {
                if (value != m_verifyRead)
                {
                    m_verifyRead = value;
                    OnPropertyChanged("verifyRead");
                }
            }
        }

        public int PostWriteDelay
        {
            get
            {
                return m_PostWriteDelay;
            }
            set
            {
                if (value != m_PostWriteDelay)
                {
                    m_PostWriteDelay = value;
                    OnPropertyChanged("PostWriteDelay");
                }
            }
        }

        public string crossReferenceParameterID
        {
            get
            {
                return m_crossReferenceParameterID;
            }
            set
            {
                if (value != m_crossReferenceParameterID)
                {
                    m_crossReferenceParameterID = value;
                    OnPropertyChanged("crossReferenceParameterID");
                }
            }
        }

        /// <summary>
        /// Its setter raises no PropertyChanged, unlike the other properties here.
        /// </summary>
        public int crossReferenceParameterTID
        {
            get
            {
                return m_crossReferenceParameterTID;
            }
            set
            {
                m_crossReferenceParameterTID = value;
            }
        }

        public override string ParameterType { get { return "configuration"; } }

        #endregion

        #region IAutoTestAddOnParameter Overrides

        /// <summary>
        /// Writes the message-box language entries into their own tables in ds first, because this
        /// row stores only their record indexes, joined with spaces. Returns the row count taken
        /// before addRow, which is the new row's index: with 3 rows present it returns 3.
        /// </summary>
        public override int WriteToDataSetTable(CTurboDataTable table, CTurboDataSet ds)
        {
            var recordIndexes = CManagedTurboDataTable.WriteListToDataSet(MessageBoxLanguageData.Cast<CManagedTurboDataTable>().ToList(), ds, true);

            int actualIndex = table.getRowCount();
            // The 16 values map one to one, in order, onto the 16 columns from CreateDataSetTable.
            // Booleans are written as "True" or "False", and the lists are joined with ';'.
            table.addRow(
                new string[]
                {                    
                    this.id.ToString(),
                    this.itemId.ToString(),
                    IsEmulatorIoParameter ? "" : this.treeId.ToString(),      // empty Tree Id for Emulator type IDs
                    this.name,
                    this.rawValue,
                    verifyRead.ToString(),
                    this.messageBoxData,
                    String.Join(" ", recordIndexes),
                    PostWriteDelay.ToString(),
                    isDisplayCheckEnabled.ToString(),
                    String.Join(";", displayData),
                    String.Join(";", displayArea),
                    checkWriteSuccess.ToString(),
                    crossReferenceParameterID,
                    string.Join(";", IgnoreDisplayErrors.Select(e => e.SaveName)),
                    string.Join(";", IgnoreErrors.Select(e => e.SaveName)),
                }
            );

            return actualIndex;
        }

        /// <summary>
        /// Hides the throwing base static with 'new'. Adding, removing or reordering a column needs
        /// the same change in WriteToDataSetTable's array.
        /// </summary>
        public static new CTurboDataTable CreateDataSetTable()
        {
            CTurboDataTable table = new CTurboDataTable(TABLE_NAME);
            table.addColumn("ID");        
            table.addColumn("ItemID");
            table.addColumn("TreeID");
            table.addColumn("Name");
            table.addColumn("Value");
            table.addColumn("verifyRead");
            table.addColumn("MessageBoxData");
            table.addColumn("MessageBoxLanguageData");
            table.addColumn("PostWriteDelay [ms]");
            table.addColumn("checkDisplay");
            table.addColumn("DisplayData");
            table.addColumn("DisplayArea");
            table.addColumn("WriteShouldBeSuccessfull");
            table.addColumn("crossReferenceParameter");
            table.addColumn("IgnoreDisplayErrors");
            table.addColumn("IgnoreErrors");

            return table;
        }
        /// <summary>
        /// Reverses the instruction constructor. A treeId of -1 is passed on as -1, not null.
        /// </summary>
        public override CInstructionParaBase CreateInstructionParameter()
        {
            int? crossReferenceParameter = null;
            int crossReferenceParameterID_temp;
            // Text that is not an int, including the empty string, becomes null: "12" gives 12 and
            // "abc" gives null.
            if (int.TryParse(this.crossReferenceParameterID, out crossReferenceParameterID_temp))
            {
                crossReferenceParameter = crossReferenceParameterID_temp;
            }

            // MessageBoxLanguageData is built from the entries' Id values, not from the record
            // indexes that the table row stores. DisplayArea is copied with ToList, so later edits
            // to this item leave the returned list unchanged.
            return new CInstructionConfigureParam()
            {
                ID = this.id,
                ItemID = this.itemId,
                TreeID = this.treeId,
                Name = this.name,

                Value = this.rawValue,
                VerifyRead = verifyRead,

                MessageBoxData = this.messageBoxData,
                MessageBoxLanguageData = String.Join(" ", MessageBoxLanguageData.Select(m => m.Id)),

                PostWriteDelay = PostWriteDelay,

                CheckDisplay = isDisplayCheckEnabled,
                DisplayData = String.Join(";", displayData),
                DisplayArea = displayArea.ToList(),
                WriteShouldBeSuccessfull = checkWriteSuccess,
                CrossReferenceParameter = crossReferenceParameter,

                IgnoreDisplayErrors = IgnoreDisplayErrors.Select(e => e.SaveName).ToList(),
                IgnoreErrors = IgnoreErrors.Select(e => e.SaveName).ToList()
            };
        }

        #endregion
    }
}
