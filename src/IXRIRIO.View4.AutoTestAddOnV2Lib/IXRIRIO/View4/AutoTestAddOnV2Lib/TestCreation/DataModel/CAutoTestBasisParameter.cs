/*
 * Holds the fields that every auto-test parameter shares: ids, name, display-check settings and
 * the chosen ignorable errors. Most property setters raise PropertyChanged. One constructor builds
 * it from bare ids. The other loads a stored CInstructionParaBase: it turns the ';'-separated
 * DisplayData into a list and maps saved ignore-error names to CIgnoreError objects found through
 * the virtual GetIgnoreErrors. CConfigurationParameterItem overrides GetIgnoreErrors,
 * ParameterType, WriteToDataSetTable and CreateInstructionParameter, and hides the static
 * CreateDataSetTable and TABLE_NAME.
 */
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    public class CAutoTestBasisParameter : IAutoTestAddOnParameter, INotifyPropertyChanged
    {
        #region Const

        /// <summary>
        /// Read by IsEmulatorIoParameter; the configuration table row leaves TreeID blank for items
        /// at or below this bound.
        /// </summary>
        public static readonly int EMULATOR_IDS_RANGE = 39321;    // Emulator IO-Device Inputs & Outputs: ItemID <= 39321

        #endregion

        #region Static Members

        /// <summary>
        /// Catalogue of all non-display ignorable errors, searched by SaveName when loading.
        /// "CheckWriteSuccessError" and "WriteError" each appear for both configuration and start
        /// items, so a lookup must first filter by BelongsTo; unfiltered, FirstOrDefault returns
        /// the configuration entry because it comes first.
        /// </summary>
        public static List<CIgnoreError> AllIgnoreErrors = new List<CIgnoreError>
        {
            new CIgnoreError("NotVisibleError", CIgnoreError.EBelongsTo.CAutoTestBasisParameter, CIgnoreError.EIgnoreErrorType.Base_NotVisibleError, null),

            new CIgnoreError("CheckWriteSuccessError", CIgnoreError.EBelongsTo.CConfigurationParameterItem, CIgnoreError.EIgnoreErrorType.Config_CheckWriteSuccessError, null),
            new CIgnoreError("ReadError", CIgnoreError.EBelongsTo.CConfigurationParameterItem, CIgnoreError.EIgnoreErrorType.Config_ReadError, null),
            new CIgnoreError("VerifyError", CIgnoreError.EBelongsTo.CConfigurationParameterItem, CIgnoreError.EIgnoreErrorType.Config_VerifyError, null),
            new CIgnoreError("WriteError", CIgnoreError.EBelongsTo.CConfigurationParameterItem, CIgnoreError.EIgnoreErrorType.Config_WriteError, null),

            new CIgnoreError("CheckWriteSuccessError", CIgnoreError.EBelongsTo.CStartParameterItem, CIgnoreError.EIgnoreErrorType.Start_CheckWriteSuccessError, null),
            new CIgnoreError("WriteError", CIgnoreError.EBelongsTo.CStartParameterItem, CIgnoreError.EIgnoreErrorType.Start_WriteError, null),

            new CIgnoreError("ActiveValuesRead", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_ActiveValuesRead, null),
            new CIgnoreError("ActiveValuesCheck", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_ActiveValuesCheck, null),
            new CIgnoreError("ExpectedValuesRead", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_ExpectedValuesRead, null),
            new CIgnoreError("ExpectedValuesCheck", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_ExpectedValuesCheck, null),
            new CIgnoreError("PreValuesRead", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_PreValuesRead, null),
            new CIgnoreError("PreValuesCheck", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_PreValuesCheck, null),
            new CIgnoreError("Timeout", CIgnoreError.EBelongsTo.CWatchParameterItem, CIgnoreError.EIgnoreErrorType.Watch_TimeOut, null)
        };

        /// <summary>
        /// Kept apart from AllIgnoreErrors; the constructor's save-name lookup never searches this
        /// list.
        /// </summary>
        public static List<CIgnoreError> AllIgnoreDisplayErrors = new List<CIgnoreError>
{
            new CIgnoreError("ReadError", CIgnoreError.EBelongsTo.CAutoTestBasisParameter, CIgnoreError.EIgnoreErrorType.Display_ReadError, null),
            new CIgnoreError("VerifyError", CIgnoreError.EBelongsTo.CAutoTestBasisParameter, CIgnoreError.EIgnoreErrorType.Display_VerifyError, null)
        };

        /// <summary>
        /// Static fields are not polymorphic: CConfigurationParameterItem declares its own
        /// TABLE_NAME, and a call reads whichever one its named type resolves to.
        /// </summary>
        public static string TABLE_NAME = "";

        #endregion

        #region Virtual Members

        /// <summary>
        /// Candidate set for turning saved names into CIgnoreError objects. The base returns the
        /// whole catalogue, and an override narrows it to its own BelongsTo group so that repeated
        /// SaveNames resolve correctly. The constructor calls it, so an override runs before the
        /// derived constructor body and must not depend on derived fields.
        /// </summary>
        public virtual IEnumerable<CIgnoreError> GetIgnoreErrors
        {
            get
            {
                return CAutoTestBasisParameter.AllIgnoreErrors;
            }
        }

        public IEnumerable<CIgnoreError> GetIgnoreDisplayErrors
        {
            get
            {
                return CAutoTestBasisParameter.AllIgnoreDisplayErrors;
            }
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// Null-aware, ordinal, order-sensitive comparison that the list setters use to skip
        /// redundant events. Two nulls are equal and one null is unequal; otherwise the counts and
        /// every position must match. ["A","B"] vs ["B","A"] is false, and two empty lists are
        /// true.
        /// </summary>
        protected static bool IsStringArrayEqual(IList<string> ay1, IList<string> ay2)
        {
            if (ay1 != null && ay2 != null)
            {
                if (ay1.Count == ay2.Count)
                {
                    if (ay1.Count > 0)
                    {
                        for (int i = 0; i < ay1.Count; ++i)
                        {
                            if (ay1[i] != ay2[i])
                            {
                                return false;
                            }
                        }
                    }
                    return true;
                }
            }
            else if (ay1 == null && ay2 == null)
            {
                return true;
            }

            return false;
        }

        #endregion

        #region Members

        protected bool m_isDisplayCheckEnabled;
        protected List<string> m_displayArea = new List<string>();
        protected List<string> m_displayData = new List<string>();

        protected List<CIgnoreError> m_ignoreDisplayErrors = new List<CIgnoreError>();
        protected List<CIgnoreError> m_ignoreErrors = new List<CIgnoreError>();

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves the display and ignore lists empty and sets translatedParameterName to "",
        /// whereas the other constructor copies the name into it.
        /// </summary>
        public CAutoTestBasisParameter(CTestInstruction a_TestInstruction, int a_nID, int a_nItemID, int a_nTreeId, string a_strName)
        {
            TestInstruction = a_TestInstruction;
            id = a_nID;
            itemId = a_nItemID;
            name = a_strName;
            treeId = a_nTreeId;
            translatedParameterName = "";
        }

        public CAutoTestBasisParameter(CTestInstruction a_TestInstruction, CInstructionParaBase a_ParamBase)
        {
            TestInstruction = a_TestInstruction;
            id = a_ParamBase.ID;
            name = a_ParamBase.Name;
            translatedParameterName = name;
            itemId = a_ParamBase.ItemID;
            // A missing TreeID is stored as -1.
            treeId = a_ParamBase.TreeID ?? -1;
            isDisplayCheckEnabled = a_ParamBase.CheckDisplay;
            displayArea = a_ParamBase.DisplayArea;
            // Empty entries are kept so that String.Join(";", ...) restores the same text later:
            // "a;;b" gives ["a","","b"], and "" gives one empty item.
            displayData = a_ParamBase.DisplayData.Split(new string[] { ";" }, StringSplitOptions.None).ToList();

            // Names with no match in GetIgnoreErrors are dropped silently. Adding to the list in
            // place raises no PropertyChanged.
            foreach (var ignoreErrorSaveName in a_ParamBase.IgnoreErrors)
            {
                var foundIgnoreError = GetIgnoreErrors.FirstOrDefault(e => e.SaveName == ignoreErrorSaveName);
                if (foundIgnoreError != null)
                {
                    IgnoreErrors.Add(foundIgnoreError);
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Assigning raises PropertyChanged every time, even for the same list; adding to or
        /// removing from the list raises nothing.
        /// </summary>
        public List<CIgnoreError> IgnoreErrors
        {
            get
            {
                return m_ignoreErrors;
            }
            set
            {
                m_ignoreErrors = value;
                OnPropertyChanged("IgnoreErrors");
            }
        }
        public string name { get; set; }
        public int id { get; set; }

        public List<string> displayArea
        {
            get
            {
                return m_displayArea;
            }
            set
            {
                // When the contents are equal, the old instance is kept and no event fires, so the
                // getter can return a different object than the one assigned.
                if (!IsStringArrayEqual(m_displayArea, value))
                {
                    m_displayArea = value;
                    OnPropertyChanged("displayArea");
                }
            }
        }

        public List<string> displayData
        {
            get
            {
                return m_displayData;
            }
            set
            {
                if (!IsStringArrayEqual(m_displayData, value))
                {
                    m_displayData = value;
                    OnPropertyChanged("displayData");
                }
            }
        }

        public bool isDisplayCheckEnabled
        {
            get
            {
                return m_isDisplayCheckEnabled;
            }
            set
            {
                if (value != m_isDisplayCheckEnabled)
                {
                    m_isDisplayCheckEnabled = value;
                    OnPropertyChanged("isDisplayCheckEnabled");
                }
            }
        }

        public int itemId { get; private set; }
        public int treeId { get; private set; }
        public string translatedParameterName { get; set; }
        public CTestInstruction TestInstruction { get; private set; }

        public bool IsEmulatorIoParameter { get { return itemId <= EMULATOR_IDS_RANGE; } }

        public List<CIgnoreError> IgnoreDisplayErrors
        {
            get
            {
                return m_ignoreDisplayErrors;
            }
            // Unlike IgnoreErrors, this setter raises no PropertyChanged.
            set
            {
                m_ignoreDisplayErrors = value;
            }
        }

        public virtual string ParameterType { get { return "base"; } }

        #endregion

        #region Event Handling

        public void OnPropertyChanged(string strPropertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(strPropertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Virtual Methods

        /// <summary>
        /// The base has no table layout; the override appends one row and returns its index.
        /// </summary>
        public virtual int WriteToDataSetTable(CTurboDataTable table, CTurboDataSet ds)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Adds one empty string per column, so the 16-column configuration table gets 16 empty
        /// cells.
        /// </summary>
        public static void WriteBlankLineToDataSetTable(CTurboDataTable table)
        {
            table.addRow((Enumerable.Range(0, table.columnCount)).Select(i => string.Empty).ToArray());
        }

        /// <summary>
        /// Static, so it cannot be overridden; only calls made through CConfigurationParameterItem
        /// reach its 'new' version.
        /// </summary>
        public static CTurboDataTable CreateDataSetTable()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The override rebuilds the stored instruction form, the reverse of the second
        /// constructor.
        /// </summary>
        public virtual CInstructionParaBase CreateInstructionParameter()
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
