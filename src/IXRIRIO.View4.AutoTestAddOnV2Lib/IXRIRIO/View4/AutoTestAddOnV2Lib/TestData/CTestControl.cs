/*
 * Holds a test control made of an ordered list of test items, where each item names a test file
 * through a key, plus a key-to-path map, a key-to-override-path map, tags, CMantisEntry and
 * CJamaEntry records and key-value pairs. It moves all of this to and from a CTurboDataSet. Saving
 * runs SaveDataInstance, then SaveDataTable, then CreateDataTable, writing one table per list
 * before saveXml; LoadDataInstance reads the same tables back. A test item resolves its child test
 * lazily through GetPathTestFile, which prefers the override map. The nested wrapper keeps a
 * parallel list of wrapper items whose ID is the index into the wrapped control's ListTests, so
 * every edit renumbers both lists through ReArrange.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Text;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// Apart from the CTestBase header, all state lives in the private lists and maps further down.
    /// The public list and map properties return those same instances, so callers edit them in
    /// place rather than working on copies.
    /// </summary>
    public class CTestControl : CTestBase, ICloneable, ITestControl
    {
        /// <summary>
        /// Read/Write-Tabs
        /// </summary>
        public const string TabTestConfiguration = "Testconfiguration";
        /// <summary>
        /// Each table name is used in CreateDataTable and again in the matching getTable calls of
        /// SaveDataTable and LoadDataInstance. The nested row classes repeat the same name in their
        /// Tab= Description attribute, so a rename has to change both places.
        /// </summary>
        public const string TabTestfiles = "Testfiles";
        public const string TabTestControlTags = "TestControlTags";
        public const string TabMantisEntries = "MantisEntries";
        public const string TabJamaEntries = "JamaEntries";
        public const string TabKeyValueData = "KeyValueData";

        /// <summary>
        /// DifferenceDescription
        /// </summary>
        public override string DifferenceDescription
        {
            get
            {
                // Header differences come first, then a newline, then this object's own
                // Differences from the last IsEqual call, one entry per line. Example: no header
                // differences and two own entries A and B give "\nA\nB". With nothing on either
                // side the result is just "\n".
                StringBuilder l_builder = new StringBuilder();
                l_builder.Append(string.Join("\n", this.m_Header.Differences.Select(d => d.ToString())));
                l_builder.Append("\n");
                l_builder.Append(string.Join("\n", this.Differences.Select(d => d.ToString())));
                return l_builder.ToString();
            }
        }

        /// <summary>
        /// CreateDataTable - generate all necessary table for CTestControl data
        /// </summary>
        /// <param name="a_ds">CTurboDataSet to create the data tables</param>
        /// <returns></returns>
        public override bool CreateDataTable(CTurboDataSet a_ds)
        {
            // The base call adds the header table, then the six tables below are added to a_ds in
            // a fixed order. Any exception, including one from the base call, is swallowed and
            // reported as false. There is no rollback, so tables added before the failure stay in
            // a_ds.
            try
            {
                // Create base (Header) data table
                base.CreateDataTable(a_ds);

                CTurboDataTable l_dt_config = new CTurboDataTable(CTestControl.TabTestConfiguration);
                // Column order matters: SaveDataTable passes positional string arrays to addRow,
                // and each array follows the order in which the columns are added here. Each
                // column name also equals a Col= Description on the matching row class.
                l_dt_config.addColumn("ID");
                l_dt_config.addColumn("Test");
                l_dt_config.addColumn("Anzahl Durchfuehrung");
                a_ds.addTable(l_dt_config);

                l_dt_config = new CTurboDataTable(CTestControl.TabTestfiles);
                // One row per key: the key name, the stored path (relative or absolute), and an
                // override path that SaveDataTable writes as an empty string when no override is
                // set.
                l_dt_config.addColumn("TestName");
                l_dt_config.addColumn("FilePath");
                l_dt_config.addColumn("OverwriteFilePath");
                a_ds.addTable(l_dt_config);

                l_dt_config = new CTurboDataTable(CTestControl.TabTestControlTags);
                l_dt_config.addColumn("Id");
                l_dt_config.addColumn("Name");
                l_dt_config.addColumn("Color");
                l_dt_config.addColumn("FullPath");
                l_dt_config.addColumn("ParentTagId");
                a_ds.addTable(l_dt_config);

                l_dt_config = new CTurboDataTable(CTestControl.TabMantisEntries);
                l_dt_config.addColumn("Id");
                l_dt_config.addColumn("Description");
                l_dt_config.addColumn("CompletlyTestsEntry");
                a_ds.addTable(l_dt_config);
                
                l_dt_config = new CTurboDataTable(CTestControl.TabJamaEntries);
                // Thirteen columns, matching the thirteen-element array SaveDataTable writes for
                // each CJamaEntry. CJamaEntry.AllFields has no column here.
                l_dt_config.addColumn("JamaUniqueId");
                l_dt_config.addColumn("JamaGlobalId");
                l_dt_config.addColumn("RequirementName");
                l_dt_config.addColumn("RequirementDescription");
                l_dt_config.addColumn("DocumentKey");
                l_dt_config.addColumn("UserDescription");
                l_dt_config.addColumn("FulfillsRequirement");
                l_dt_config.addColumn("SyncStatus");
                l_dt_config.addColumn("StatusColor");
                l_dt_config.addColumn("StatusName");
                l_dt_config.addColumn("LastUpdated");
                l_dt_config.addColumn("ProjectName");
                l_dt_config.addColumn("FulfilledFields");
                a_ds.addTable(l_dt_config);

                l_dt_config = new CTurboDataTable(CTestControl.TabKeyValueData);
                l_dt_config.addColumn("Key");
                l_dt_config.addColumn("Value");
                a_ds.addTable(l_dt_config);
                return true;
            }
            catch (Exception)
            {

            }
            return false;
        }

        /// <summary>
        /// OverwriteFilePath - set an overwrite path for the file of the test configuration
        /// 
        /// exp: Test-File with name 'TestControl.xml' has the path 'C:\TestControl.xml'
        ///      call here OverwriteFilePath("TestControl.xml", "D:\Test\TestControl.xml");
        ///      
        ///      Now the path of the test 'TestControl.xml' is 'D:\Test\TestControl.xml'
        /// </summary>
        /// <param name="testNameKey"></param>
        /// <param name="newFilepath"></param>
        /// <returns>true => if keyName 'testNameKey' is available/added</returns>
        public bool OverwriteFilePath(string testNameKey, string newFilepath)
        {
            // The key must already be used by at least one test item. It is not checked against
            // m_DicTestFiles, and SaveDataTable writes an override only when the key is in both
            // maps. Dictionary.Add throws ArgumentException when the key already has an override,
            // so a second call for the same key fails instead of replacing the path.
            CItemTest? l_item = m_Tests.Where(t => t.KeyNameTestFile == testNameKey).FirstOrDefault();
            if (l_item == null)
            {
                return false;
            }
            m_DicTestFilesOverwrite.Add(testNameKey, newFilepath);
            return true;
        }

        /// <summary>
        /// SaveDataTable - save all necessary base and extended data from test configuration into CTurboDataSet
        /// </summary>
        /// <param name="a_ds"></param>
        /// <param name="a_oMoreDate"></param>
        /// <returns></returns>
        public override bool SaveDataTable(CTurboDataSet a_ds, object a_oMoreDate = null)
        {
            try
            {
                // Sorting by ID makes the Testconfiguration rows follow the item IDs rather than
                // the list order. ReArrange in the wrapper keeps IDs equal to list positions, so
                // in that case both orders agree.
                List<CItemTest> l_listTests = m_Tests.OrderBy(x => x.ID).ToList();

                // The tables are built here through CreateDataTable, so the caller hands in an
                // empty set, as SaveDataInstance does. The base call then fills the header table.
                // The bool result of CreateDataTable is not checked.
                CreateDataTable(a_ds);
                base.SaveDataTable(a_ds);

                CTurboDataTable l_dt_config = a_ds.getTable(TabTestConfiguration);
                foreach (CItemTest l_test in l_listTests)
                {
                    // ID and TestRepetition are written as text through ToString. The array order
                    // matches the ID, Test and Anzahl Durchfuehrung columns.
                    l_dt_config.addRow(new string[3] { l_test.ID.ToString(), l_test.KeyNameTestFile, l_test.TestRepetition.ToString() });
                }

                l_dt_config = a_ds.getTable(TabTestfiles);
                List<CItemTest> l_listTestsTestNames = l_listTests;
                // Several test items may share one key, but Testfiles holds one row per key. When
                // the item count differs from the map size, the items are passed through Distinct
                // with a LambdaComparer that compares KeyNameTestFile. Example: items A, B, A
                // against map {A, B} give 3 ≠ 2, so the Distinct step runs; items A, B against {A,
                // B} skip it.
                if (l_listTests.Count != m_DicTestFiles.Count)
                {
                    l_listTestsTestNames = l_listTests.Distinct(new LambdaComparer<CItemTest>((x, y) => x.KeyNameTestFile == y.KeyNameTestFile)).ToList();
                }
                foreach (CItemTest l_test in l_listTestsTestNames)
                {
                    string? l_strFilepath = null;
                    string l_strFilepath_overwrite = "";
                    // The override column is filled only when the key is in both maps; otherwise
                    // it stays "". The path column stays null when the key is missing from
                    // m_DicTestFiles, and that null is passed to addRow as it is.
                    if ((m_DicTestFilesOverwrite.ContainsKey(l_test.KeyNameTestFile)) &&
                            (m_DicTestFiles.ContainsKey(l_test.KeyNameTestFile)))
                    {
                        l_strFilepath = m_DicTestFiles[l_test.KeyNameTestFile];
                        l_strFilepath_overwrite = m_DicTestFilesOverwrite[l_test.KeyNameTestFile];
                    }
                    if (m_DicTestFiles.ContainsKey(l_test.KeyNameTestFile))
                    {
                        l_strFilepath = m_DicTestFiles[l_test.KeyNameTestFile];
                    }
                    l_dt_config.addRow(new string[3] { l_test.KeyNameTestFile, l_strFilepath, l_strFilepath_overwrite });
                }

                l_dt_config = a_ds.getTable(TabTestControlTags);
                // Tags, Mantis, Jama and key-value rows are written in collection order, with no
                // sorting and no removal of duplicates. Id and ParentTagId are turned into text.
                foreach (CTestControlTag l_TestControlTag in m_TestControlTags)
                {
                    l_dt_config.addRow(new string[5]{   l_TestControlTag.Id.ToString(),
                                                        l_TestControlTag.Name,
                                                        l_TestControlTag.Color,
                                                        l_TestControlTag.FullPath,
                                                        l_TestControlTag.ParentTagId.ToString()});
                }

                l_dt_config = a_ds.getTable(TabMantisEntries);
                foreach (CMantisEntry l_MantisEntry in m_MantisEntries)
                {
                    // CompletlyTestsEntry is a bool, so its ToString writes "True" or "False";
                    // LoadDataInstance reads the text back into the bool property.
                    l_dt_config.addRow(new string[3] { l_MantisEntry.Id.ToString(),
                                                        l_MantisEntry.Description.ToString(),
                                                        l_MantisEntry.CompletlyTestsEntry.ToString()});
                }
                
                l_dt_config = a_ds.getTable(TabJamaEntries);
                foreach (CJamaEntry l_Entry in m_JamaEntries)
                {
                    // The thirteen values follow the JamaEntries column order from
                    // CreateDataTable. Ints and bools are turned into text, and string fields are
                    // passed on unchanged.
                    l_dt_config.addRow(new string[13] { l_Entry.JamaUniqueId.ToString(),
                                                        l_Entry.JamaGlobalId.ToString(),
                                                        l_Entry.RequirementName,
                                                        l_Entry.RequirementDescription,
                                                        l_Entry.DocumentKey,
                                                        l_Entry.UserDescription,
                                                        l_Entry.FulfillsRequirement.ToString(),
                                                        l_Entry.SyncStatus.ToString(),
                                                        l_Entry.StatusColor,
                                                        l_Entry.StatusName,
                                                        l_Entry.LastUpdated,
                                                        l_Entry.ProjectName,
                                                        l_Entry.FulfilledFields});
                }

                l_dt_config = a_ds.getTable(TabKeyValueData);
                foreach (CKeyValueData l_KeyValue in m_KeyValueData)
                {
                    l_dt_config.addRow(new string[2] { l_KeyValue.Key,
                                                        l_KeyValue.Value});
                }

                // SaveOtherXmlData runs last, after every table of this class is filled, and
                // writes into the same data set. The catch rethrows, so any failure reaches the
                // caller; CTestControl.SaveDataInstance turns it into false.
                SaveOtherXmlData(a_ds);
                return true;
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// CreateEmptyInstance - create empty instance for CTestControl
        /// </summary>
        /// <param name="a_strFileName"></param>
        protected override void CreateEmptyInstance(string a_strFileName)
        {
            // Prepares a new control that has not been saved yet. It gets a default header whose
            // Author is the current account name from WindowsIdentity.GetCurrent().Name, plus a
            // fresh test list, fresh path maps and a fresh key-value list. The tag, Mantis and
            // Jama lists are not replaced, so they keep what they held; on a newly constructed
            // object that is their empty initial value.
            m_Header = CreateDefaultHeader(a_strFileName);
            m_Header.Author = WindowsIdentity.GetCurrent().Name;
            m_Tests = new List<CItemTest>();
            
            m_DicTestFiles = new Dictionary<string, string>();
            m_DicTestFilesOverwrite = new Dictionary<string, string>();

            m_KeyValueData = new ObservableCollection<CKeyValueData>();

            // In the first time the file name is changed and the m_Header.Name is also set
            this.m_FileName = a_strFileName;
            // Example: a_strFileName "C:\Tests\Ctrl.xml" sets Header.Name to "Ctrl", without
            // folder or extension.
            m_Header.Name = Path.GetFileNameWithoutExtension(a_strFileName);
        }

        /// <summary>
        /// Differences - list of found differences
        /// </summary>
        public List<SaveDataDiff> Differences = new List<SaveDataDiff>();

        /// <summary>
        /// LoadDataInstance - load from
        /// - 'Header' Tabelle (file informations)
        /// - 'Testfiles'
        /// - 'Testconfiguration'
        /// - 'TestControlTags'
        /// - 'MantisEntries'
        /// - 'JamaEntries'
        /// - 'KeyValueData'
        /// </summary>
        /// <param name="ds">CTurboDateSet</param>
        protected override void LoadDataInstance(CTurboDataSet ds)
        {
            // Tables are read in this order: Header, Testfiles, Testconfiguration,
            // TestControlTags, MantisEntries, JamaEntries, KeyValueData. A table that is missing
            // or has no rows is skipped. Only m_Tests is cleared before filling. The maps and the
            // other lists are appended to, so an object that already holds data keeps its old
            // entries, and for a map key the existing value wins. Row errors in the last four
            // tables are swallowed one row at a time; any other failure is rethrown.
            try
            {
                // 'Header'
                CTurboDataTable l_dt_config = ds.getTable(TabHeader);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    HeaderData l_dataInst = new HeaderData();
                    // Only row 0 of the header table is read. If that read reports false, m_Header
                    // keeps its previous value.
                    if (CTurboDataSetHelper.ReadLineFromTurboDataTable(0, l_dataInst, l_dt_config))
                    {
                        m_Header = l_dataInst;
                        // The stored IdentTest is replaced by GenerateGuidByFilePath(FileName), so
                        // the identity follows the file location. If the file held a non-empty
                        // ident, the header is flagged as changed and its Name is reset to the
                        // file name without extension and marked fixed. A file whose ident is
                        // Guid.Empty keeps its stored Name.
                        var l_tmpIdentOld = m_Header.IdentTest;
                        m_Header.IdentTest = GenerateGuidByFilePath(FileName);
                        if (l_tmpIdentOld != Guid.Empty)
                        {
                            m_Header.IsIdentTestChanged = true;
                            m_Header.Name = Path.GetFileNameWithoutExtension(FileName);
                            m_Header.NameFix = true;
                        }
                    }
                }
                else
                {
                    // A missing or empty header table gives a default header created with a null
                    // file name.
                    m_Header = CreateDefaultHeader(null);
                }

                // 'Testfiles'
                l_dt_config = ds.getTable(TabTestfiles);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CItemTestFile l_dataInst = new CItemTestFile();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                        {
                            // If Testfiles holds the same key more than once, the first row wins
                            // in both maps. An override path is taken only when it is not
                            // string.Empty, so the "" that SaveDataTable writes for keys without
                            // an override adds no entry.
                            if (!m_DicTestFiles.ContainsKey(l_dataInst.KeyNameTestFile))
                            {
                                m_DicTestFiles.Add(l_dataInst.KeyNameTestFile, l_dataInst.TestFilePath);
                            }
                            if (m_DicTestFilesOverwrite.ContainsKey(l_dataInst.KeyNameTestFile) == false)
                            {
                                if (l_dataInst.TestFilePathOverwrite != string.Empty)
                                {
                                    m_DicTestFilesOverwrite.Add(l_dataInst.KeyNameTestFile, l_dataInst.TestFilePathOverwrite);
                                }
                            }
                        }
                    }
                }

                // 'Testconfiguration'
                l_dt_config = ds.getTable(TabTestConfiguration);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    Dictionary<string, object> l_dicName = new Dictionary<string, object>();
                    // m_Tests is cleared only when this table has rows; a missing or empty table
                    // leaves the current list as it is. Each item gets this control as Root, so
                    // its Child later resolves paths through the maps filled in the Testfiles
                    // step.
                    m_Tests.Clear();
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CItemTest l_dataInst = new CItemTest(this);
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                        {
                            if (!l_dicName.ContainsKey(l_dataInst.KeyNameTestFile))
                            {
                                l_dicName.Add(l_dataInst.KeyNameTestFile, null);
                            }
                            m_Tests.Add(l_dataInst);
                        }
                    }
                }

                // 'TestControlTag'
                l_dt_config = ds.getTable(TabTestControlTags);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CTestControlTag l_dataInst = new CTestControlTag();
                        // A row that throws while being read is skipped and the next row is still
                        // read. The Mantis, Jama and key-value tables below use the same per-row
                        // handling.
                        try
                        {
                            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                            {
                                m_TestControlTags.Add(l_dataInst);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                l_dt_config = ds.getTable(TabMantisEntries);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CMantisEntry l_dataInst = new CMantisEntry();
                        try
                        {
                            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                            {
                                m_MantisEntries.Add(l_dataInst);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                
                l_dt_config = ds.getTable(TabJamaEntries);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CJamaEntry l_dataInst = new CJamaEntry();
                        try
                        {
                            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                            {
                                m_JamaEntries.Add(l_dataInst);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }

                l_dt_config = ds.getTable(TabKeyValueData);
                if (l_dt_config != null && l_dt_config.rowCount > 0)
                {
                    for (int i = 0; i < l_dt_config.rowCount; i++)
                    {
                        CKeyValueData l_dataInst = new CKeyValueData();
                        try
                        {
                            if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, l_dataInst, l_dt_config))
                            {
                                m_KeyValueData.Add(l_dataInst);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace. The header, Testfiles and
                // Testconfiguration steps have no inner catch, so their failures end up here.
                throw;
            }
        }

        /// <summary>
        /// CItemTest - contains the data for the list of tests for this test control object
        /// </summary>
        [Description("Tab=Testconfiguration")]
        public class CItemTest
        {
            /// <summary>
            /// ID - the position/ID of the test
            /// </summary>
            [Description("Col=ID")]
            public int ID { get; set; }

            /// <summary>
            /// KeyNameTestFile - the key mapping value for the test file 
            /// </summary>
            [Description("Col=Test")]
            public string KeyNameTestFile { get; set; }

            /// <summary>
            /// TestRepetition - number of repitions the test should be executed
            /// </summary>
            [Description("Col=Anzahl Durchfuehrung")]
            public uint TestRepetition { get; set; }

            /// <summary>
            /// IdentTestExt - holds an external string for the test item, such as ...
            /// </summary>
            [Description("IdentIgnore")]
            public string IdentTestExt { get; set; } = "";

            /// <summary>
            /// m_Root - reference to the parent test control object
            /// </summary>
            private CTestBase m_Root;

            /// <summary>
            /// m_child - contains the child test object (test sequence, test case)
            /// </summary>
            private CTestBase? m_Child;

            /// <summary>
            /// SetNewRoot - set new m_Root reference
            /// </summary>
            /// <param name="a_root"></param>
            public void SetNewRoot(CTestBase a_root)
            {
                // Replaces the control that Child resolves its path against. Clone already builds
                // items with the new control as root, and DuplicateWithOtherRef sets it again.
                m_Root = a_root;
            }

            /// <summary>
            /// SetChildTest - set child test
            /// </summary>
            /// <param name="a_child"></param>
            public void SetChildTest(CTestBase a_child)
            {
                // Caches a child so that Child returns it without reading the disk. Clone uses
                // this to pass on the cloned children.
                m_Child = a_child;
            }

            /// <summary>
            /// CItemTest
            /// </summary>
            /// <param name="a_root"></param>
            public CItemTest(CTestBase a_root)
            {
                // The root is required because Child reads its path maps and FileName.
                // LoadDataInstance and Clone pass the owning control, and the wrapper's Insert
                // passes the working copy.
                m_Root = a_root;
            }

            /// <summary>
            /// Root
            /// </summary>
            [Description("IdentIgnore")]
            public CTestBase Root { get => m_Root; }

            /// <summary>
            /// Child
            /// </summary>
            /// <exception cref="Exception"></exception>
            [Description("IdentIgnore")]
            public CTestBase? Child
            {
                // The child is loaded on first use and then cached. When nothing is cached and
                // Root is a CTestControl, the key becomes a path through GetPathTestFile, which
                // checks the override first. If no file exists at that path as given, the path is
                // taken as relative to the folder of Root.FileName. Example: Root at C:\T\ctrl.xml
                // with stored path seq\a.xml, which is not found as given, gives C:\T\seq\a.xml. A
                // load whose state is Exception returns null and caches nothing, so the next
                // access tries again.
                get
                {
                    if (m_Child != null)
                    {
                        return m_Child;
                    }
                    CTestControl? l_test_control = Root as CTestControl;
                    if (l_test_control == null)
                    {
                        return null;
                    }
                    var l_file_path = l_test_control.GetPathTestFile(KeyNameTestFile);
                    if (File.Exists(l_file_path) == false)
                    {
                        l_file_path = Path.Combine(Path.GetDirectoryName(Root.FileName), l_file_path);
                    }
                    var l_results = CreateFromFile(Path.GetFullPath(l_file_path));
                    if (l_results.Item2.State == CTestLoader.LoadError.States.Exception)
                    {
                        return null;
                    }
                    m_Child = l_results.Item1;
                    return m_Child;
                }
            }
        }

        /// <summary>
        /// CItemTestFile - key file mapping
        /// </summary>
        [Description("Tab=Testfiles")]
        public class CItemTestFile
        {
            /// <summary>
            /// KeyNameTestFile - the key mapping value for the test file 
            /// </summary>
            [Description("Col=TestName")]
            public string KeyNameTestFile { get; set; }

            /// <summary>
            /// TestFilePath - filepath to test control object
            /// </summary>
            [Description("Col=FilePath")]
            public string TestFilePath { get; set; }

            /// <summary>
            /// TestFilePathOverwrite - overwrite filepath to test control object
            /// </summary>
            [Description("Col=OverwriteFilePath\tDefUndef=")]
            public string TestFilePathOverwrite { get; set; }
        }

        /// <summary>
        /// CTestControlTag - data structure for test control tag
        /// </summary>
        [Description("Tab=TestControlTags")]
        public class CTestControlTag
        {
            /// <summary>
            /// One TestControlTags row. Each property's Col= name equals a column added in
            /// CreateDataTable.
            /// </summary>
            [Description("Col=Id")]
            public int Id { get; set; }
            [Description("Col=Name")]
            public string Name { get; set; }
            [Description("Col=Color")]
            public string Color { get; set; }
            [Description("Col=FullPath")]
            public string FullPath { get; set; }
            [Description("Col=ParentTagId")]
            public int ParentTagId { get; set; }

            public override string ToString()
            {
                return String.Format("Tag [Id={0}, Name={1}, Color={2}]", Id, Name, Color);
            }
        }
        
        /// <summary>
        /// CMantisEntry - data structure for mantis data
        /// </summary>
        [Description("Tab=MantisEntries")]
        public class CMantisEntry
        {
            /// <summary>
            /// One MantisEntries row. Its three Col= names equal the columns added in
            /// CreateDataTable.
            /// </summary>
            [Description("Col=Id")]
            public int Id { get; set; }
            [Description("Col=Description")]
            public string Description { get; set; }
            [Description("Col=CompletlyTestsEntry")]
            public bool CompletlyTestsEntry { get; set; }

            public override string ToString()
            {
                return String.Format("MantisEntry [Id={0}]", Id);
            }
        }

        /// <summary>
        /// TestControlTag-List
        /// </summary>
        private ObservableCollection<CTestControlTag> m_TestControlTags = new ObservableCollection<CTestControlTag>();

        /// <summary>
        /// CMantisEntry-List
        /// </summary>
        private List<CMantisEntry> m_MantisEntries = new List<CMantisEntry>();
        
        /// <summary>
        /// CJamaEntry - data structure for jama data
        /// </summary>
        [Description("Tab=JamaEntries")]
        public class CJamaEntry
        {
            /// <summary>
            /// One JamaEntries row. Every Col= property here has a column of the same name in
            /// CreateDataTable.
            /// </summary>
            [Description("Col=JamaUniqueId")]
            public int JamaUniqueId { get; set; }
            
            [Description("Col=JamaGlobalId")]
            public int JamaGlobalId { get; set; }
            
            [Description("Col=RequirementName")]
            public string RequirementName { get; set; }
            
            [Description("Col=RequirementDescription")]
            public string RequirementDescription { get; set; }
            
            [Description("Col=DocumentKey")]
            public string DocumentKey { get; set; }
            
            [Description("Col=UserDescription")]
            public string UserDescription { get; set; }
            
            [Description("Col=FulfillsRequirement")]
            public bool FulfillsRequirement { get; set; }
            
            [Description("Col=SyncStatus")]
            public bool SyncStatus { get; set; }
            
            [Description("Col=StatusColor")]
            public string StatusColor { get; set; }
            
            [Description("Col=StatusName")]
            public string StatusName { get; set; }
            
            [Description("Col=LastUpdated")]
            public string LastUpdated { get; set; }
            
            [Description("Col=ProjectName")]
            public string ProjectName { get; set; }
            
            [Description("Col=FulfilledFields\tDefUndef=")]
            public string FulfilledFields { get; set; }

            /// <summary>
            /// This property has no Col= entry and no table column, so the table code in this class
            /// neither saves nor loads it.
            /// </summary>
            [Description("IdentIgnore")]
            public Newtonsoft.Json.Linq.JObject AllFields { get; set; }

            public override string ToString()
            {
                return String.Format("JamaEntry [UId={0}]", JamaUniqueId);
            }

            /// <summary>
            /// Field-by-field equality, used by IsEqual. RequirementDescription is compared after
            /// Trim, so leading or trailing whitespace alone is not a difference. StatusColor,
            /// LastUpdated and AllFields are not compared, so entries that differ only in those
            /// count as equal.
            /// </summary>
            public override bool Equals(object? obj)
            {
                if (obj is not CJamaEntry)
                {
                    return false;
                }
                CJamaEntry? l_obj = obj as CJamaEntry;
                if (l_obj.JamaUniqueId != this.JamaUniqueId)
                {
                    return false;
                }
                if (l_obj.JamaGlobalId != this.JamaGlobalId)
                {
                    return false;
                }
                if (l_obj.RequirementName != this.RequirementName)
                {
                    return false;
                }
                if (l_obj.RequirementDescription.Trim() != this.RequirementDescription.Trim())
                {
                    return false;
                }
                if (l_obj.DocumentKey != this.DocumentKey)
                {
                    return false;
                }
                if (l_obj.UserDescription != this.UserDescription)
                {
                    return false;
                }
                if (l_obj.FulfillsRequirement != this.FulfillsRequirement)
                {
                    return false;
                }
                if (l_obj.SyncStatus  != this.SyncStatus)
                {
                    return false;
                }
                if (l_obj.StatusName != this.StatusName)
                {
                    return false;
                }
                if (l_obj.ProjectName != this.ProjectName)
                {
                    return false;
                }
                if (l_obj.FulfilledFields != this.FulfilledFields)
                {
                    return false;
                }
                return true;
            }
        }
        
        /// <summary>
        /// CJamaEntry-List
        /// </summary>
        private ObservableCollection<CJamaEntry> m_JamaEntries = new ObservableCollection<CJamaEntry>();
        
        /// <summary>
        /// CKeyValueData - data structure for key value data
        /// </summary>
        [Description("Tab=KeyValueData")]
        public class CKeyValueData
        {
            /// <summary>
            /// One KeyValueData row, holding a key and a value as plain strings.
            /// </summary>
            [Description("Col=Key")]
            public string Key { get; set; }
            [Description("Col=Value")]
            public string Value { get; set; }

            public override string ToString()
            {
                return String.Format("KeyValueData [Key={0}, Value={1}]", Key, Value);
            }
        }

        /// <summary>
        /// CKeyValueData-List
        /// </summary>
        private ObservableCollection<CKeyValueData> m_KeyValueData = new ObservableCollection<CKeyValueData>();

        /// <summary>
        /// the list of tests which are used for this test control object
        /// </summary>
        private List<CItemTest> m_Tests = new List<CItemTest>();

        /// <summary>
        /// m_dicTestFiles - a dictionary of test files using a key mapping 
        /// 
        /// Relative or absolute path is possible!
        /// </summary>
        private Dictionary<string, string> m_DicTestFiles = new Dictionary<string, string>();


        /// <summary>
        /// m_dicTestFilesOverwrite - a dictionary of Overwritten test files using a key mapping 
        /// 
        /// Overwrite Test-Files
        /// </summary>
        private Dictionary<string, string> m_DicTestFilesOverwrite = new Dictionary<string, string>();

        /// <summary>
        /// Dictionary of pathes to controls of test sequences
        /// </summary>
        public Dictionary<string, string> DicTestFiles
        {
            // Returns the live map, not a copy. The wrapper's Insert, RemoveAt and ClearList edit
            // it through this property.
            get => m_DicTestFiles;
        }

        /// <summary>
        /// Dictionary of pathes to OverwritFiles to controls of test sequences
        /// </summary>
        public Dictionary<string, string> DicTestFilesOverwrite
        {
            // The live override map. The wrapper's RemoveAt and ClearList remove entries from it
            // through this property.
            get => m_DicTestFilesOverwrite;
        }


        /// <summary>
        /// CTestControl - create a test sequence (control) object
        /// </summary>
        public CTestControl()
        {
            // This constructor sets only IsDummy. Everything else comes from the field
            // initialisers until CreateEmptyInstance or a load fills the object.
            IsDummy = false;
        }

        /// <summary>
        /// Clone - create a deep copy of this object
        /// </summary>
        /// <returns>an object of this class</returns>
        public override object Clone()
        {
            // Copies the header (cloned), hash definition, file name, file date, change counter
            // and IsDummy. The two path maps, the test items and the Mantis, key-value and Jama
            // entries are rebuilt as new objects. Tag objects are added as they are, so the clone
            // and the source share each CTestControlTag. Differences is not copied and starts
            // empty.
            CTestControl l_object = new CTestControl();

            l_object.m_HashDef = this.m_HashDef;
            l_object.m_FileName = this.m_FileName;
            l_object.m_FileDate = this.m_FileDate;
            l_object.m_iCntDataChanged = this.m_iCntDataChanged;
            l_object.m_Header = this.m_Header.Clone() as HeaderData;
            l_object.IsDummy = this.IsDummy;

            l_object.m_DicTestFiles = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> p in this.m_DicTestFiles)
            {
                l_object.m_DicTestFiles.Add(p.Key, p.Value);
            }

            l_object.m_DicTestFilesOverwrite = new Dictionary<string, string>();
            foreach (KeyValuePair<string, string> p in this.m_DicTestFilesOverwrite)
            {
                l_object.m_DicTestFilesOverwrite.Add(p.Key, p.Value);
            }

            l_object.m_Tests = new List<CItemTest>();
            foreach (CItemTest t in m_Tests)
            {
                CItemTest l_item = new CItemTest(l_object)
                {
                    ID = t.ID,
                    KeyNameTestFile = t.KeyNameTestFile,
                    TestRepetition = t.TestRepetition,
                    IdentTestExt = t.IdentTestExt
                };
                // Reading t.Child loads the child from disk when it is not cached yet, so cloning
                // can read every referenced test file. If a child fails to load, it is left unset
                // on the copy and resolved again lazily from the clone.
                if (t.Child != null)
                {
                    l_item.SetChildTest((CTestBase)t.Child.Clone());
                }
                l_object.m_Tests.Add(l_item);
            }

            l_object.m_TestControlTags = new ObservableCollection<CTestControlTag>();
            foreach (CTestControlTag m in m_TestControlTags)
            {
                l_object.m_TestControlTags.Add(m);
            }

            l_object.m_MantisEntries = new List<CMantisEntry>();
            foreach (CMantisEntry m in m_MantisEntries)
            {
                l_object.m_MantisEntries.Add(new CMantisEntry() { Id = m.Id, Description = m.Description, CompletlyTestsEntry = m.CompletlyTestsEntry });
            }

            l_object.m_KeyValueData = new ObservableCollection<CKeyValueData>();
            foreach (CKeyValueData m in m_KeyValueData)
            {
                CKeyValueData l_keyValue = new CKeyValueData()
                {
                    Key = m.Key,
                    Value = m.Value
                };
                l_object.m_KeyValueData.Add(l_keyValue);
            }

            l_object.m_JamaEntries = new ObservableCollection<CJamaEntry>();
            foreach (CJamaEntry m in m_JamaEntries)
            {
                CJamaEntry l_jamaEntry = new CJamaEntry()
                {
                    JamaUniqueId = m.JamaUniqueId,
                    RequirementName = m.RequirementName,
                    RequirementDescription = m.RequirementDescription,
                    DocumentKey = m.DocumentKey,
                    FulfillsRequirement = m.FulfillsRequirement,
                    JamaGlobalId = m.JamaGlobalId,
                    LastUpdated = m.LastUpdated,
                    StatusColor = m.StatusColor,
                    StatusName = m.StatusName,
                    SyncStatus = m.SyncStatus,
                    UserDescription = m.UserDescription,
                    ProjectName = m.ProjectName,
                    FulfilledFields = m.FulfilledFields
                };
                l_object.m_JamaEntries.Add(l_jamaEntry);
            }

            return l_object;
        }

        /// <summary>
        /// Dispose memory
        /// </summary>
        public override void Dispose()
        {
            // Clears the test list and the last comparison result before the base cleanup. The
            // maps, tags and entry lists are left as they are.
            m_Tests.Clear();
            this.Differences.Clear();
            base.Dispose();
        }

        /// <summary>
        /// IsEqual the current CTestControl object to the given assertion object
        /// </summary>
        /// <param name="a_value">check assertion value</param>
        /// <returns>true if both assertion are equal</returns>
        public override bool IsEqual(CTestBase a_value)
        {
            // Compares this control, as the reference, with a_value one section at a time and
            // continues after a mismatch. Differences therefore ends up holding every difference
            // found; it is cleared at the start of each call. a_value is cast with as, so it has
            // to be a CTestControl. DifferenceDescription later joins m_Header.Differences with
            // this list.
            CTestControl l_ref = this;
            CTestControl l_value = a_value as CTestControl;
            bool l_isEqual = true;

            Differences.Clear();

            if (l_ref.m_Header.IsEqual(l_value.m_Header) == false)
            {
                l_isEqual = false;
            }

            // Test items are compared by position, checking the key name and the repetition count
            // at each index. IDs and IdentTestExt are not compared. Example: A×1, B×1 against B×1,
            // A×1 records Test[0] and Test[1].
            if (l_ref.m_Tests.Count != l_value.m_Tests.Count)
            {
                Differences.Add(new SaveDataDiff("Test Count", l_ref.m_Tests.Count, l_value.m_Tests.Count));
                l_isEqual = false;
            }
            else
            {
                for (int i = 0; i < l_ref.m_Tests.Count; i++)
                {
                    if (l_ref.m_Tests[i].KeyNameTestFile != l_value.m_Tests[i].KeyNameTestFile)
                    {
                        Differences.Add(new SaveDataDiff($"Test[{i}]", l_ref.m_Tests[i].KeyNameTestFile, l_value.m_Tests[i].KeyNameTestFile));
                        l_isEqual = false;
                    }
                    if (l_ref.m_Tests[i].TestRepetition != l_value.m_Tests[i].TestRepetition)
                    {
                        Differences.Add(new SaveDataDiff($"Test[{i}]_Repitition", l_ref.m_Tests[i].TestRepetition, l_value.m_Tests[i].TestRepetition));
                        l_isEqual = false;
                    }
                }
            }

            // The counts are compared first. With equal counts, each key of this map must exist in
            // the other map, and its path is compared with CTestLoader.IsRelativePathsEqual rather
            // than by plain string equality.
            if (l_ref.m_DicTestFiles.Count != l_value.m_DicTestFiles.Count)
            {
                Differences.Add(new SaveDataDiff("Test Dict Count", l_ref.m_DicTestFiles.Count, l_value.m_DicTestFiles.Count));
                l_isEqual = false;
            }
            else
            {
                foreach (KeyValuePair<string, string> p in l_ref.m_DicTestFiles)
                {
                    if (l_value.m_DicTestFiles.ContainsKey(p.Key) == false)
                    {
                        Differences.Add(new SaveDataDiff("Test Dict Missing Key", p.Key, l_value.m_DicTestFiles.Keys.ToString()));
                        l_isEqual = false;
                    }
                    else if (CTestLoader.IsRelativePathsEqual(l_ref.m_DicTestFiles.GetValueOrDefault(p.Key), l_value.m_DicTestFiles.GetValueOrDefault(p.Key)) == false)
                    {
                        Differences.Add(new SaveDataDiff($"TestDictPath[" + p.Key + "]", l_ref.m_DicTestFiles[p.Key], l_value.m_DicTestFiles[p.Key]));
                        l_isEqual = false;
                    }
                }
            }

            // The override map follows the same count, then key, then relative-path rule as the
            // path map above.
            if (l_ref.m_DicTestFilesOverwrite.Count != l_value.m_DicTestFilesOverwrite.Count)
            {
                Differences.Add(new SaveDataDiff("Test Overwrite Path Count", l_ref.m_DicTestFilesOverwrite.Count, l_value.m_DicTestFilesOverwrite.Count));
                l_isEqual = false;
            }
            else
            {
                foreach (KeyValuePair<string, string> p in l_ref.m_DicTestFilesOverwrite)
                {
                    if (l_value.m_DicTestFilesOverwrite.ContainsKey(p.Key) == false)
                    {
                        Differences.Add(new SaveDataDiff("Test Overwrite Path Missing Key", p.Key, l_value.m_DicTestFilesOverwrite.Keys.ToString()));
                        l_isEqual = false;
                    }
                    else if (CTestLoader.IsRelativePathsEqual(l_ref.m_DicTestFilesOverwrite[p.Key], l_value.m_DicTestFilesOverwrite[p.Key]) == false)
                    {
                        Differences.Add(new SaveDataDiff($"TestOverwritePath[" + p.Key + "]", l_ref.m_DicTestFilesOverwrite[p.Key], l_value.m_DicTestFilesOverwrite[p.Key]));
                        l_isEqual = false;
                    }
                }
            }

            // Tags match when the counts are equal and every tag Id of a_value appears among this
            // object's Ids. Name, Color, FullPath and ParentTagId are not compared. Each unmatched
            // Id adds another "Tags" entry holding both whole collections.
            if (l_value.m_TestControlTags.Count != l_ref.m_TestControlTags.Count)
            {
                Differences.Add(new SaveDataDiff("Tag Count", l_ref.m_TestControlTags.Count, l_value.m_TestControlTags.Count));
                l_isEqual = false;
            }
            else
            {
                List<int> l_tagIds = l_ref.m_TestControlTags.Select(t => t.Id).ToList();
                foreach (CTestControlTag m in l_value.m_TestControlTags)
                {
                    if (l_tagIds.Contains(m.Id) == false)
                    {
                        Differences.Add(new SaveDataDiff("Tags", l_ref.m_TestControlTags, l_value.m_TestControlTags));
                        l_isEqual = false;
                    }
                }
            }

            // A pair of a_value passes when its key appears among this object's keys and its value
            // appears among this object's values; the two are checked separately. Example: {a:1,
            // b:2} against {a:2, b:1} gives no difference, while {a:3} against {a:1} records "a:
            // 3".
            if (l_value.m_KeyValueData.Count != l_ref.m_KeyValueData.Count)
            {
                Differences.Add(new SaveDataDiff("Key Value Count", l_ref.m_KeyValueData.Count, l_value.m_KeyValueData.Count));
                l_isEqual = false;
            }
            else
            {
                List<string> l_tagIds = l_ref.m_KeyValueData.Select(t => t.Key).ToList();
                List<string> l_tagNames = l_ref.m_KeyValueData.Select(t => t.Value).ToList();
                foreach (CKeyValueData v in l_value.m_KeyValueData)
                {
                    if (l_tagIds.Contains(v.Key) == false || l_tagNames.Contains(v.Value) == false)
                    {
                        Differences.Add(new SaveDataDiff("KeyValue Missing", "-", $"{v.Key}: {v.Value}"));
                        l_isEqual = false;
                    }
                }
            }

            // With equal counts, every JamaUniqueId of this object must appear in a_value. Then
            // every entry of a_value is looked up here by JamaUniqueId and compared with
            // CJamaEntry.Equals. A data mismatch records the id as both the expected and the found
            // value.
            if (l_value.m_JamaEntries.Count != l_ref.m_JamaEntries.Count)
            {
                Differences.Add(new SaveDataDiff("Jama Entries Count", l_ref.m_JamaEntries.Count, l_value.m_JamaEntries.Count));
                l_isEqual = false;
            }
            else
            {
                List<int> l_refEntryIds = l_ref.m_JamaEntries.Select(t => t.JamaUniqueId).ToList();
                List<int> l_valEntryIds = l_value.m_JamaEntries.Select(t => t.JamaUniqueId).ToList();
                foreach (var Id in l_refEntryIds)
                {
                    if (l_valEntryIds.Contains(Id) == false)
                    {
                        Differences.Add(new SaveDataDiff("Jama Id Missing", "-", $"{Id}"));
                        l_isEqual = false;
                    }
                }
                foreach (CJamaEntry destJamaEntry in l_value.JamaEntries)
                {
                    var srcEntry = l_ref.JamaEntries.FirstOrDefault(j => j.JamaUniqueId == destJamaEntry.JamaUniqueId);
                    if (srcEntry == null)
                    {
                        Differences.Add(new SaveDataDiff("Jama Id Missing", "-", $"{destJamaEntry}"));
                        l_isEqual = false;
                    }
                    else if (destJamaEntry.Equals(srcEntry) == false)
                    {
                        Differences.Add(new SaveDataDiff("Jama Entry Data", srcEntry.JamaUniqueId, srcEntry.JamaUniqueId));
                        l_isEqual = false;
                    }
                }
            }

            return l_isEqual;
        }

        /// <summary>
        /// SaveDataInstance - save the object to file by calling save instance
        /// </summary>
        /// <param name="a_bDoSave">true => save object</param>
        /// <returns>true if data are is saved</returns>
        public override bool SaveDataInstance(CTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null)
        {
            // When a_bDoSave is true, writes the whole control to FileName as XML; otherwise it
            // returns false at once. When a_TimeStat is given, the steps are timed under
            // ChkRelativePath, SaveDataTable and SaveData. Any exception, whether from building
            // the tables or from saveXml, is swallowed and reported as false.
            if (a_bDoSave)
            {
                try
                {
                    string? l_strKeyNameTestFile = null;
                    string l_strFilepath_old = null;

                    DateTime l_time1 = DateTime.Now;
                    // This step runs only when there is a parent. It matches this control's
                    // IdentTestExt against the parent's items and reads the item key's path
                    // through GetPathTestFile; the ChkRelativePath timing covers this step.
                    if (testParentControl != null)
                    {
                        CItemTest? l_item = testParentControl.ListTests.FirstOrDefault(x => x.IdentTestExt == this.IdentTestExt);
                        if (l_item != null)
                        {
                            if (testParentControl.GetPathTestFile(l_item.KeyNameTestFile) != null)
                            {
                                l_strKeyNameTestFile = l_item.KeyNameTestFile;
                                l_strFilepath_old = testParentControl.GetPathTestFile(l_item.KeyNameTestFile);
                            }
                        }
                        var l_strFilepath_new_fix = PathEx.GetRelativePath(
                            System.IO.Path.GetDirectoryName(testParentControl.FileName),
                            this.FileName);
                    }
                    a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, this.IdentTestExt,"SaveDataInstance-ChkRelativePath", DateTime.Now - l_time1);

                    l_time1 = DateTime.Now;
                    // Every save uses a new data set, so CreateDataTable inside SaveDataTable
                    // starts with no tables.
                    CTurboDataSet l_ds = new CTurboDataSet();
                    SaveDataTable(l_ds);
                    a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, this.IdentTestExt,"SaveDataInstance-SaveDataTable", DateTime.Now - l_time1);

                    l_time1 = DateTime.Now;
                    l_ds.saveXml(FileName);
                    a_TimeStat?.BuildTimeSpan(CTimeHelper.TypeStatisticItem.Average, this.IdentTestExt,"SaveDataInstance-SaveData", DateTime.Now - l_time1);

                    return true;
                }
                catch (Exception)
                {
                    ;
                }
            }
            return false;
        }

        /// <summary>
        /// ToString - of CTestControl class
        /// </summary>
        /// <returns>associated debug information</returns>
        public override string ToString()
        {
            // Num is the number of test items, appended to the base text.
            return base.ToString() + $" ==> Control [Num={m_Tests.Count.ToString()}]";
        }

        /// <summary>
        /// IsDummy - mark to do not save!
        /// </summary>
        public bool IsDummy { get; set; }

        /// <summary>
        /// DuplicateWithOtherRef - returns an object with other references and IdentStringExt
        /// </summary>
        /// <returns>object with other references and IdentStringExt</returns>
        public CTestControl DuplicateWithOtherRef()
        {
            // Clone already gives each item the clone as Root, and SetNewRoot repeats that.
            // CreateNewHashValue gives the copy its own hash, and every item's IdentTestExt is
            // reset to "".
            CTestControl l_object = Clone() as CTestControl;
            l_object.CreateNewHashValue();
            foreach (CItemTest l_tst in l_object.ListTests)
            {
                l_tst.SetNewRoot(l_object);
                l_tst.IdentTestExt = "";
            }
            return l_object;
        }

        /// <summary>
        /// CreateNew - create new instance with the given parameter
        /// </summary>
        /// <param name="a_strFileName">filename of new test sequence instance</param>
        /// <param name="a_TestHierarchie">test sequence (ignored now!!!)</param>
        /// <returns></returns>
        public static CTestControl CreateNew(string a_strFileName, CTestLoader.CItemTestHierarchie a_TestHierarchie)
        {
            // a_TestHierarchie is not used. The result is an empty control bound to a_strFileName,
            // and nothing is written to disk.
            CTestControl l_obj = new CTestControl();
            l_obj.CreateEmptyInstance(a_strFileName);
            return l_obj;
        }

        /// <summary>
        /// GetPathTestFile - get the path for the given test file name by using the dictionary
        /// </summary>
        /// <param name="a_KeyNameTestFile"></param>
        /// <returns>absolute or relative path -> it have to check by the calling procedure</returns>
        public string GetPathTestFile(string a_KeyNameTestFile)
        {
            // An override path wins over the stored path, and a key found in neither map gives
            // null. Example: stored {K: sub\t.xml} with override {K: D:\t.xml} returns D:\t.xml;
            // without the override it returns sub\t.xml; an unknown key returns null. The path
            // comes back exactly as stored, relative or absolute.
            if (m_DicTestFilesOverwrite.ContainsKey(a_KeyNameTestFile))
            {
                return m_DicTestFilesOverwrite[a_KeyNameTestFile];
            }
            if (!m_DicTestFiles.ContainsKey(a_KeyNameTestFile))
            {
                return null;
            }
            return m_DicTestFiles[a_KeyNameTestFile];
        }

        /// <summary>
        /// ListTests - get the list of tests
        /// </summary>
        public List<CItemTest> ListTests
        {
            // The live list. CWrapperItemTest.Ref reads it by using ID as the index, so its order
            // and IDs must stay in step with the wrapper list.
            get => m_Tests;
        }

        /// <summary>
        /// MantisEntries - get the list of mantis entries
        /// </summary>
        public List<CMantisEntry> MantisEntries
        {
            get => m_MantisEntries;
            set => m_MantisEntries = value;
        }
        
        /// <summary>
        /// TestControlTags - get the list of tags
        /// </summary>
        public ObservableCollection<CTestControlTag> TestControlTags
        {
            get => m_TestControlTags;
        }

        /// <summary>
        /// KeyValueData - get the list of key-values
        /// </summary>
        public ObservableCollection<CKeyValueData> KeyValueData
        {
            get => m_KeyValueData;
            set => m_KeyValueData = value;
        }

        /// <summary>
        /// JamaEntries - get the list of jama entries
        /// </summary>
        public ObservableCollection<CJamaEntry> JamaEntries
        {
            get => m_JamaEntries;
            set => m_JamaEntries = value;
        }

        /// <summary>
        /// CWrapperTestControl - wrapper class for AutoTest Board (Dependency-Property Logic)
        /// </summary>
        public class CWrapperTestControl : CWrapperTestBase
        {
            /// <summary>
            /// m_manager - manager object for interaction with the list of sub tests
            /// </summary>
            protected ManagerListTests m_manager;

            public CWrapperTestControl(CTestLoader.RefDataContainer a_refData, CWrapperTestControl a_init = null, int? a_initHashValue = null) : base(a_refData, a_initHashValue)
            {
                // The base gets the shared data container and the optional hash value. The list
                // manager then copies ID and IdentTestExt from every item of a_init, if a_init is
                // given.
                m_manager = new ManagerListTests(this, a_init);
            }

            /// <summary>
            /// SaveDataInstance - save under a given a_strIdenTestExt depending test file name with the dictionary for the file name reference and so on correctly
            /// Also 'Save...' the current object. Save local memory of the CTestControl object to its destination
            /// </summary>
            /// <param name="a_dicSavedFiles">address to dictionary with references to saved files</param>
            /// <param name="a_strIdenTestExt">external identification string</param>
            /// <param name="a_bDoSave">true => save physical this object</param>
            /// <returns></returns>
            public override bool SaveDataInstance(Dictionary<string, int> a_dicSavedFiles, string a_strIdenTestExt, CWrapperTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null)
            {
                // a_dicSavedFiles counts how often each FileName is reached in one save pass, so a
                // file shared by several parents is written once. On the first visit with a
                // parent, the item with a_strIdenTestExt must map to a stored path, and that path,
                // made absolute against the parent's folder, must equal FileName; otherwise an
                // exception is thrown. Ref is then saved, the count is set to 1 and true is
                // returned. Later visits only increment the count and return false. Without the
                // map, Ref is saved every time.
                if (a_bDoSave)
                {
                    try
                    {
                        if (a_dicSavedFiles != null)
                        {
                            if (a_dicSavedFiles.ContainsKey(FileName) == false)
                            {
                                string? l_strKeyNameTestFile = null;
                                string? l_strFilepath = null;

                                if (testParentControl != null)
                                {
                                    CWrapperItemTest? l_item = testParentControl.ListTests.Value.FirstOrDefault(x => x.IdentTestExt == a_strIdenTestExt);
                                    if (l_item != null)
                                    {
                                        if (testParentControl.Ref.DicTestFiles.ContainsKey(l_item.Ref.KeyNameTestFile))
                                        {
                                            l_strKeyNameTestFile = l_item.Ref.KeyNameTestFile;
                                            l_strFilepath = testParentControl.Ref.DicTestFiles[l_item.Ref.KeyNameTestFile];
                                        }
                                    }
                                    if ((l_strKeyNameTestFile == null) || (l_strFilepath == null))
                                    {
                                        throw new Exception("TestControl::SaveDataInstance: Item [" + this.Identification + "] fails");
                                    }
                                    var l_tmp_abs = CTestLoader.ConvertToAbsolutePathToParent(System.IO.Path.GetDirectoryName(testParentControl.FileName), l_strFilepath);
                                    if (CTestLoader.IsAbsolutePathsEqual(FileName, l_tmp_abs) == false)
                                    {
                                        throw new Exception("TestControl::SaveDataInstance: Item [" + this.Identification + "] fails (diffrence between paths");
                                    }
                                }

                                // Ref.SaveDataInstance is called with no parent, so its own parent
                                // lookup is skipped. A false result, meaning a swallowed failure,
                                // becomes an exception here.
                                if (Ref.SaveDataInstance(null, true, false, a_TimeStat) == false)
                                {
                                    throw new Exception("TestControl::SaveDataInstance: Item [" + this.Identification + "] could not be saved");
                                }
                                a_dicSavedFiles.Add(FileName, 1);
                                return true;
                            }
                            else
                            {
                                a_dicSavedFiles[FileName]++;
                            }
                            return false;
                        }
                        else
                        {
                            if (Ref.SaveDataInstance(null, true, false, a_TimeStat) == false)
                            {
                                throw new Exception("TestControl::SaveDataInstance: Item [" + this.Identification + "] could not be saved");
                            }
                            return true;
                        }

                    }
                    catch (Exception ex)
                    {
                        throw ex;
                    }
                }
                return false;
            }

            /// <summary>
            /// RefOriginalBase - get original instruction type as base object
            /// </summary>
            /// <exception cref="Exception"></exception>
            public CTestControl RefOriginal
            {
                get
                {
                    // Throws when the original object is not a CTestControl. RefWorking instead
                    // returns null in that case, and also when there is no working copy.
                    CTestControl l_testControl = m_refData.Original as CTestControl;
                    if (l_testControl == null)
                    {
                        throw new Exception("CWrapperTestInstruction::RefOriginalBase => type test is wrong");
                    }
                    return l_testControl;
                }
            }

            /// <summary>
            /// RefWorking - get working instruction type as base object
            /// </summary>
            /// <exception cref="Exception"></exception>
            public CTestControl RefWorking
            {
                get
                {
                    CTestControl l_testControl = m_refData.Working as CTestControl;
                    return l_testControl;
                }
                set
                {
                    m_refData.Working = value;
                }
            }

            /// <summary>
            /// Ref
            /// </summary>
            public CTestControl Ref
            {
                get
                {
                    // Prefers the working copy and falls back to the original. Every list edit in
                    // ManagerListTests goes through this, so edits land on the working copy once
                    // one exists. The direct cast throws InvalidCastException when the chosen
                    // object is not a CTestControl.
                    return (CTestControl)(m_refData.Working != null ? m_refData.Working : m_refData.Original);
                }
            }

            /// <summary>
            /// ListTests - get the list of tests within the wrapper
            /// </summary>
            public ManagerListTests ListTests { get => m_manager; }

            /// <summary>
            /// ManagerListTests - helps to manage the list of tests
            /// </summary>
            public class ManagerListTests
            {
                /// <summary>
                /// m_parent - reference to CWrapperTestControl object
                /// </summary>
                protected CWrapperTestControl m_parent;

                /// <summary>
                /// m_listTests - wrapper list items of simple tests 
                /// </summary>
                protected List<CWrapperItemTest> m_listTests = new List<CWrapperItemTest>();

                /// <summary>
                /// ManagerListTests - create manager object
                /// </summary>
                /// <param name="a_parent">CWrapperTestControl reference</param>
                /// <param name="a_init">CWrapperTestControl initialize object, null allowed</param>
                public ManagerListTests(CWrapperTestControl a_parent, CWrapperTestControl a_init)
                {
                    // Copies only ID and IdentTestExt from a_init. The new items read their test
                    // data from this parent's Ref by ID, so a_init's list needs the same length
                    // and order as this parent's ListTests.
                    m_parent = a_parent;
                    if (a_init != null)
                    {
                        // create wrapper items for list with references from parameter Object
                        foreach (CWrapperItemTest l_item in a_init.ListTests.Value)
                        {
                            m_listTests.Add(new CWrapperItemTest(m_parent) { ID = l_item.ID, IdentTestExt = l_item.IdentTestExt });
                        }
                    }
                }

                /// <summary>
                /// Count - number of items
                /// </summary>
                public int Count { get => m_listTests.Count; }

                /// <summary>
                /// indexer 
                /// </summary>
                /// <param name="index">list index</param>
                /// <returns>item at the given index</returns>
                public CWrapperItemTest this[int index]
                {
                    get => m_listTests[index];
                }

                /// <summary>
                /// Insert a test at the given position
                /// </summary>
                /// <param name="a_iInsert">index to insert</param>
                /// <param name="a_id">unique id (input from GUI!)</param>
                /// <param name="a_IdentStringExt"></param>
                /// <returns></returns>
                public int Insert(int a_iInsert, int a_id, string a_IdentStringExt)
                {
                    try
                    {
                        // Only the wrapper list changes here; Ref.ListTests, the path maps and the
                        // IDs of the other items stay as they are. A negative index appends, and
                        // an index above Count makes List.Insert throw, which is caught and
                        // returned as -1. The return value is a_iInsert as passed in. The working
                        // copy, if there is one, is marked changed.
                        if (a_iInsert >= 0)
                        {
                            m_listTests.Insert(a_iInsert, new CWrapperItemTest(m_parent) { ID = a_id, IdentTestExt = a_IdentStringExt });
                        }
                        else
                        {
                            m_listTests.Add(new CWrapperItemTest(m_parent) { ID = a_id, IdentTestExt = a_IdentStringExt });
                        }
                        if (m_parent.RefWorking != null)
                        {
                            m_parent.RefWorking.Changed(this, "ListTests");
                        }
                        return a_iInsert;
                    }
                    catch (Exception)
                    { }
                    return -1;
                }

                /// <summary>
                /// Insert a test at the given position
                /// 
                /// first both lists necessary have to be same
                /// </summary>
                /// <param name="a_iInsert">index to insert</param>
                /// <param name="a_id">unique id (input from GUI!)</param>
                /// <param name="a_IdentStringExt">I am not sure if its necessary still</param>
                /// <param name="a_strKeyNameTestFile">new test file item name</param>
                /// <param name="a_strPathFileNameParent">new test file item path</param>
                /// <returns></returns>
                public int Insert(int a_iInsert, int a_id, string a_IdentStringExt, string a_strKeyNameTestFile, string a_strFileNameInsert, string a_strPathFileNameParent, uint a_iRepetition = 1)
                {
                    // Keeps the wrapper list and Ref.ListTests in step: the same item goes to the
                    // same index in both, both lists are renumbered, and the key's relative path
                    // is stored if the key is new. An index outside 0..Count-1 appends, and
                    // a_iInsert is still returned. Example: with three items, a_iInsert 5 appends
                    // at position 3, ReArrange sets the ID to 3, and the method returns 5.
                    try
                    {
                        // A key is stored once with a path relative to the parent. If the same key
                        // already maps to a different relative path, -1 is returned before the item
                        // is inserted into either list.
                        if (m_parent.Ref.DicTestFiles.ContainsKey(a_strKeyNameTestFile) && m_parent.Ref.DicTestFiles[a_strKeyNameTestFile] != CTestLoader.ConvertToRelativePathToParent(a_strPathFileNameParent, a_strFileNameInsert))
                        {
                            return -1;
                        }
                        if ((a_iInsert >= 0) && (a_iInsert < m_listTests.Count))
                        {
                            m_listTests.Insert(a_iInsert, new CWrapperItemTest(m_parent) { ID = a_id, IdentTestExt = a_IdentStringExt });
                        }
                        else
                        {
                            m_listTests.Add(new CWrapperItemTest(m_parent) { ID = a_id, IdentTestExt = a_IdentStringExt });
                        }
                        // RefWorking is used without a null check. If it is null the call throws,
                        // and the catch returns -1 after the wrapper item has already been added.
                        m_parent.RefWorking.Changed(this, "ListTests");
                        if ((a_iInsert >= 0) && (a_iInsert < m_parent.Ref.ListTests.Count))
                        {
                            // The new CItemTest gets RefWorking as its root, so its Child resolves
                            // paths through the working copy's maps.
                            m_parent.Ref.ListTests.Insert(a_iInsert, new CItemTest(m_parent.RefWorking) { ID = a_id, KeyNameTestFile = a_strKeyNameTestFile, TestRepetition = a_iRepetition });
                        }
                        else
                        {
                            m_parent.Ref.ListTests.Add(new CItemTest(m_parent.RefWorking) { ID = a_id, KeyNameTestFile = a_strKeyNameTestFile, TestRepetition = a_iRepetition });
                        }
                        // ReArrange sets IDs 0..n-1 on both lists and replaces a_id, so the ID
                        // passed in lasts only until this call.
                        ReArrange();
                        if (!m_parent.Ref.DicTestFiles.ContainsKey(a_strKeyNameTestFile))
                        {
                            m_parent.Ref.DicTestFiles.Add(a_strKeyNameTestFile, CTestLoader.ConvertToRelativePathToParent(a_strPathFileNameParent, a_strFileNameInsert));
                        }
                        return a_iInsert;
                    }
                    catch (Exception)
                    { }
                    return -1;
                }

                /// <summary>
                /// RemoveAt - remove test at the given position
                /// </summary>
                /// <param name="a_iIdx">item position (index)</param>
                /// <returns>true if the removal is successfull</returns>
                public bool RemoveAt(int a_iIdx, bool a_IgnoreOriginal = false)
                {
                    try
                    {
                        // The key name is read through the wrapper item's Ref before removal,
                        // because Ref indexes ListTests by ID. After removing from both lists and
                        // renumbering, the key's map entries are deleted only if no remaining item
                        // uses the key. Example: with items A, B, A, removing index 0 leaves B, A,
                        // so A's paths stay; removing B next deletes B's path and override.
                        if (a_IgnoreOriginal == false)
                        {
                            string l_strRemoveKeyNameTestFile = m_listTests[a_iIdx].Ref.KeyNameTestFile;
                            m_listTests.RemoveAt(a_iIdx);
                            m_parent.Ref.ListTests.RemoveAt(a_iIdx);
                            ReArrange();

                            // cleanup
                            var l_remainings = m_parent.Ref.ListTests.FirstOrDefault(x => x.KeyNameTestFile == l_strRemoveKeyNameTestFile);
                            if (l_remainings == null)
                            {
                                if (m_parent.Ref.DicTestFiles.ContainsKey(l_strRemoveKeyNameTestFile))
                                {
                                    m_parent.Ref.DicTestFiles.Remove(l_strRemoveKeyNameTestFile);
                                    if (m_parent.Ref.DicTestFilesOverwrite.ContainsKey(l_strRemoveKeyNameTestFile))
                                    {
                                        m_parent.Ref.DicTestFilesOverwrite.Remove(l_strRemoveKeyNameTestFile);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // With a_IgnoreOriginal, only the wrapper list shrinks and only it is
                            // renumbered. Ref.ListTests and both maps keep their entries.
                            m_listTests.RemoveAt(a_iIdx);
                            ReArrange(a_IgnoreOriginal);
                        }

                        // An exception, such as one for an index out of range, skips the change
                        // notice and returns false.
                        m_parent.RefWorking.Changed(this, "ListTests");
                        return true;
                    }
                    catch (Exception)
                    { }
                    return false;
                }

                /// <summary>
                /// CleanList - remove all tests from the test item list
                /// </summary>
                public bool ClearList(bool a_IgnoreOriginal = false)
                {
                    try
                    {
                        // By default this empties the wrapper list, Ref.ListTests and both path
                        // maps; with a_IgnoreOriginal, only the wrapper list. The working copy is
                        // notified either way. If there is no working copy, the notice throws and
                        // the catch returns false after the lists are already cleared.
                        if (a_IgnoreOriginal == false)
                        {
                            m_listTests.Clear();
                            m_parent.Ref.ListTests.Clear();
                            m_parent.Ref.DicTestFiles.Clear();
                            m_parent.Ref.DicTestFilesOverwrite.Clear();
                        }
                        else
                        {
                            m_listTests.Clear();
                        }
                        m_parent.RefWorking.Changed(this, "ListTests");
                        return true;
                    }
                    catch (Exception)
                    { }
                    return false;
                }

                /// <summary>
                /// ReArrange - - rearrange the test list (re-apply ID's)
                /// </summary>
                public void ReArrange(bool a_IgnoreOriginal = false)
                {
                    // IDs become list positions, 0..n-1, in the wrapper list and, unless
                    // a_IgnoreOriginal is set, in Ref.ListTests as well. CWrapperItemTest.Ref
                    // relies on this because it reads ListTests[ID]. Example: IDs 0, 2, 5 become
                    // 0, 1, 2. RefWorking is used without a null check, so a missing working copy
                    // throws here.
                    int l_iCnt = 0;
                    foreach (CWrapperItemTest l_t in m_listTests)
                    {
                        l_t.ID = l_iCnt;
                        l_iCnt++;
                    }
                    if (a_IgnoreOriginal == false)
                    {
                        l_iCnt = 0;
                        foreach (CItemTest l_t in m_parent.Ref.ListTests)
                        {
                            l_t.ID = l_iCnt;
                            l_iCnt++;
                        }
                    }
                    m_parent.RefWorking.Changed(this, "ListTests");
                }

                /// <summary>
                /// FindKeyNameTestFile - check if Key is given
                /// </summary>
                /// <param name="a_strKeyNameTestFile">Key to check!</param>
                /// <returns>true if the given key is found otherwise false</returns>
                public bool FindKeyNameTestFile(string a_strKeyNameTestFile)
                {
                    // Searches the wrapped control's ListTests rather than the wrapper list, using
                    // ordinal string equality on the key name.
                    var l_find = m_parent.Ref.ListTests.FirstOrDefault(x => x.KeyNameTestFile == a_strKeyNameTestFile);
                    return l_find != null;
                }

                /// <summary>
                /// Value - get ReadOnly-Clone of list items
                /// </summary>
                public ReadOnlyCollection<CWrapperItemTest> Value => m_listTests.AsReadOnly();
            }

            /// <summary>
            /// CWrapperItemTest - container for test items
            /// </summary>
            public class CWrapperItemTest
            {
                /// <summary>
                /// m_parent - reference to parent list
                /// </summary>
                private CWrapperTestControl m_parent;

                /// <summary>
                /// ID - a indentfication for the given test item
                /// </summary>
                public int ID { get; set; }

                /// <summary>
                /// IdentTestExt - a special string which should hold the name of the parent test
                /// </summary>
                public string IdentTestExt { get; set; }

                /// <summary>
                /// m_strKeyNameTestFile - contains a key or rather name for a file, so 
                /// that the test object can be executed
                /// </summary>
                private string m_strKeyNameTestFile = "";

                /// <summary>
                /// Ref
                /// </summary>
                public CItemTest Ref
                {
                    get
                    {
                        // ID is used as a position in Ref.ListTests, so it is valid only while
                        // ReArrange keeps IDs equal to positions. An ID at or past Count throws
                        // ArgumentOutOfRangeException.
                        return m_parent.Ref.ListTests[ID];
                    }
                }

                /// <summary>
                /// m_uiRepetition - number of repetition this test should be executed 
                /// </summary>
                private uint m_uiRepetition;

                /// <summary>
                /// CWrapperItemTest - create test item container
                /// </summary>
                /// <param name="a_parent"></param>
                public CWrapperItemTest(CWrapperTestControl a_parent)
                {
                    // IdentTestExt starts as an empty string. ID stays 0 until the creator sets it
                    // or ReArrange renumbers the list.
                    m_parent = a_parent;
                    IdentTestExt = "";
                }

            }
        }
    }
}
