/*
 * Holds a test instruction made of a header, a configuration record, message box entries and three
 * parameter lists (start, configure, watch), and moves it between a CTurboDataSet and the
 * in-memory model. Each parameter list exists in two forms: plain CInstruction*Param records
 * filled by LoadDataInstance, and observable CAutoTestBasisParameter collections that
 * MakeAutoTestParameter builds from them after resolving tree IDs against a database. Once the
 * observable collections exist, Clone, SaveDataTable and UpdateListParaID read from them, sorted
 * by id, instead of from the plain lists. IsEqual compares this instance's plain lists with the
 * other instance's observable collections. AddToChangeEvents routes collection and item changes
 * into Changed, Dispose removes those handlers, and SaveDataInstance writes a freshly built data
 * set to FileName as XML.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Security.Principal;
using System.Text;
using System.Windows;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// Adds instruction-specific tables and parameter lists to CTestBase; wherever the code checks
    /// an observable list (OList*) for null, a non-null list takes precedence over the matching
    /// plain list.
    /// </summary>
    public class CTestInstruction : CTestBase, ITestInstruction
    {
        /// <summary>
        /// Set by CreateEmptyInstance, or by LoadDataInstance when the TestConfiguration table has
        /// a readable first row. Clone, IsEqual, DifferenceDescription and SaveDataTable
        /// dereference it directly, so one of those two must have run first.
        /// </summary>
        private ConfigurationData m_ConfigurationData;

        /// <summary>
        /// Returns the live list, not a copy, so entries added here directly skip the Id numbering
        /// done by AddMessageBoxData.
        /// </summary>
        public List<CMessageBoxModelData> MessageBoxModelData
        {
            get { return m_MessageBoxModelData; }
        }

        /// <summary>
        /// Linear search on Id; returns null when no entry matches. The Id is not the list index
        /// for loaded entries, which keep whatever Id the data set held.
        /// </summary>
        public CMessageBoxModelData? GetMessageBoxData(int id)
        {
            return m_MessageBoxModelData.FirstOrDefault(m => m.Id == id);
        }

        /// <summary>
        /// The caller's object gets the current count as its Id before it is appended, so in a list
        /// filled only through this method the Id equals the index: with three entries present, the
        /// new one gets Id 3 and lands at index 3.
        /// </summary>
        public int AddMessageBoxData(CMessageBoxModelData data)
        {
            data.Id = m_MessageBoxModelData.Count;
            m_MessageBoxModelData.Add(data);

            return data.Id;
        }

        /// <summary>
        /// Finds tree IDs in one parameter record by reflection: every public property whose column
        /// info contains the IdentUseForTreeID key and whose current value is an int adds one pair
        /// of that int and a CIdInfo tagged with this test's Identification and the record's
        /// runtime type. A record holding 42 in such a property adds (42, {Identification,
        /// CInstructionStartParam}) for a start parameter. Entries are appended to lTreeIDs and
        /// never de-duplicated.
        /// </summary>
        protected void UpdateListParaIDfromDataItem(List<KeyValuePair<int, CIdInfo>> lTreeIDs, object oData)
        {
            Type type = oData.GetType();
            foreach (PropertyInfo property in type.GetProperties())
            {
                Dictionary<string, string> columnInfo = CTurboDataSetHelper.GetColumnNameFromProperty(property, type);
                // Only properties whose column attribute carries the tree-ID marker take part; all
                // other properties are ignored.
                if (columnInfo.ContainsKey(IdentUseForTreeID))
                {
                    // A nullable int with a value boxes to a plain int and passes the type test
                    // below, while an empty one boxes to null and is skipped here.
                    object value = property.GetValue(oData);
                    if (value != null)
                    {
                        _ = columnInfo[IdentColumnName];
                        if (value is int id)
                        {
                            lTreeIDs.Add(new KeyValuePair<int, CIdInfo>(id, new CIdInfo() { IdentTest = Identification, Part = oData.GetType() }));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Appends one entry per parameter of each kind to a_lParaIDs, which is not cleared first.
        /// An existing observable collection supplies each item's itemId directly; otherwise the
        /// plain records are scanned by reflection. Both branches tag an entry with the same plain
        /// record type, so consumers see the same Part whichever form is active.
        /// </summary>
        protected override void UpdateListParaID(List<KeyValuePair<int, CIdInfo>> a_lParaIDs)
        {
            if (OListStartParam != null)
            {
                foreach (CAutoTestBasisParameter VARIABLE in OListStartParam)
                {
                    // Part is the plain record type even though the item is an observable wrapper,
                    // to match the reflection branch below.
                    a_lParaIDs.Add(new KeyValuePair<int, CIdInfo>(VARIABLE.itemId, new CIdInfo() { IdentTest = Identification, Part = typeof(CInstructionStartParam) }));
                }
            }
            else
            {
                foreach (CInstructionStartParam VARIABLE in m_StartParam)
                {
                    UpdateListParaIDfromDataItem(a_lParaIDs, VARIABLE);
                }
            }

            if (OListConfigureParam != null)
            {
                foreach (CAutoTestBasisParameter VARIABLE in OListConfigureParam)
                {
                    a_lParaIDs.Add(new KeyValuePair<int, CIdInfo>(VARIABLE.itemId, new CIdInfo() { IdentTest = Identification, Part = typeof(CInstructionConfigureParam) }));
                }
            }
            else
            {
                foreach (CInstructionConfigureParam VARIABLE in m_ConfigureParam)
                {
                    UpdateListParaIDfromDataItem(a_lParaIDs, VARIABLE);
                }
            }

            if (OListWatchParam != null)
            {
                foreach (CAutoTestBasisParameter VARIABLE in OListWatchParam)
                {
                    a_lParaIDs.Add(new KeyValuePair<int, CIdInfo>(VARIABLE.itemId, new CIdInfo() { IdentTest = Identification, Part = typeof(CInstructionWatchParam) }));
                }
            }
            else
            {
                foreach (CInstructionWatchParam VARIABLE in m_WatchParam)
                {
                    UpdateListParaIDfromDataItem(a_lParaIDs, VARIABLE);
                }
            }
        }

        /// <summary>
        /// Replaced wholesale by LoadDataInstance when the message box table can be read, and
        /// deep-copied entry by entry by Clone.
        /// </summary>
        protected List<CMessageBoxModelData> m_MessageBoxModelData = new List<CMessageBoxModelData>();


        /// <summary>
        /// The plain lists hold records as read from the data set. They are cleared and refilled
        /// only when their table has at least one row, so a missing or empty table leaves the
        /// previous contents in place.
        /// </summary>
        private List<CInstructionStartParam> m_StartParam = new List<CInstructionStartParam>();
        private List<CInstructionConfigureParam> m_ConfigureParam = new List<CInstructionConfigureParam>();
        private List<CInstructionWatchParam> m_WatchParam = new List<CInstructionWatchParam>();
        /// <summary>
        /// Loaded from its own table before the watch rows, so each watch record can be linked to
        /// its ParameterInfoPre by id.
        /// </summary>
        private List<CWatchParameterInfo> m_WatchParameterInfos = new List<CWatchParameterInfo>();

        /// <summary>
        /// Cleared and refilled by each IsEqual call. It holds only count mismatches and message
        /// box differences; differences in fields sit in the header, the configuration and each
        /// parameter record.
        /// </summary>
        public List<SaveDataDiff> Differences = new List<SaveDataDiff>();

        /// <summary>
        /// These table names are used in CreateDataTable, SaveDataTable and LoadDataInstance, so a
        /// rename has to keep all three in step; TabTestConfiguration also matches the Tab=
        /// description on ConfigurationData.
        /// </summary>
        public const string TabTestConfiguration = "TestConfiguration";
        public const string TabStartParam = "Start_Param";
        public const string TabConfigure_Param = "Configure_Param";
        public const string TabWatchParam = "Watch_Param";


        /// <summary>
        /// Leaves the header and configuration unset; CreateNew or a load fills them.
        /// </summary>
        public CTestInstruction()
        {

        }

        /// <summary>
        /// The clone gets copies of the file name, date, change counter, header and message boxes,
        /// and always plain parameter lists: built from the observable collections (sorted by id,
        /// via CreateInstructionParameter) when they exist, otherwise deep-copied with
        /// HelperData.Clone. The clone's observable collections stay null, so it needs
        /// MakeAutoTestParameter before anything that reads them.
        /// </summary>
        public override object Clone()
        {
            CTestInstruction val = new CTestInstruction();
            val.m_FileName = m_FileName;
            val.m_FileDate = m_FileDate;
            val.m_iCntDataChanged = m_iCntDataChanged;
            val.m_Header = m_Header.Clone() as HeaderData;
            // Each entry is cloned, so editing the clone's message boxes leaves this instance's
            // entries untouched.
            val.m_MessageBoxModelData = MessageBoxModelData.Select(m => (CMessageBoxModelData)m.Clone()).ToList();

            try
            {
                // Any exception in this block is passed on to the caller, so a clone that is only
                // partly filled is never returned.
                val.m_ConfigurationData = m_ConfigurationData.Clone() as ConfigurationData;

                if (OListStartParam != null)
                {
                    val.m_StartParam = new List<CInstructionStartParam>();

                    // Sorting by id makes the clone's order independent of the collection's
                    // display order: items with ids 3, 1, 2 become records in the order 1, 2, 3,
                    // the same order SaveDataTable writes.
                    var l = OListStartParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            // Items of any other type are dropped from the clone without notice.
                            var pp = VARIABLE as CStartParameterItem;

                            if (pp != null)
                            {
                                val.m_StartParam.Add(pp.CreateInstructionParameter() as CInstructionStartParam);
                            }
                        }
                    }
                }
                else
                {
                    // No observable collection yet, so the loaded records are deep-copied as they
                    // are.
                    val.m_StartParam = HelperData.Clone(m_StartParam) as List<CInstructionStartParam>;
                }

                if (OListConfigureParam != null)
                {
                    val.m_ConfigureParam = new List<CInstructionConfigureParam>();

                    // Same sort-and-convert step as for start parameters, with the configuration
                    // item type.
                    var l = OListConfigureParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            var pp = VARIABLE as CConfigurationParameterItem;

                            if (pp != null)
                            {
                                val.m_ConfigureParam.Add(pp.CreateInstructionParameter() as CInstructionConfigureParam);
                            }
                        }
                    }
                }
                else
                {
                    val.m_ConfigureParam = HelperData.Clone(m_ConfigureParam) as List<CInstructionConfigureParam>;
                }

                if (OListWatchParam != null)
                {
                    val.m_WatchParam = new List<CInstructionWatchParam>();

                    // Same sort-and-convert step as for start parameters, with the watch item
                    // type.
                    var l = OListWatchParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            var pp = VARIABLE as CWatchParameterItem;

                            if (pp != null)
                            {
                                val.m_WatchParam.Add(pp.CreateInstructionParameter() as CInstructionWatchParam);
                            }
                        }
                    }
                }
                else
                {
                    val.m_WatchParam = HelperData.Clone(m_WatchParam) as List<CInstructionWatchParam>;
                }
            }
            catch (Exception e)
            {
                throw;
            }

            return (object?)val;
        }


        /// <summary>
        /// Detaches from Parent, clears Differences and removes the handlers that AddToChangeEvents
        /// attached, then lets the base class finish. For an ordinary event, removing a handler
        /// that was never added has no effect, so this also works when AddToChangeEvents was not
        /// called.
        /// </summary>
        public override void Dispose()
        {
            Parent = null;
            Differences.Clear();

            if (OListStartParam != null)
            {
                OListStartParam.CollectionChanged -= OListParam_CollectionChanged;
                OListStartParam.ItemPropertyChanged -= OListParam_ItemPropertyChanged;
            }

            if (OListConfigureParam != null)
            {
                OListConfigureParam.CollectionChanged -= OListParam_CollectionChanged;
                OListConfigureParam.ItemPropertyChanged -= OListParam_ItemPropertyChanged;
            }

            if (OListWatchParam != null)
            {
                OListWatchParam.CollectionChanged -= OListParam_CollectionChanged;
                OListWatchParam.ItemPropertyChanged -= OListParam_ItemPropertyChanged;
            }

            base.Dispose();
        }

        /// <summary>
        /// a_value is expected to be a CTestInstruction whose observable collections have been
        /// built. Every section is compared even after a mismatch, so all difference lists are
        /// filled in one pass, and the result is false if any section differs.
        /// </summary>
        public override bool IsEqual(CTestBase a_value)
        {
            CTestInstruction val = this;
            CTestInstruction val2 = a_value as CTestInstruction;
            bool result = true;
            // Cleared first so entries from an earlier comparison do not mix with this one.
            Differences.Clear();

            if (!val.m_Header.IsEqual(val2.m_Header))
            {
                result = false;
            }

            if (!val.m_ConfigurationData.IsEqual(val2.m_ConfigurationData))
            {
                result = false;
            }

            // Counts are compared first and items only when they match, so a count mismatch adds
            // one entry and skips the per-item check: 3 start records here against 2 items there
            // gives "Start Parameter Count" 3 vs 2. Items are compared by position, so the same
            // items in another order compare unequal.
            if (val.m_StartParam.Count != val2.OListStartParam.Count)
            {
                Differences.Add(new SaveDataDiff("Start Parameter Count", val.m_StartParam.Count, val2.OListStartParam.Count));
                result = false;
            }
            else
            {
                for (int i = 0; i < val.m_StartParam.Count; i++)
                {
                    // Item differences are recorded on the record itself and appear later through
                    // DifferenceDescription, not in this instance's Differences.
                    if (!val.m_StartParam[i].IsEqual(val2.OListStartParam[i]))
                    {
                        result = false;
                    }
                }
            }

            if (val.m_ConfigureParam.Count != val2.OListConfigureParam.Count)
            {
                Differences.Add(new SaveDataDiff("Config Parameter Count", val.m_ConfigureParam.Count, val2.OListConfigureParam.Count));
                result = false;
            }
            else
            {
                for (int j = 0; j < val.m_ConfigureParam.Count; j++)
                {
                    if (!val.m_ConfigureParam[j].IsEqual(val2.OListConfigureParam[j]))
                    {
                        result = false;
                    }
                }
            }

            if (val.m_WatchParam.Count != val2.OListWatchParam.Count)
            {
                Differences.Add(new SaveDataDiff("Watch Parameter Count", val.m_WatchParam.Count, val2.OListWatchParam.Count));
                result = false;
            }
            else
            {
                for (int k = 0; k < val.m_WatchParam.Count; k++)
                {
                    if (!val.m_WatchParam[k].IsEqual(val2.OListWatchParam[k]))
                    {
                        result = false;
                    }
                }
            }

            // Message boxes are matched by position like the parameter lists.
            if (val.MessageBoxModelData.Count != val2.MessageBoxModelData.Count)
            {
                Differences.Add(new SaveDataDiff("MessageBox Data Count", val.MessageBoxModelData.Count, val2.MessageBoxModelData.Count));
                result = false;
            }
            else
            {
                for (int i = 0; i < val.MessageBoxModelData.Count; i++)
                {
                    if (!val.MessageBoxModelData[i].IsEqual(val2.MessageBoxModelData[i]))
                    {
                        // Only this side's language code is recorded for a differing entry; the
                        // other side is shown as "-".
                        Differences.Add(new SaveDataDiff($"MessageBoxData[{i}] with lang.", val.MessageBoxModelData[i].LanguageCode, "-"));
                        result = false;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Builds the text from the difference lists filled by the last IsEqual call: header,
        /// configuration and this instance's own entries, each group followed by a newline, then
        /// every plain record that has differences, labelled by kind, ID and Name.
        /// </summary>
        public override string DifferenceDescription
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.Append(string.Join("\n", m_Header.Differences.Select(d => d.ToString())));
                sb.Append("\n");
                sb.Append(string.Join("\n", m_ConfigurationData.Differences.Select(d => d.ToString())));
                sb.Append("\n");
                sb.Append(string.Join("\n", Differences.Select(d => d.ToString())));
                sb.Append("\n");
                sb.Append(string.Join("\n", m_ConfigureParam.Where(w => w.Differences.Count > 0).Select(p => $"Config #{p.ID} {p.Name}:\n\t{p.DifferenceDescription}")));

                sb.Append(string.Join("\n", m_StartParam.Where(w => w.Differences.Count > 0).Select(p => $"Start #{p.ID} {p.Name}:\n\t{p.DifferenceDescription}")));
                sb.Append(string.Join("\n", m_WatchParam.Where(w => w.Differences.Count > 0).Select(p => $"Watch #{p.ID} {p.Name}:\n\t{p.DifferenceDescription}")));

                return sb.ToString();
            }
        }



        /// <summary>
        /// Adds the base tables, then TestConfiguration with twelve columns, then the tables
        /// defined by the three item types and CWatchParameterInfo. Any exception is swallowed and
        /// reported as false, so a caller cannot tell which table failed.
        /// </summary>
        public override bool CreateDataTable(CTurboDataSet a_ds)
        {
            try
            {
                base.CreateDataTable(a_ds);

                var tab = new CTurboDataTable(TabTestConfiguration);
                // Column order must match the value order in SaveDataTable's addRow, and each name
                // equals a Col= name on ConfigurationData; changing one means changing all three
                // places.
                tab.addColumn("Email testbericht");
                tab.addColumn(@"Testbeschreibung");
                tab.addColumn("HowToCheckDisplay");
                tab.addColumn("DisplayAdresses");
                tab.addColumn("Device");
                tab.addColumn("Anforderungen");
                tab.addColumn("Mantiseintraege");
                tab.addColumn("SaveDataLoggerData");
                tab.addColumn("DataLoggerID");
                tab.addColumn("SaveParamsToDocu");
                tab.addColumn("StopIfFailed");
                tab.addColumn("ReadParameterIds");
                a_ds.addTable(tab);

                tab = CStartParameterItem.CreateDataSetTable();
                a_ds.addTable(tab);
                tab = CConfigurationParameterItem.CreateDataSetTable();
                a_ds.addTable(tab);
                tab = CWatchParameterItem.CreateDataSetTable();
                a_ds.addTable(tab);

                tab = CWatchParameterInfo.CreateDataSetTable();
                a_ds.addTable(tab);
                return true;
            }
            catch (Exception)
            {

            }

            return false;
        }



        /// <summary>
        /// Creates the tables itself, so the caller passes a data set without them. The base part
        /// is written first, then one configuration row, the read-parameter models, the three
        /// parameter tables and finally SaveOtherXmlData. Parameter rows come only from the
        /// observable collections: with a null or empty collection the table gets one blank row,
        /// and the plain records are not written.
        /// </summary>
        public override bool SaveDataTable(CTurboDataSet a_ds, object? a_oMoreDate = null)
        {
            try
            {
                CreateDataTable(a_ds);
                base.SaveDataTable(a_ds, null);

                var tab = a_ds.getTable(TabTestConfiguration);

                // Values follow the column order. Description and EMail come from the header,
                // arrays are joined with ';' and read-parameter ids with a space: Anforderungen
                // {"A","B"} gives "A;B", and models with ids 5 and 7 give "5 7".
                tab.addRow([Header.EMail, Header.Description, ConfigHeader.HowToCheckDisplay, ConfigHeader.DisplayAdresses, ConfigHeader.Device,
                    string.Join(";", ConfigHeader.Anforderungen), string.Join(";", ConfigHeader.Mantiseintraege), ConfigHeader.SaveDataLoggerData.ToString(), ConfigHeader.DataLoggerID.ToString(),
                    ConfigHeader.SaveParamsToDocu.ToString(), ConfigHeader.StopIfFailed.ToString(),
                    string.Join(" ", ConfigHeader.ReadParameterIdModels.Select(p => p.Id.ToString()))]);
                // The full models go into their own table as well; LoadDataInstance rebuilds them
                // from that table, not from the space-joined column.
                CTurboDataSetHelper2.CManagedTurboDataTable.WriteListToDataSet(ConfigHeader.ReadParameterIdModels, a_ds, true);

                tab = a_ds.getTable(TabStartParam);
                // Items are written in id order, matching the order Clone produces; items of
                // another type are skipped.
                if (OListStartParam != null)
                {
                    var l = OListStartParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            var pp = VARIABLE as CStartParameterItem;

                            if (pp != null)
                            {
                                pp.WriteToDataSetTable(tab, a_ds);
                            }
                        }
                    }
                    else
                    {
                        // An empty collection still leaves one blank row in the table.
                        CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                    }
                }
                else
                {
                    CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                }

                tab = a_ds.getTable(TabConfigure_Param);
                // Same write rule as for start parameters, with configuration items.
                if (OListConfigureParam != null)
                {
                    var l = OListConfigureParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            var pp = VARIABLE as CConfigurationParameterItem;

                            if (pp != null)
                            {
                                pp.WriteToDataSetTable(tab, a_ds);
                            }
                        }
                    }
                    else
                    {
                        CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                    }
                }
                else
                {
                    CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                }

                tab = a_ds.getTable(TabWatchParam);
                // Same write rule as for start parameters, with watch items.
                if (OListWatchParam != null)
                {
                    var l = OListWatchParam.OrderBy(x => x.id).ToList();
                    if (l.Count > 0)
                    {
                        foreach (var VARIABLE in l)
                        {
                            var pp = VARIABLE as CWatchParameterItem;

                            if (pp != null)
                            {
                                pp.WriteToDataSetTable(tab, a_ds);
                            }
                        }
                    }
                    else
                    {
                        CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                    }
                }
                else
                {
                    CAutoTestBasisParameter.WriteBlankLineToDataSetTable(tab);
                }

                SaveOtherXmlData(a_ds);

                return true;
            }
            catch (Exception e)
            {
                throw;
            }
        }


        /// <summary>
        /// Starts a blank instruction: default header with the current Windows user as Author, a
        /// configuration whose root is this instance, and empty lists. The name is the file name
        /// without extension, so "Tests\Boot.xml" gives "Boot". The two string arrays are set to
        /// empty arrays because Clone and IsEqual read their lengths.
        /// </summary>
        protected override void CreateEmptyInstance(string a_strFileName)
        {
            m_Header = CreateDefaultHeader(a_strFileName);
            m_Header.Author = WindowsIdentity.GetCurrent().Name;
            m_ConfigurationData = new ConfigurationData(this);
            m_StartParam = new List<CInstructionStartParam>();
            m_ConfigureParam = new List<CInstructionConfigureParam>();
            m_WatchParam = new List<CInstructionWatchParam>();
            m_WatchParameterInfos = new List<CWatchParameterInfo>();

            m_FileName = a_strFileName;
            m_Header.Name = Path.GetFileNameWithoutExtension(a_strFileName);
            m_ConfigurationData.Description = m_Header.Description;
            m_ConfigurationData.EMail = m_Header.EMail;
            m_ConfigurationData.Anforderungen = new string[0];
            m_ConfigurationData.Mantiseintraege = new string[0];
        }

        /// <summary>
        /// Reads message boxes, header, configuration, start and configure rows, watch infos and
        /// then watch rows. A section whose table is missing or has no rows keeps its previous
        /// value, so loading into a fresh instance leaves those sections at their field
        /// initialisers.
        /// </summary>
        protected override void LoadDataInstance(CTurboDataSet a_ds)
        {
            try
            {
                try
                {
                    // A message box table that fails with an ArgumentException is ignored, leaving
                    // the previous list in place.
                    m_MessageBoxModelData = CTurboDataSetHelper2.LoadAsList<CMessageBoxModelData>(a_ds, null, true);
                }
                catch (ArgumentException e)
                {

                }

                var tab = a_ds.getTable(TabHeader);

                bool reduceAuthor = false;

                if (tab != null && tab.rowCount > 0)
                {
                    HeaderData obj = new HeaderData();
                    // Only the first row of the header table is read.
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, obj, tab))
                    {
                        m_Header = obj;
                        // IdentTest is always replaced by the value GenerateGuidByFilePath gives
                        // for FileName. If the stored value was not empty, the header is flagged
                        // as changed and its Name is forced to the file name without extension and
                        // fixed: a file "Dir\Check.xml" with a stored GUID ends up named "Check"
                        // with NameFix set.
                        Guid tmp = m_Header.IdentTest;
                        m_Header.IdentTest = GenerateGuidByFilePath(FileName);
                        if (tmp != Guid.Empty)
                        {
                            m_Header.IsIdentTestChanged = true;
                            m_Header.Name = Path.GetFileNameWithoutExtension(FileName);
                            m_Header.NameFix = true;
                        }
                    }

                }
                else
                {
                    // Without a header table, a default header is used and the flag makes the
                    // configuration row supply Description and EMail below.
                    m_Header = CreateDefaultHeader(null);
                    reduceAuthor = true;
                }
                tab = a_ds.getTable(TabTestConfiguration);
                if (tab != null && tab.rowCount > 0)
                {
                    ConfigurationData objRow = new ConfigurationData(this);
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, objRow, tab))
                    {
                        m_ConfigurationData = objRow;
                    }

                    // The flag is moved to Header.StopOnError and cleared here, so after a load it
                    // lives only on the header and a later save writes False in the StopIfFailed
                    // column.
                    if (m_ConfigurationData.StopIfFailed)
                    {
                        Header.StopOnError = m_ConfigurationData.StopIfFailed;
                        m_ConfigurationData.StopIfFailed = false;
                    }

                    // Models are appended to the list already on the configuration, not put in its
                    // place.
                    var readParaIds = CTurboDataSetHelper2.CManagedTurboDataTable.LoadList<CReadParameterModel>(a_ds);
                    if (readParaIds.Count > 0)
                    {
                        m_ConfigurationData.ReadParameterIdModels.AddRange(readParaIds);
                    }

                    if (reduceAuthor)
                    {
                        m_Header.Description = m_ConfigurationData.Description;
                        m_Header.EMail = m_ConfigurationData.EMail;
                    }
                }
                tab = a_ds.getTable(TabStartParam);
                if (tab != null && tab.rowCount > 0)
                {
                    // Rows that fail to read are skipped, so a list index can differ from its row
                    // index in the table.
                    m_StartParam.Clear();
                    for (int i = 0; i < tab.rowCount; i++)
                    {
                        CInstructionStartParam objRow = new CInstructionStartParam();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, objRow, tab))
                        {
                            m_StartParam.Add(objRow);
                        }
                    }
                }
                tab = a_ds.getTable(TabConfigure_Param);
                if (tab != null && tab.rowCount > 0)
                {
                    m_ConfigureParam.Clear();
                    for (int i = 0; i < tab.rowCount; i++)
                    {
                        CInstructionConfigureParam objRow = new CInstructionConfigureParam();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, objRow, tab))
                        {
                            m_ConfigureParam.Add(objRow);
                        }
                    }
                }

                // The table is named after the type. The infos must be loaded before the watch
                // rows so the lookup below can find them.
                tab = a_ds.getTable(nameof(CWatchParameterInfo));
                if (tab != null && tab.rowCount > 0)
                {
                    m_WatchParameterInfos.Clear();
                    m_WatchParameterInfos = CWatchParameterInfo.Load(a_ds);
                }

                tab = a_ds.getTable(TabWatchParam);
                if (tab != null && tab.rowCount > 0)
                {
                    m_WatchParam.Clear();
                    for (int i = 0; i < tab.rowCount; i++)
                    {
                        CInstructionWatchParam objRow = new CInstructionWatchParam();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, objRow, tab))
                        {
                            // Links the record to the info whose Id matches its
                            // ParameterInfoPreId, or to null if none matches.
                            objRow.ParameterInfoPre = m_WatchParameterInfos.FirstOrDefault(p => p.Id == objRow.ParameterInfoPreId);

                            m_WatchParam.Add(objRow);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                throw;
            }
        }


        /// <summary>
        /// Returns false without writing when a_bDoSave is false. Otherwise it builds a new data
        /// set through SaveDataTable and writes it as XML to FileName, timing each stage into
        /// a_TimeStat when one is given. Exceptions reach the caller.
        /// </summary>
        public override bool SaveDataInstance(CTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null)
        {
            if (!a_bDoSave)
                return false;

            try
            {
                DateTime start = DateTime.Now;
                string refFileName = null;
                if (testParentControl != null)
                {
                    var list = testParentControl.ListTests;
                    var item = list.FirstOrDefault(x => x.IdentTestExt == IdentTestExt);

                    if (item != null)
                    {
                        var key = item.KeyNameTestFile;
                        if (testParentControl.DicTestFiles.ContainsKey(key))
                        {
                            var val = testParentControl.DicTestFiles[key];
                            refFileName = val;
                        }
                    }

                    var fileName = PathEx.GetRelativePath(Path.GetDirectoryName(testParentControl.FileName), FileName);

                    var doUpdate = refFileName != fileName;
                }

                a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, IdentTestExt, nameof(SaveDataInstance) + "-ChkRelativePath", DateTime.Now - start);

                start = DateTime.Now;
                // A new, empty data set on every save; SaveDataTable creates all tables in it.
                var ds = new CTurboDataSet();

                SaveDataTable(ds);
                a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, IdentTestExt, nameof(SaveDataInstance) + "-SaveDataTable", DateTime.Now - start);

                start = DateTime.Now;
                ds.saveXml(FileName);
                a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, IdentTestExt, nameof(SaveDataInstance) + "-SaveData", DateTime.Now - start);

                return true;
            }
            catch (Exception e)
            {
                throw;
            }
        }

        /// <summary>
        /// The counts come from the plain lists, which can differ from the observable collections
        /// after editing.
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + " ==> Instruction [Start=" + StartParam.Count + "|Configure=" + ConfigureParam.Count + "|Watch=" + WatchParam.Count + "]";
        }

        /// <summary>
        /// Same as Clone plus a new hash value; like every clone, the result has null observable
        /// collections.
        /// </summary>
        public CTestInstruction DuplicateWithOtherRef()
        {
            var val = Clone() as CTestInstruction;
            val.CreateNewHashValue();
            return val;
        }

        /// <summary>
        /// Has an effect only after MakeAutoTestParameter has built the collections; a null
        /// collection is skipped. Each call adds the handlers again, so calling it twice makes
        /// Changed fire twice per change until Dispose removes one copy.
        /// </summary>
        public void AddToChangeEvents()
        {
            if (OListStartParam != null)
            {
                OListStartParam.CollectionChanged += OListParam_CollectionChanged;
                OListStartParam.ItemPropertyChanged += OListParam_ItemPropertyChanged;
            }

            if (OListConfigureParam != null)
            {
                OListConfigureParam.CollectionChanged += OListParam_CollectionChanged;
                OListConfigureParam.ItemPropertyChanged += OListParam_ItemPropertyChanged;
            }

            if (OListWatchParam != null)
            {
                OListWatchParam.CollectionChanged += OListParam_CollectionChanged;
                OListWatchParam.ItemPropertyChanged += OListParam_ItemPropertyChanged;
            }
        }

        /// <summary>
        /// The usual way to get a new, complete instruction; the parameterless constructor alone
        /// leaves the header and configuration unset.
        /// </summary>
        public static CTestInstruction CreateNew(string a_strFileName)
        {
            var test = new CTestInstruction();
            test.CreateEmptyInstance(a_strFileName);
            return test;
        }

        /// <summary>
        /// Passes the changed property's name on to Changed, with the collection as sender.
        /// </summary>
        private void OListParam_ItemPropertyChanged(object? sender, ItemPropertyChangedEventArgs e)
        {
            Changed(sender, e.PropertyName);
        }

        /// <summary>
        /// Any add, remove, move or reset is reported to Changed under the name "Collection".
        /// </summary>
        private void OListParam_CollectionChanged(object? sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            Changed(sender, "Collection");
        }


        #region public member

        /// <summary>
        /// The live configuration object, not a copy; edits through it change this instruction
        /// directly.
        /// </summary>
        public ConfigurationData ConfigHeader => m_ConfigurationData;

        public List<CInstructionStartParam> StartParam => m_StartParam;
        public List<CInstructionConfigureParam> ConfigureParam => m_ConfigureParam;
        public List<CInstructionWatchParam> WatchParam => m_WatchParam;

        /// <summary>
        /// Null until MakeAutoTestParameter builds them, and publicly settable. Their null state
        /// decides which form Clone, SaveDataTable, UpdateListParaID and Dispose use.
        /// </summary>
        public FullyObservableCollection<CAutoTestBasisParameter> OListStartParam { get; set; }
        public FullyObservableCollection<CAutoTestBasisParameter> OListConfigureParam { get; set; }
        public FullyObservableCollection<CAutoTestBasisParameter> OListWatchParam { get; set; }

        /// <summary>
        /// Holds the TestConfiguration row. Each Col= name equals a column name added in
        /// CreateDataTable.
        /// </summary>
        [DescriptionAttribute("Tab=TestConfiguration")]
        public class ConfigurationData : ICloneable
        {
            /// <summary>
            /// Owner passed to the constructor. Clone passes it on unchanged, so a cloned
            /// configuration keeps the original root.
            /// </summary>
            private ITestInstructionBase m_Root;

            /// <summary>
            /// Filled by LoadDataInstance with AddRange and replaced by a deep copy in Clone; the
            /// setter is private.
            /// </summary>
            [DescriptionAttribute("IdentIgnore")]
            public List<CReadParameterModel> ReadParameterIdModels { get; private set; } = new List<CReadParameterModel>();

            [DescriptionAttribute("IdentIgnore")]
            public string DisplayComPort { get; private set; } = string.Empty;

            [DescriptionAttribute("IdentIgnore")]
            public List<int> SSPDisplayAdresses { get; private set; } = new List<int>();


            /// <summary>
            /// Cleared and refilled by each IsEqual call and read by the owner's
            /// DifferenceDescription.
            /// </summary>
            [DescriptionAttribute("IdentIgnore")]
            public List<SaveDataDiff> Differences { get; } = new List<SaveDataDiff>();

            public ConfigurationData(ITestInstructionBase a_root)
            {
                m_Root = a_root;
            }

            [DescriptionAttribute("Col=Email testbericht")]
            public string EMail { get; set; }
            [DescriptionAttribute("Col=Testbeschreibung")]
            public string Description { get; set; }
            [DescriptionAttribute("Col=DisplayAdresses")]
            public string DisplayAdresses { get; set; }
            [DescriptionAttribute("Col=Device")]
            public string Device { get; set; }
            [DescriptionAttribute("Col=Anforderungen")]
            public string[] Anforderungen { get; set; }
            [DescriptionAttribute("Col=Mantiseintraege")]
            public string[] Mantiseintraege { get; set; }
            [DescriptionAttribute("Col=SaveDataLoggerData")]
            public bool SaveDataLoggerData { get; set; }
            [DescriptionAttribute("Col=DataLoggerID")]
            public int DataLoggerID { get; set; }
            [DescriptionAttribute("Col=SaveParamsToDocu")]
            public bool SaveParamsToDocu { get; set; }
            [DescriptionAttribute("Col=StopIfFailed")]
            public bool StopIfFailed { get; set; }
            /// <summary>
            /// On save this column receives the ids of ReadParameterIdModels joined with spaces,
            /// not this property's value.
            /// </summary>
            [DescriptionAttribute("Col=ReadParameterIds\tDefUndef=")]
            public string ReadParameterIds { get; set; }

            [DescriptionAttribute("IdentIgnore")]
            public ITestInstructionBase Root
            {
                get { return m_Root; }
            }

            [DescriptionAttribute("Col=HowToCheckDisplay")]
            public string HowToCheckDisplay { get; set; }

            /// <summary>
            /// Compares only against the empty string, so a null HowToCheckDisplay also counts as
            /// activated.
            /// </summary>
            [DescriptionAttribute("IdentIgnore")]
            public bool DisplayTestsActivated
            {
                get
                {
                    return HowToCheckDisplay != string.Empty;
                }
            }

            /// <summary>
            /// Array.Clone gives new arrays holding the same strings, and HelperData.Clone copies
            /// the read-parameter models. Both arrays must be non-null. Differences starts empty in
            /// the copy, and DisplayComPort and SSPDisplayAdresses keep their initial values.
            /// </summary>
            public object Clone()
            {
                return new ConfigurationData(m_Root)
                {
                    EMail = EMail,
                    Description = Description,
                    HowToCheckDisplay = HowToCheckDisplay,
                    DisplayAdresses = DisplayAdresses,
                    Device = Device,
                    Anforderungen = Anforderungen.Clone() as string[],
                    Mantiseintraege = Mantiseintraege.Clone() as string[],
                    SaveDataLoggerData = SaveDataLoggerData,
                    DataLoggerID = DataLoggerID,
                    SaveParamsToDocu = SaveParamsToDocu,
                    StopIfFailed = StopIfFailed,
                    ReadParameterIds = ReadParameterIds,
                    ReadParameterIdModels = HelperData.Clone(ReadParameterIdModels) as List<CReadParameterModel>
                };
            }

            /// <summary>
            /// val is the other side, and each difference entry stores its value before this one's.
            /// HowToCheckDisplay and Device treat null as empty, while DisplayAdresses is compared
            /// as is, so null and "" differ there. Arrays are compared by length and then element
            /// by element: {"A","B"} against {"A","C"} gives one entry "Anforderung[1]" with B and
            /// C.
            /// </summary>
            public bool IsEqual(ConfigurationData val)
            {
                bool result = true;

                Differences.Clear();

                if ((val.HowToCheckDisplay ?? "") != (HowToCheckDisplay ?? ""))
                {
                    Differences.Add(new SaveDataDiff("HowToCheckDisplay", val.HowToCheckDisplay ?? "", HowToCheckDisplay ?? ""));
                    result = false;
                }

                if(val.DisplayAdresses != DisplayAdresses)
                {
                    Differences.Add(new SaveDataDiff(nameof(DisplayAdresses), val.DisplayAdresses, DisplayAdresses));
                    result = false;
                }

                if ((val.Device ?? "") != (Device ?? ""))
                {
                    Differences.Add(new SaveDataDiff("Device", (val.Device ?? ""), (Device ?? "")));
                    result = false;
                }

                if (val.SaveDataLoggerData != SaveDataLoggerData)
                {
                    Differences.Add(new SaveDataDiff("SaveDataLoggerData", val.SaveDataLoggerData, SaveDataLoggerData));
                    result = false;
                }

                if (val.DataLoggerID != DataLoggerID)
                {
                    Differences.Add(new SaveDataDiff("DataLoggerID", val.DataLoggerID, DataLoggerID));
                    result = false;
                }

                if (val.SaveParamsToDocu != SaveParamsToDocu)
                {
                    Differences.Add(new SaveDataDiff("SaveParamsToDocu", val.SaveParamsToDocu, SaveParamsToDocu));
                    result = false;
                }

                if (val.StopIfFailed != StopIfFailed)
                {
                    Differences.Add(new SaveDataDiff("StopIfFailed", val.StopIfFailed, StopIfFailed));
                    result = false;
                }

                if (val.Anforderungen.Length != Anforderungen.Length)
                {
                    Differences.Add(new SaveDataDiff("Anforderungen Length", val.Anforderungen.Length, Anforderungen.Length));
                    result = false;
                }
                else
                {
                    for (int i = 0; i < val.Anforderungen.Length; i++)
                    {
                        if (val.Anforderungen[i] != Anforderungen[i])
                        {
                            Differences.Add(new SaveDataDiff($"Anforderung[{i}]", val.Anforderungen[i], Anforderungen[i]));
                            result = false;
                        }
                    }
                }

                if (val.Mantiseintraege.Length != Mantiseintraege.Length)
                {
                    Differences.Add(new SaveDataDiff("Mantiseintraege Length", val.Mantiseintraege.Length, Mantiseintraege.Length));
                    result = false;
                }
                else
                {
                    for (int i = 0; i < val.Mantiseintraege.Length; i++)
                    {
                        if (val.Mantiseintraege[i] != Mantiseintraege[i])
                        {
                            Differences.Add(new SaveDataDiff($"Mantiseintrag[{i}]", val.Mantiseintraege[i], Mantiseintraege[i]));
                            result = false;
                        }
                    }
                }

                // Models follow the same rule: count first, then position by position using each
                // model's IsEqual.
                if(val.ReadParameterIdModels.Count() != ReadParameterIdModels.Count())
                {
                    Differences.Add(new SaveDataDiff($"ReadParameter Length", val.ReadParameterIdModels.Count(), ReadParameterIdModels.Count()));
                    result = false;
                }
                else
                {
                    for (int i = 0; i < val.ReadParameterIdModels.Count(); i++)
                    {
                        // The index stays inside both lists because the counts are equal here, so
                        // neither call returns the default.
                        if (!val.ReadParameterIdModels.ElementAtOrDefault(i).IsEqual(ReadParameterIdModels.ElementAtOrDefault(i)))
                        {
                            Differences.Add(new SaveDataDiff($"ReadParameter[{i}]", val.ReadParameterIdModels.ElementAtOrDefault(i), ReadParameterIdModels.ElementAtOrDefault(i)));
                            result = false;
                        }
                    }
                }

                return result;
            }
        }

        #endregion

        #region ITestInstructionBase Member

        /// <summary>
        /// Returns the id of the first matching parameter in the database's current tree, or -1.
        /// Other parameters get a single search as requested. An emulator IO parameter can get up
        /// to two retries: by name (when the first pass was not by name), then by id alone (unless
        /// the caller asked for that already). For ItemID 12 named "X" the passes need id 12 and
        /// name "X", then any parameter named "X", then any with id 12.
        /// </summary>
        private int searchForTreeId(IBaseDatabase database, CInstructionParaBase item, bool searchByName = false, bool onlySearchById = false)
        {
            // A name search compares names only; otherwise ids must match, and for an emulator IO
            // parameter the name must match as well unless only the id is wanted.
            bool isParameterMatch(IBaseParameter dbParameter, CInstructionParaBase d, bool searchByName_, bool onlySearchById_)
            {
                if (!searchByName_)
                {
                    if (d.IsEmulatorIoParameter)
                    {
                        if (!onlySearchById_)
                        {

                            return dbParameter.id == d.ItemID && dbParameter.name == d.Name;
                        }
                        else
                        {
                            return dbParameter.id == d.ItemID;
                        }
                    }
                    else
                    {
                        return dbParameter.id == d.ItemID;
                    }
                }
                else
                {
                    return dbParameter.name == d.Name;
                }
            }

            // Only nodes of parameter type are checked: first the node's own parameter, which
            // yields node.id, then its attached parameters, which yield that parameter's id. The
            // first hit in list order wins.
            int doSearch(bool doSearchByName, bool doOnlySearchById)
            {
                foreach (IBaseTreeNode node in database.currentTreeTable.nodeList)
                {
                    if (node.treeItemType == TTreeItemTypes.Parameter)
                    {
                        if (isParameterMatch(node.treeItemParameter, item, doSearchByName, doOnlySearchById))
                        {
                            return node.id;
                        }

                        if (node.treeItemParameters != null)
                        {
                            foreach (var treeParameter in node.treeItemParameters)
                            {
                                if (isParameterMatch(treeParameter, item, doSearchByName, doOnlySearchById))
                                {
                                    return treeParameter.id;
                                }
                            }
                        }
                    }
                }

                return -1;
            }

            // A null database yields -1 without searching.
            if (database != null)
            {
                int resultId = -1;

                resultId = doSearch(searchByName, onlySearchById);
                if (resultId != -1)
                    return resultId;

                if (item.IsEmulatorIoParameter)
                {
                    if (!searchByName)
                    {
                        resultId = doSearch(true, false);
                        if (resultId != -1)
                            return resultId;
                    }
                }

                if (item.IsEmulatorIoParameter)
                {
                    if (!onlySearchById)
                    {
                        return doSearch(false, doOnlySearchById: true);
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Builds each observable collection only while it is null, so a second call keeps the
        /// existing collections and ignores later changes to the plain lists. A tree ID is looked
        /// up when it is missing or the record is an emulator IO parameter. A failed search stores
        /// -1, which counts as a value, so an ordinary record is not searched again on later
        /// builds.
        /// </summary>
        public void MakeAutoTestParameter(IBaseDatabase database)
        {
            if (OListStartParam == null)
            {
                OListStartParam = new FullyObservableCollection<CAutoTestBasisParameter>();
                foreach (CInstructionStartParam VARIABLE in StartParam)
                {
                    if (!VARIABLE.TreeID.HasValue || VARIABLE.IsEmulatorIoParameter)
                    {
                        VARIABLE.TreeID = searchForTreeId(database, VARIABLE);
                    }
                    // Each wrapper gets this instruction as owner together with its record.
                    CStartParameterItem val = new CStartParameterItem(this, VARIABLE);
                    OListStartParam.Add(val);
                }
            }

            if (OListConfigureParam == null)
            {
                OListConfigureParam = new FullyObservableCollection<CAutoTestBasisParameter>();
                foreach (CInstructionConfigureParam VARIABLE in ConfigureParam)
                {
                    if (!VARIABLE.TreeID.HasValue || VARIABLE.IsEmulatorIoParameter)
                    {
                        VARIABLE.TreeID = searchForTreeId(database, VARIABLE);
                    }
                    CConfigurationParameterItem val2 = new CConfigurationParameterItem(this, VARIABLE);
                    OListConfigureParam.Add(val2);
                }
            }

            if (OListWatchParam == null)
            {
                OListWatchParam = new FullyObservableCollection<CAutoTestBasisParameter>();
                foreach (CInstructionWatchParam VARIABLE in WatchParam)
                {
                    if (!VARIABLE.TreeID.HasValue || VARIABLE.IsEmulatorIoParameter)
                    {
                        VARIABLE.TreeID = searchForTreeId(database, VARIABLE);
                    }
                    CWatchParameterItem val3 = new CWatchParameterItem(this, VARIABLE);
                    OListWatchParam.Add(val3);
                }
            }
        }

        #endregion
    }
}
