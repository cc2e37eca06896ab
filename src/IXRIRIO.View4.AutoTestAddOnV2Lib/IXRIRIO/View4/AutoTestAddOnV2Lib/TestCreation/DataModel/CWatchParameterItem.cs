/*
 * Models one monitoring ("watch") parameter: three value lists (pre, active and expected), each
 * also kept as a raw string, plus timing settings and three CWatchParameterInfo objects. An item
 * is built either empty or from a CInstructionWatchParam, whose value strings are both
 * deserialized into the lists and stored as they are. WriteToDataSetTable first stores each
 * parameter info that differs from a default instance in its own table, then writes the returned
 * ids into this item's row. CreateInstructionParameter builds a CInstructionWatchParam that holds
 * serialized lists and cloned infos. The list setters compare contents through IsStringArrayEqual,
 * and the scalar setters compare values, before they raise PropertyChanged.
 */
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestData;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel
{
    public class CWatchParameterItem : CAutoTestBasisParameter
    {
        public static String TABLE_NAME = "Watch_Param";
        private String m_strActiveValues = "";
        private IList<String> m_activeValues = new List<String>();
        private String m_strExpectedValues = "";
        private String m_strPreValues = "";
        private IList<String> m_expectedValues = new List<String>();
        private IList<String> m_preValues = new List<String>();
        /// <summary>
        /// Keeps the ignore errors tagged for watch items plus those tagged for every basis
        /// parameter.
        /// </summary>
        public override IEnumerable<CIgnoreError> GetIgnoreErrors => AllIgnoreErrors.Where(e => e.BelongsTo == CIgnoreError.EBelongsTo.CWatchParameterItem || e.BelongsTo == CIgnoreError.EBelongsTo.CAutoTestBasisParameter);

        /// <summary>
        /// These read the lists, not the raw strings, so an item whose raw string is set but whose
        /// list is empty reports false.
        /// </summary>
        public bool HasPreValues => preValues.Count > 0;
        public bool HasActiveValues => activeValues.Count > 0;
        public bool HasExpectedValues => expectedValues.Count > 0;

        /// <summary>
        /// The raw strings are kept apart from the lists: setting one never updates the other, and
        /// these setters raise no notification.
        /// </summary>
        public string ActiveValuesStr
        {
            get => m_strActiveValues;
            set => m_strActiveValues = value; //raw value
        }

        public string ExpectedValuesStr
        {
            get => m_strExpectedValues;
            set => m_strExpectedValues = value; //raw value
        }

        public string PreValuesStr
        {
            get => m_strPreValues;
            set => m_strPreValues = value;//raw value
        }

        /// <summary>
        /// Returns the same stored string as PreValuesStr; no processing happens in this class, and
        /// the same holds for the two properties below.
        /// </summary>
        public string PreValuesStrProcessed => m_strPreValues;//processed value

        public string ActiveValuesStrProcessed => m_strActiveValues;

        public string ExpectedValuesStrProcessed => m_strExpectedValues;



        public IList<String> activeValues
        {
            get => m_activeValues;
            set
            {
                // When IsStringArrayEqual reports no difference, the stored list is kept and the
                // passed instance is not stored.
                if (!IsStringArrayEqual(m_activeValues, value))
                {
                    m_activeValues = value;
                    OnPropertyChanged("activeValues");
                }
            }
        }

        public IList<String> expectedValues
        {
            get => m_expectedValues;
            set
            {
                if (!IsStringArrayEqual(m_expectedValues, value))
                {
                    m_expectedValues = value;
                    OnPropertyChanged("expectedValues");
                }
            }
        }

        public IList<String> preValues
        {
            get => m_preValues;
            set
            {
                if (!IsStringArrayEqual(m_preValues, value))
                {
                    m_preValues = value;
                    OnPropertyChanged("preValues");
                }
            }
        }

        private int m_timeOut;
        /// <summary>
        /// timeout to be waited for active values
        /// </summary>
        public int timeOut
        {
            get => m_timeOut;
            set
            {
                if (value != m_timeOut)
                {
                    m_timeOut = value;
                    OnPropertyChanged("timeOut");
                }
            }
        }


        private int m_postActiveDelay;
        /// <summary>
        /// time that procedure will wait after active value reached
        /// </summary>
        public int PostActiveDelay
        {
            get => m_postActiveDelay;
            set
            {
                if (value != m_postActiveDelay)
                {
                    m_postActiveDelay = value;
                    OnPropertyChanged("PostActiveDelay");
                }
            }
        }

        private int m_RowDelay;
        public int RowDelay
        {
            get => m_RowDelay;
            set
            {
                if (value != m_RowDelay)
                {
                    m_RowDelay = value;
                    OnPropertyChanged("RowDelay");
                }
            }

        }

        /// <summary>
        /// Both constructors make these non-null, with a fresh default instance standing in for a
        /// missing one; WriteToDataSetTable and CreateInstructionParameter call methods on them
        /// without null checks.
        /// </summary>
        private CWatchParameterInfo m_ParameterInfoPre;
        private CWatchParameterInfo m_ParameterInfoActive;
        private CWatchParameterInfo m_ParameterInfoExpected;

        public CWatchParameterInfo ParameterInfoPre
        {
            get => m_ParameterInfoPre;
            set
            {
                if (value != m_ParameterInfoPre)
                {
                    m_ParameterInfoPre = value;
                    OnPropertyChanged("ParameterInfoPre");
                }
            }
        }

        public CWatchParameterInfo ParameterInfoActive
        {
            get => m_ParameterInfoActive;
            set
            {
                if (value != m_ParameterInfoActive)
                {
                    m_ParameterInfoActive = value;
                    OnPropertyChanged("ParameterInfoActive");
                }
            }
        }

        public CWatchParameterInfo ParameterInfoExpected
        {
            get => m_ParameterInfoExpected;
            set
            {
                if (value != m_ParameterInfoExpected)
                {
                    m_ParameterInfoExpected = value;
                    OnPropertyChanged("ParameterInfoExpected");
                }
            }
        }

        /// <summary>
        /// The setters notify only when a different object is assigned, so changes made inside an
        /// info object need this call; it raises the change for ParameterInfoPre only.
        /// </summary>
        public void OnParameterInfoChanged()
        {
            this.OnPropertyChanged("ParameterInfoPre");
        }

        /// <summary>
        /// Both constructors set this to "" and the setter is private, so the Type column and the
        /// Type field always get "" from this class.
        /// </summary>
        public string type { get; private set; }
        public override string ParameterType => "monitoring";

        /// <summary>
        /// Starts with empty raw strings and lists, zero timings and default parameter infos.
        /// </summary>
        public CWatchParameterItem(CTestInstruction a_TestInstruction, int a_nId, int a_nItemId, int a_nTreeId, string a_strName) :
            base(a_TestInstruction, a_nId, a_nItemId, a_nTreeId, a_strName)
        {
            m_strPreValues = "";
            m_strActiveValues = "";
            m_strExpectedValues = "";
            this.type = "";
            this.m_ParameterInfoPre = new CWatchParameterInfo();
            this.m_ParameterInfoActive = new CWatchParameterInfo();
            this.m_ParameterInfoExpected = new CWatchParameterInfo();
        }

        public CWatchParameterItem(CTestInstruction a_TestInstruction, CInstructionWatchParam a_WatchParam) :
            base(a_TestInstruction, a_WatchParam)
        {
            // The lists go through the setters, but the raw strings, PostActiveDelay and RowDelay
            // are assigned to fields directly and raise no notification.
            preValues = CInstructionWatchParam.DeserializeRawValues(a_WatchParam.PreValues);
            activeValues = CInstructionWatchParam.DeserializeRawValues(a_WatchParam.ActiveValues);
            expectedValues = CInstructionWatchParam.DeserializeRawValues(a_WatchParam.ExpectedValues);

            m_strPreValues = a_WatchParam.PreValues;
            m_strActiveValues = a_WatchParam.ActiveValues;
            m_strExpectedValues = a_WatchParam.ExpectedValues;
            timeOut = a_WatchParam.TimeOut;


            type = "";
            this.m_postActiveDelay = a_WatchParam.PostActiveDelay;
            this.m_RowDelay = a_WatchParam.RowDelay;
            // A missing info from the source parameter becomes a default instance, so the item
            // never holds null here.
            this.m_ParameterInfoPre = a_WatchParam.ParameterInfoPre ?? new CWatchParameterInfo();
            this.m_ParameterInfoActive = a_WatchParam.ParameterInfoActive ?? new CWatchParameterInfo();
            this.m_ParameterInfoExpected = a_WatchParam.ParameterInfoExpected ?? new CWatchParameterInfo();
        }

        /// <summary>
        /// The info table is created or fetched first so that the writes below have a target. Each
        /// info is compared with a new default instance, and only those that differ are written; a
        /// default info leaves its id column empty. For example, with a default pre info and an
        /// active info whose write returns 5, the three id columns hold "", "5" and the value for
        /// the expected info.
        /// </summary>
        public int WriteToDataSetTable(CTurboDataTable table, CTurboDataSet ds)
        {
            CWatchParameterInfo.CreateOrGetTable(ds);

            string watchProgram0 = "";
            string watchProgram1 = "";
            string watchProgram2 = "";
            if (!ParameterInfoPre.IsEqual(new CWatchParameterInfo()))
            {
                watchProgram0 = ParameterInfoPre.WriteToDataSet(ds).ToString();
            }
            if (!ParameterInfoActive.IsEqual(new CWatchParameterInfo()))
            {
                watchProgram1 = ParameterInfoActive.WriteToDataSet(ds).ToString();
            }
            if (!ParameterInfoExpected.IsEqual(new CWatchParameterInfo()))
            {
                watchProgram2 = ParameterInfoExpected.WriteToDataSet(ds).ToString();
            }
            // The row count before the add is the index the new row gets, and that index is
            // returned.
            int rowIndex = table.getRowCount();
            // The values follow the 19 columns of CreateDataSetTable in order. The value columns
            // are serialized from the lists through SerializeRawValues, not taken from the raw
            // string properties. An emulator IO parameter gets an empty TreeID.
            table.addRow(new String[] { id.ToString(), itemId.ToString(), IsEmulatorIoParameter ? "" : treeId.ToString(), name, CInstructionWatchParam.SerializeRawValues(preValues),
            CInstructionWatchParam.SerializeRawValues(activeValues), CInstructionWatchParam.SerializeRawValues(expectedValues), this.type, timeOut.ToString(), isDisplayCheckEnabled.ToString(),
            CInstructionWatchParam.SerializeRawValues(displayData), CInstructionWatchParam.SerializeRawValues(displayArea),CInstructionWatchParam.SerializeRawValues( IgnoreDisplayErrors.Select(e=>e.SaveName)),
            CInstructionWatchParam.SerializeRawValues(IgnoreErrors.Select(e=>e.SaveName)),PostActiveDelay.ToString(),RowDelay.ToString(),watchProgram0.ToString(),watchProgram1.ToString(),watchProgram2.ToString() });
            return rowIndex;
        }

        /// <summary>
        /// The column order here must stay in step with the array in WriteToDataSetTable, and the
        /// last three columns hold the ids that come back from the info writes.
        /// </summary>
        public static CTurboDataTable CreateDataSetTable()
        {
            CTurboDataTable table = new CTurboDataTable(TABLE_NAME);
            table.addColumn("ID");
            table.addColumn("ItemID");
            table.addColumn("TreeID");
            table.addColumn("Name");
            table.addColumn("Pre_Values");
            table.addColumn("Active_Values");
            table.addColumn("Expected_Values");
            table.addColumn("Type");
            table.addColumn("TimeOut");
            table.addColumn("checkDisplay");
            table.addColumn("DisplayData");
            table.addColumn("DisplayArea");
            table.addColumn("IgnoreDisplayErrors");
            table.addColumn("IgnoreErrors");
            table.addColumn("PostActiveDelay");
            table.addColumn("RowDelay");
            table.addColumn("ParameterInfoPreId");
            table.addColumn("ParameterInfoActiveId");
            table.addColumn("ParameterInfoExpectedId");
            return table;
        }


        /// <summary>
        /// The infos are cloned so the returned parameter shares no info objects with this item,
        /// while their Ids are copied from this item's own infos. DisplayArea is copied into a new
        /// list for the same reason. Unlike the table row, TreeID is copied even for emulator IO
        /// parameters.
        /// </summary>
        public override CInstructionParaBase CreateInstructionParameter()
        {
            CInstructionWatchParam param = new CInstructionWatchParam
            {
                ID = this.id,
                ItemID = this.itemId,
                TreeID = this.treeId,
                Name = this.name,
                PreValues = CInstructionWatchParam.SerializeRawValues(preValues),
                ActiveValues = CInstructionWatchParam.SerializeRawValues(activeValues),
                ExpectedValues = CInstructionWatchParam.SerializeRawValues(expectedValues),
                Type = this.type,
                TimeOut = this.timeOut,
                CheckDisplay = this.isDisplayCheckEnabled,
                DisplayData = CInstructionWatchParam.SerializeRawValues(this.displayData),
                DisplayArea = new List<string>(this.displayArea),
                IgnoreDisplayErrors = this.IgnoreDisplayErrors.Select(e => e.SaveName).ToList(),
                IgnoreErrors = this.IgnoreErrors.Select(e => e.SaveName).ToList(),
                PostActiveDelay = PostActiveDelay,
                RowDelay = RowDelay,
                ParameterInfoPre = (CWatchParameterInfo)this.ParameterInfoPre.Clone(),
                ParameterInfoPreId = this.ParameterInfoPre.Id,
                ParameterInfoActive = (CWatchParameterInfo)this.ParameterInfoActive.Clone(),
                ParameterInfoActiveId = this.ParameterInfoActive.Id,
                ParameterInfoExpected = (CWatchParameterInfo)this.ParameterInfoExpected.Clone(),
                ParameterInfoExpectedId = this.ParameterInfoExpected.Id
            };
            return param;
        }
    }
}
