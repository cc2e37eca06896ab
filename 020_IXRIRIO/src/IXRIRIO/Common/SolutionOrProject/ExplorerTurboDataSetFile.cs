/*
 * Base class for the solution and project files. It stores a Guid, an optional checksum and
 * subclass-defined entries in a "_Main" ID/Value table of a TurboDataSet, and it tracks unsaved
 * changes. Load reads "_Main", requires the Guid, verifies the checksum if one is stored and then
 * hands the entries to OnMainTableContentLoading. Save writes the Guid plus whatever
 * OnMainTableContentSaving adds, and OnBeforeSavingToFile appends the checksum when protection is
 * on. IsModified raises IsModifiedChanged only on real changes, which is what lets a project
 * follow its members.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
    [DebuggerDisplay("{FileName}")]
    public abstract class ExplorerTurboDataSetFile : TurboDataSetFileBase, IExplorerTurboDataSetFile
    {
        #region Constants

        /// <summary>
        /// The standard Name of the main TurboDataSetTable.
        /// </summary>
        protected const string  MAIN_TABLE_NAME = "_Main";

        /// <summary>
        /// The standard Name of the column storing the comment of a row in
        /// TurboDataSetTables.
        /// </summary>
        protected const string  COMMENT_COLUMN_NAME = "Comment";

        /// <summary>
        /// The standard Name of the column storing the ID of a row in
        /// TurboDataSetTables.
        /// </summary>
        protected const string  ID_COLUMN_NAME = "ID";

        /// <summary>
        /// The standard Name of the column storing the value of a row in
        /// TurboDataSetTables.
        /// </summary>
        protected const string  VALUE_COLUMN_NAME = "Value";

        /// <summary>
        /// ProjectFile uses the same row key for its checksum.
        /// </summary>
        private const string    CRC_TOKEN = "Crc";

        /// <summary>
        /// The token for the Guid in the main table.
        /// </summary>
        protected const string GUID_TOKEN = "Guid";

        #endregion


        #region Attributes

        /// <summary>
        /// Backing field of IsModified; set it only through the property so that the change event
        /// fires.
        /// </summary>
        private bool m_isModified;

        #endregion


        public Guid Guid { get; protected set; }


		//    Assert(IExplorerFile)

		public DateTime LastLoadedDateTime { get; private set; } = DateTime.MinValue;


        public ExplorerTurboDataSetFile(string a_fileName)
		{
			if (String.IsNullOrEmpty(a_fileName))
				throw new ArgumentNullException("The name may not be null or empty!");

			// With no extension, the name is accepted and FileName is not set here. With one, it
			// must equal the derived class's FileExtension, ignoring case: "a.SAMPROJ" passes for
			// a project, while "a.txt" throws.
			var extension = Path.GetExtension(a_fileName);
			if (!String.IsNullOrEmpty(extension))
			{
				if (String.Compare(extension, FileExtension, true) != 0)
					throw new ArgumentException(String.Format("The file name '{0}' has the wrong file extension (expected: '{1}')!", a_fileName, FileExtension));

				// Stored as a full path, so the later Path.GetDirectoryName calls in Load and Save
				// yield an absolute directory.
				FileName = Path.GetFullPath(a_fileName);
			}

			Name = Path.GetFileNameWithoutExtension(a_fileName);

		    // New files get a fresh Guid; Load replaces it with the stored one.
		    Guid = Guid.NewGuid();
		}


        public abstract string GetFileDialogFilterString();


        //    Protected Methodenimplementierungen von IXRIRIO.TurboDataSet.TurboDataSetFileBase. 

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            var _MainTable = a_turboDataSet.getTable(MAIN_TABLE_NAME);
            if (_MainTable == null)
                throw new InvalidDataException("Cannot load '_Main' table!");

            var content = _MainTable.loadContentToDictionary(ID_COLUMN_NAME, VALUE_COLUMN_NAME);

            if (content.ContainsKey(GUID_TOKEN) == false)
                throw new Exception("The solution or project file must contain a 'Guid' entry in the main table!");
            // new Guid throws FormatException if the stored text is not a Guid.
            Guid = new Guid(content[GUID_TOKEN]);

            if (content.ContainsKey(CRC_TOKEN))
            {
                // A "Crc" row switches protection on, so a file saved with a checksum keeps one on
                // its next save.
                IsChecksumProtectionEnabled = true;

                var expectedCrc = CHexEncoding.toUInt16(content[CRC_TOKEN]);

                // Computed over the loaded TurboDataSet with its "Crc" row removed, since the
                // stored value cannot be part of its own sum.
                var calculatedCrc = CalculateChecksum();

                if (calculatedCrc != expectedCrc)
                    throw new InvalidDataException("The checksum of the project file is corrupt!");
            }

            // Subclass entries are handed over only after the Guid and checksum checks have
            // passed; the dictionary still holds the Guid entry, and the "Crc" entry if one was
            // stored.
            OnMainTableContentLoading(content);
        }

        protected override void OnBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
        {
            base.OnBeforeSavingToFile(a_newTurboDataSet);

            if (IsChecksumProtectionEnabled)
            {
                // Computed before the "Crc" row is added, matching how Load recomputes it with
                // that row removed; "_Main" must already exist in the data set.
                var crc = CalculateChecksum(a_newTurboDataSet);

                var mainTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
                    mainTable.addRow(CRC_TOKEN, CHexEncoding.toHexString(crc));
                    mainTable.sort(ID_COLUMN_NAME);
            }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();

            IsModified = false;

            LastLoadedDateTime = DateTime.Now;
	    }

		protected override void OnSaved()
		{
			base.OnSaved();

			IsModified = false;
		}

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            var mainTable = new CTurboDataTable(MAIN_TABLE_NAME);
                mainTable.addColumn(ID_COLUMN_NAME);
                mainTable.addColumn(VALUE_COLUMN_NAME);

            //  Write the token values. 
            var content = new Dictionary < string , string > () { 
                { GUID_TOKEN, Guid.ToString().ToUpperInvariant() } };

            OnMainTableContentSaving(content);

            mainTable.saveContentFromDictionary(content, ID_COLUMN_NAME, VALUE_COLUMN_NAME);

            a_newTurboDataSet.addTable(mainTable);
        }


        //    Methodenimplementierungen von IXRIRIO.Common.SolutionOrProject.IExplorerTurboDataSetFile. 

        public ushort CalculateChecksum()
        {
            return CalculateChecksum(TurboDataSet);
        }

        public bool IsChecksumProtectionEnabled { get; protected set; }

        public bool IsLoaded
        {
            get { return LastLoadedDateTime != DateTime.MinValue; }
        }

        public bool IsModified
        {
            get { return m_isModified; }
            protected set
            {
                // The event fires only when the value actually changes, so setting the same value
                // again raises nothing.
                if (value != m_isModified)
                {
                    m_isModified = value;
                    IsModifiedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public event EventHandler IsModifiedChanged;

        public string Name { get; }

        public virtual void ResetModifiedFlag()
        {
            IsModified = false;
        }


        private ushort CalculateChecksum(CTurboDataSet a_newTurboDataSet)
        {
            // Throws on null. The method deletes the "Crc" row from the data set it is given, so
            // it changes that data set.
            a_newTurboDataSet = a_newTurboDataSet ?? throw new ArgumentNullException();

            var mainTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);

            var crcRowIndex = mainTable.findRowIndex(mainTable.indexOfColumn(ID_COLUMN_NAME), CRC_TOKEN);
            // findRowIndex gives -1 when there is no "Crc" row, and then nothing is deleted.
            if (crcRowIndex > -1)
                mainTable.deleteRow(crcRowIndex);

            return a_newTurboDataSet.calculateCrc();
        }


        /// <summary>
        /// Hook called by Load after the Guid and checksum checks; empty here.
        /// </summary>
        protected virtual void OnMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
        {
        }

        /// <summary>
        /// Hook called by Save with the dictionary already holding the Guid; entries added here are
        /// written into "_Main".
        /// </summary>
        protected virtual void OnMainTableContentSaving(IDictionary<string, string> a_mainTableContent)
        {
        }
    }
}
