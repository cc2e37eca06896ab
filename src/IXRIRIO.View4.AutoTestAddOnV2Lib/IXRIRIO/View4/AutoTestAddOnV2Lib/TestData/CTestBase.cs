using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.TestData
{
    /// <summary>
    /// Base for all test object
    /// </summary>
    public abstract class CTestBase : ITestInstructionBase, IDisposable, ICloneable, ITestBase, ITestBaseEditHelper
    {
        /// <summary>
        /// Hold temp edit helper created through inject functions
        /// </summary>
        private CTestBaseEditHelper _tempInstEditHelper = null;

        #region Class
        [Description("Tab=" + TabHeader)]
        /// <summary>
        /// Header data for each test object
        /// </summary>
        public class HeaderData : ICloneable, IHeaderData
        {
            /// <summary>
            /// Differences beween header data
            /// </summary>
            [Description("IdentIgnore")]
            public List<SaveDataDiff> Differences { get; } = new List<SaveDataDiff>();

            /// <summary>
            /// Default constructor which prepare some data
            /// </summary>
            public HeaderData()
            {
                IsOutdated = false;
                IsIdentTestChanged = false;
            }

            [Description("Col=GuidTest")]
            public Guid IdentTest { get; set; }

            [Description("Col=Name")]
            public string Name { get; set; }

            [Description("Col=NameFix\tDefUndef=true")]
            public bool NameFix { get; set; }

            [Description("Col=ModulFamily")]
            public string ModulFamily { get; set; }

            [Description("Col=ModulKey")]
            public string ModulKey { get; set; }

            [Description("Col=ModulVersion")]
            public string ModulVersion { get; set; }

            /// <summary>
            /// Person which develop the test
            /// </summary>
            [Description("Col=Author\tDefUndef=")]
            public string Author { get; set; }

            [Description("Col=Description")]
            public string Description { get; set; }

            [Description("Col=EnableEMail")]
            public bool EnableEMail { get; set; }

            [Description("Col=EmailAddresses")]
            public string EMail { get; set; }

            [Description("Col=Revision\tDefUndef=0")]
            public int Revision { get; set; }

            [Description("Col=StopOnError\tDefUndef=false")]
            public bool StopOnError { get; set; }

            /// <summary>
            /// Info is local
            /// </summary>
            [Description("IdentIgnore")]
            public bool IsOutdated { get; set; }

            /// <summary>
            /// Info is local
            /// </summary>
            [Description("IdentIgnore")]
            public bool IsIdentTestChanged { get; set; }

            /// <summary>
            /// Clone current instance 
            /// </summary>
            /// <returns></returns>
            public object Clone()
            {
                // Clone is a shallow copy: the Differences list starts empty, and string fields
                // keep the same references, which is harmless because strings are immutable.
                return new HeaderData()
                {
                    IdentTest = IdentTest,
                    Name = Name,
                    NameFix = NameFix,
                    ModulFamily = ModulFamily,
                    ModulKey = ModulKey,
                    ModulVersion = ModulVersion,
                    Author = Author,
                    Description = Description,
                    EnableEMail = EnableEMail,
                    EMail = EMail,
                    Revision = Revision,
                    IsOutdated = IsOutdated,
                    IsIdentTestChanged = IsIdentTestChanged,
                    StopOnError = StopOnError,
                };
            }

            /// <summary>
            /// Compares every persisted field and IsIdentTestChanged and fills Differences with one
            /// entry per mismatch. Each entry holds the other instance's value first and this
            /// instance's value second. IsOutdated is not compared, so two headers that differ only
            /// in that flag count as equal. A null argument throws on the first access.
            /// </summary>
            public bool IsEqual(HeaderData val)
            {
                bool ret = true;
                // Differences is cleared on every call, so after a call it describes only the
                // latest comparison.
                Differences.Clear();
                if (val.IdentTest != IdentTest) { Differences.Add(new SaveDataDiff("GUID", val.IdentTest, IdentTest)); ret = false; }
                if (val.Name != Name) { Differences.Add(new SaveDataDiff("Name", val.Name, Name)); ret = false; }
                if (val.NameFix != NameFix) { Differences.Add(new SaveDataDiff("NameFix", val.NameFix, NameFix)); ret = false; }
                if (val.ModulFamily != ModulFamily) { Differences.Add(new SaveDataDiff("ModuleFamily", val.ModulFamily, ModulFamily)); ret = false; }
                if (val.ModulKey != ModulKey) { Differences.Add(new SaveDataDiff("ModuleKey", val.ModulKey, ModulKey)); ret = false; }
                if (val.ModulVersion != ModulVersion) { Differences.Add(new SaveDataDiff("ModuleVersion", val.ModulVersion, ModulVersion)); ret = false; }
                if (val.Author != Author) { Differences.Add(new SaveDataDiff("Author", val.Author, Author)); ret = false; }
                if (val.Description != Description) { Differences.Add(new SaveDataDiff("Description", val.Description, Description)); ret = false; }
                if (val.EnableEMail != EnableEMail) { Differences.Add(new SaveDataDiff("EnableEMail", val.EnableEMail, EnableEMail)); ret = false; }
                if (val.EMail != EMail) { Differences.Add(new SaveDataDiff("EMail", val.EMail, EMail)); ret = false; }
                if (val.Revision != Revision) { Differences.Add(new SaveDataDiff("Revision", val.Revision, Revision)); ret = false; }
                if (val.IsIdentTestChanged != IsIdentTestChanged) { Differences.Add(new SaveDataDiff("IsIdentTestChanged", val.IsIdentTestChanged, IsIdentTestChanged)); ret = false; }
                if (val.StopOnError != StopOnError) { Differences.Add(new SaveDataDiff("StopOnError" , val.StopOnError , StopOnError)); ret = false; }
                return ret;
            }

        }

        /// <summary>
        /// Contain information about parameter ID
        /// </summary>
        public class CIdInfo
        {
            public Guid IdentTest { get; set; }
            public Type Part { get; set; }
            public bool IsEqual(CIdInfo a_val)
            {
                return IdentTest == a_val.IdentTest && Part == a_val.Part;
            }
        }

        /// <summary>
        /// Equalitycompare to find double entries
        /// </summary>
        public class CTestBaseComparer : IEqualityComparer<CTestBase>
        {
            /// <summary>
            /// Test two item
            /// </summary>
            /// <param name="x"></param>
            /// <param name="y"></param>
            /// <returns></returns>
            public bool Equals(CTestBase x, CTestBase y)
            {
                // Check whether the compared objects reference the same data.
                if (Object.ReferenceEquals(x, y)) return true;

                // Check whether any of the compared objects is null.
                if (Object.ReferenceEquals(x, null) || Object.ReferenceEquals(y, null))
                    return false;

                // Check whether the test files identity are equal.
                if (x.Identification == y.Identification)
                    return true;

                // Tests with equal Identification count as duplicates even when they are different
                // instances or come from different files.
                return false;
            }

            /// <summary>
            /// Get hash value by Identification
            /// </summary>
            /// <param name="test"></param>
            /// <returns></returns>
            public int GetHashCode(CTestBase test)
            {
                byte[] data = test.Identification.ToByteArray();
                // Builds the hash from the first four GUID bytes in little-endian order. For
                // example, bytes 01 02 03 04 give 0x04030201. Equal identifications always give
                // equal hashes, which matches Equals, but different GUIDs may share these four
                // bytes and collide.
                int hash = data[0] | data[1] << 8 | data[2] << 16 | data[3] << 24;
                return hash;
            }
        }
        #endregion

        #region Data changed
        public class DataChangedArgs
        {
            public CTestBase Data { get; internal set; }
            public string PropertyName { get; internal set; }
        }
        public event Action<DataChangedArgs> OnDataChanged;
        #endregion

        #region Class variables
        /// <summary>
        /// Every data table in database file has its own table name
        /// </summary>
        public const string TabHeader = "Header";

        /// <summary>
        /// Store current hash 
        /// </summary>
        protected int m_HashDef = 0;

        /// <summary>
        /// Info informaion about header
        /// </summary>
        protected HeaderData m_Header;

        /// <summary>
        /// The stored hash is object.GetHashCode unless a derived class overrides it. It becomes
        /// part of IdentTestExt, so calling this changes the key that edit helpers use to look this
        /// instance up.
        /// </summary>
        public void CreateNewHashValue() { m_HashDef = GetHashCode(); }

        public void SetNewHashValue(int iVal) { m_HashDef = iVal; }

        public virtual string DifferenceDescription { get; }

        /// <summary>
        /// Returns current internal saved general hash value
        /// </summary>
        public int HashTestBase { get { return m_HashDef; } }

        /// <summary>
        /// Returns identification and hash 
        /// </summary>
        public string IdentTestExt { get { return m_Header.IdentTest.ToString() + "_" + m_HashDef.ToString("X8"); } }

        /// <summary>
        /// Column Description in header - first part
        /// </summary>
        protected const string IdentColumnName = "Col=";

        /// <summary>
        /// Column Description in header - second part
        /// </summary>
        protected const string IdentListSeperator = "ListSep=";

        /// <summary>
        /// TreeID used in trovis tool
        /// </summary>
        protected const string IdentUseForTreeID = "TID";

        /// <summary>
        /// Flags in header - flag / value will not empty
        /// </summary>
        protected const string IdentNotEmpty = "NotEmpty";

        protected const string IdentDefaultEmpty = "DefEmpty=";

        protected const string IdentDefaultUndef = "DefUndef=";

        protected const string IdentIgnore = "IdentIgnore";

        /// <summary>
        /// File name where this instance are saved
        /// </summary>
        protected string m_FileName;

        /// <summary>
        /// Last write date of the file where this instance are saved
        /// </summary>
        protected DateTime m_FileDate;

        /// <summary>
        /// Cache variable, count occurance where data are changed (at least one child)
        /// </summary>
        protected int m_iCntDataChanged = 0;

        #endregion

        #region Private functions

        /// <summary>
        /// Create an empty instance
        /// </summary>
        /// <param name="strName"></param>
        protected abstract void CreateEmptyInstance(string strName = null);

        /// <summary>
        /// Load own data
        /// </summary>
        /// <param name="a_ds"></param>
        protected abstract void LoadDataInstance(CTurboDataSet a_ds);

        /// <summary>
        /// Clone current test
        /// </summary>
        /// <returns></returns>
        public abstract object Clone();

        /// <summary>
        /// Compare with testbase
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public abstract bool IsEqual(CTestBase value);

        /// <summary>
        /// Save all own data to a file
        /// </summary>
        /// <param name="testParentControl"></param>
        /// <param name="a_bDoSave"></param>
        /// <param name="a_IsRoot"></param>
        /// <param name="a_TimeStat"></param>
        public abstract bool SaveDataInstance(CTestControl testParentControl, bool a_bDoSave, bool a_IsRoot = false, CTimeHelper.Statistics a_TimeStat = null);

        #endregion

        #region Construction
        public CTestBase()
        {
            // Runs before any derived constructor body, so a GetHashCode override sees fields that
            // are not yet initialised.
            m_HashDef = this.GetHashCode();
        }

        public virtual void Dispose()
        {
            // Clearing the event drops every subscriber so that they are not kept alive by this
            // instance. Changed can still be called afterwards; it only increments the counter.
            this.OnDataChanged = null;
        }

        public virtual void Changed(object sender, string strName)
        {
            // The counter is incremented before subscribers are notified, so a handler already
            // sees the updated DataChanged.
            this.DataChanged++;
            if (this.OnDataChanged != null)
            {
                this.OnDataChanged(new DataChangedArgs() { PropertyName = strName, Data = this });
            }
        }

        public virtual void InjectEditHelper(CTestBaseEditHelper a_helper) { _tempInstEditHelper = a_helper; }

        #endregion

        #region Static identification functions
        /// <summary>
        /// Create an identification class (hash value)
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public static System.Guid GenerateGuidByFilePath(string filePath)
        {
            // The seed is the first four bytes of the MD5 of the UTF-8 path. System.Random with a
            // fixed seed gives a repeatable sequence on the same runtime, so the same path string
            // yields the same GUID. The path is case- and separator-sensitive, and a null path
            // throws.
            System.Random random = new System.Random(BitConverter.ToInt32(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(filePath)), 0));
            byte[] guidData = new byte[16];
            random.NextBytes(guidData);
            return new Guid(guidData);
        }

        /// <summary>
        /// Returns the part before the first underscore, or the whole string if there is none. For
        /// "abc_0000002A" it returns "abc". A null argument throws.
        /// </summary>
        public static string GetIdentification(string a_strIdentTestExt)
        {
            // Counter
            int cntIndexOf = a_strIdentTestExt.IndexOf("_");
            // Wenn zu finden ...
            if (cntIndexOf >= 0)
            {
                // Substring holen
                return a_strIdentTestExt.Substring(0, cntIndexOf);
            }
            // Rückgabe
            return a_strIdentTestExt;
        }

        /// <summary>
        /// Create and return default header
        /// </summary>
        /// <returns></returns>
        protected HeaderData CreateDefaultHeader(string a_strFileName)
        {
            string strName = a_strFileName;
            return new HeaderData()
            {
                IdentTest = a_strFileName != null ? GenerateGuidByFilePath(a_strFileName) : Guid.Empty,
                Name = System.IO.Path.GetFileNameWithoutExtension(strName),
                NameFix = true,
                Description = "",
                EnableEMail = false,
                EMail = "",
                Author = "",
                IsOutdated = true,
                StopOnError = false
            };
        }

        /// <summary>
        /// Before a file is overwritten, its additional table values are load and readd to the save list
        /// </summary>
        /// <param name="a_ds"></param>
        protected void SaveOtherXmlData(CTurboDataSet a_ds)
        {
            // If the file already exists, then read all of its contents. 
            if (System.IO.File.Exists(m_FileName))
            {
                // Create CTurboDataSet
                CTurboDataSet ds = new CTurboDataSet();
                // Tables already in a_ds take precedence. Tables found only in the existing file
                // are carried over so that an overwrite keeps them, and the file on disk is not
                // changed here.
                ds.readXml(m_FileName);
                // Iterieren 
                foreach (CTurboDataTable dt in ds.tables)
                {
                    // Finden
                    if (a_ds.getTable(dt.name) == null)
                    {
                        // Hinzufügen
                        a_ds.addTable(dt);
                    }
                }
            }
        }

        /// <summary>
        /// Sub classes may add their own ID's
        /// </summary>
        /// <param name="lParaIDs"></param>
        protected virtual void UpdateListParaID(List<KeyValuePair<int, CIdInfo>> lParaIDs)
        {
            // No parameter ID in base class, but child class may do that
        }
        #endregion

        //---------------------------------------------------------------------------------------
        #region Implementation of ITestInstructionsBase
        #region Implemenatation IDataPersistence
        /// <summary>
        /// Create a data table within the given data base set
        /// </summary>
        /// <param name="a_ds"></param>
        /// <returns></returns>
        public virtual bool CreateDataTable(CTurboDataSet a_ds)
        {
            // Header
            CTurboDataTable dtHeader = new CTurboDataTable(TabHeader);
            // The column order must match the value order in SaveDataTable.addRow.
            dtHeader.addColumn("GuidTest");
            dtHeader.addColumn("Name");
            dtHeader.addColumn("NameFix");
            dtHeader.addColumn("ModulFamily");
            dtHeader.addColumn("ModulKey");
            dtHeader.addColumn("ModulVersion");
            dtHeader.addColumn("Description");
            dtHeader.addColumn("EnableEMail");
            dtHeader.addColumn("EmailAddresses");
            dtHeader.addColumn("Revision");
            dtHeader.addColumn("Author");
            dtHeader.addColumn("StopOnError");
            a_ds.addTable(dtHeader);
            return true;
        }

        /// <summary>
        /// Add data to existing table within the given data base set
        /// </summary>
        /// <param name="a_ds"></param>
        /// <returns></returns>
        public virtual bool SaveDataTable(CTurboDataSet a_ds, object a_oMoreDate = null)
        {
            // Header
            CTurboDataTable dtHeader = a_ds.getTable(TabHeader);
            // Revision is incremented on every call, even if the file is not written afterwards.
            // The header therefore changes, and IsEqual with an earlier clone reports a Revision
            // difference.
            Header.Revision++;
            // If the GUID is still empty, it is derived from the current FileName. A null FileName
            // makes GenerateGuidByFilePath throw.
            if (Header.IdentTest == Guid.Empty) { Header.IdentTest = GenerateGuidByFilePath(this.FileName); }
            // The module fields are overwritten with the current database values before the row is
            // built, so any values the user set are lost on save.
            getCurrentDeviceInfos();
            // The table must already exist, which CreateDataTable ensures. Otherwise dtHeader is
            // null and addRow throws.
            dtHeader.addRow(new string[] { Guid.Empty.ToString(), // Always empty - fill during WriteXmlData
                                        Header.Name,
                                        Header.NameFix.ToString() ,
                                        Header.ModulFamily,
                                        Header.ModulKey,
                                        Header.ModulVersion,
                                        Header.Description,
                                        Header.EnableEMail.ToString(),
                                        Header.EMail,
                                        Header.Revision.ToString(),
                                        Header.Author,
                                        Header.StopOnError.ToString() });
            return true;
        }

        private void getCurrentDeviceInfos()
        {
            IBaseDatabase db = CSingletonData.Instance.Database;
            this.Header.ModulFamily = db.moduleName;
            this.Header.ModulVersion = db.versionTable.currentVersionName;
            this.Header.ModulKey = db.versionTable.currentVersionNr.ToString();
        }

        /// <summary>
        /// Builds unique file name by appending the identification to the original one
        /// </summary>
        /// <param name="a_filename"></param>
        /// <returns></returns>
        protected string BuildUniqueFileName(string a_filename, Guid a_ident)
        {
            // An empty identification is replaced by a fresh random GUID, so the result differs
            // from call to call.
            if(a_ident == Guid.Empty) { a_ident = Guid.NewGuid(); }
            var res = a_filename + "_#" + a_ident.ToString();
            return res;
        }
        #endregion
        #endregion

        //---------------------------------------------------------------------------------------
        #region Miscellaneous
        #region Properties
        public string FileName { get { return m_FileName; } protected set { m_FileName = value; } }
        public DateTime FileDate { get { return m_FileDate; } protected set { m_FileDate = value; } }
        public int DataChanged { get { return m_iCntDataChanged; } set { m_iCntDataChanged = value; } }
        /// <summary>
        /// These accessors return Guid.Empty or "" while no header is loaded, instead of throwing.
        /// </summary>
        public Guid Identification { get { if (m_Header == null) return Guid.Empty; return m_Header.IdentTest; } }
        public string ModulKey { get { if (m_Header == null) return ""; return m_Header.ModulKey; } }
        public string Version { get { if (m_Header == null) return ""; return m_Header.ModulVersion; } }

        private uint _Repetition = 1;
        public uint Repetitions
        {
            get
            {
                // Without an injected edit helper, the getter always returns 1 and the setter
                // ignores the value. _Repetition is not read or written by these accessors.
                if (_tempInstEditHelper != null) 
                {
                    uint? value = _tempInstEditHelper.MainViewEditHelper.GetRepetitionFromObject(_tempInstEditHelper.Selected_Object_IdentTestExt);
                    if (value.HasValue && value.HasValue) return value.Value;
                }
                return 1;
            }
            set
            {
                if (_tempInstEditHelper != null)
                {
                    _tempInstEditHelper.MainViewEditHelper.SetRepetitionFromObject(_tempInstEditHelper.Selected_Object_IdentTestExt, value);
                }
            }
        }

        public HeaderData Header { get { return m_Header; } }
        public IHeaderData HeaderInterface { get { return m_Header; } }
        public CTestBase Parent { get; set; }
        /// <summary>
        /// Returns false when no edit helper is injected. Otherwise it returns whether the helper's
        /// lookup returned a non-null value for the selected object.
        /// </summary>
        public bool HasParent { get { return _tempInstEditHelper != null ? _tempInstEditHelper.MainViewEditHelper.HasParent(_tempInstEditHelper.Selected_Object_IdentTestExt) != null : false; } }
        public ReadOnlyCollection<KeyValuePair<int, CIdInfo>> ParaIDs
        {
            get
            {
                // Done in  a function to use inside ctor too
                List<KeyValuePair<int, CIdInfo>> ids = new List<KeyValuePair<int, CIdInfo>>();
                // A fresh list is built on every access, so each read reflects the current state
                // and cannot change the owner's data.
                UpdateListParaID(ids);
                return ids.AsReadOnly();
            }
        }
        #endregion

        #region Static functions
        /// <summary>
        /// Loading a specific testbase instance by file name 
        /// </summary>
        /// <param name="a_FileName"></param>
        /// <returns></returns>
        public static (CTestBase inst, CTestLoader.LoadError error) CreateFromFile(string a_FileName)
        {
            CTestBase testRet = null;
            CTestLoader.LoadError error = new CTestLoader.LoadError();
            // Create a testinstance
            try
            {
                // File must exist
                if (!System.IO.File.Exists(a_FileName)) { throw new Exception("File: " + a_FileName + " not exist"); }
                // Get FileInfo
                FileInfo info = new FileInfo(a_FileName);
                // FileInfo is read before loading so that LastWriteTime is captured for the new
                // instance.
                if (info == null) { throw new Exception("FileInfo: " + a_FileName + " fails"); }
                // Load DataSet
                CTurboDataSet ds = new CTurboDataSet();
                ds.readXml(a_FileName);
                // Identify which type of instance
                if (ds.getTable("Watch_Param") != null) { testRet = new CTestInstruction() { FileName = a_FileName, m_FileDate = info.LastWriteTime }; }
                else if (ds.getTable("Testfiles") != null) { testRet = new CTestControl() { FileName = a_FileName, m_FileDate = info.LastWriteTime }; }
                if (testRet == null) { throw new Exception("No suitable test instance (" + a_FileName + ")"); }
                // First load data
                try
                {
                    testRet.LoadDataInstance(ds);
                }
                catch (Exception ex)
                {
                    // Load failures are rethrown with the file name prefixed to the message. The
                    // outer catch turns every failure into a Warning.
                    throw new Exception("File[" + a_FileName + "] - " + ex.Message);
                }
                // On success the error object is returned unchanged, as it was constructed. On
                // failure the instance is null and the error carries the message.
                return (testRet, error);
            }
            catch (Exception ex)
            {
                error.Text = ex.Message;
                error.State = CTestLoader.LoadError.States.Warning;
            }
            return (null, error);
        }
        #endregion

        public override string ToString()
        {
            // Falls back to the default ToString while no header is loaded.
            if (Header == null) return base.ToString();
            return Header.Name + "[" + IdentTestExt + "]";
        }
        #endregion
    }
}
