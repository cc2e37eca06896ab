/*
 * Shared base for solution and project files stored as a CTurboDataSet. The constructor derives
 * Name and, when an extension is given, the full path from the file name. load and save read and
 * write a _Main table of ID/Value pairs that always carries the Guid, and subclasses add their own
 * entries through OnMainTableContentLoading and OnMainTableContentSaving. IsModified is cleared
 * after each load and save and raises IsModifiedChanged only when its value changes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
    [DebuggerDisplay("{Name}")]
    public abstract class SolutionOrProjectFileBase : CTurboDataSetFileBase
    {
        #region constants, fields

        public event EventHandler IsModifiedChanged;

        protected const string MAIN_TABLE_NAME = "_Main";
        protected const string COMMENT_COLUMN_NAME = "Comment";
        protected const string ID_COLUMN_NAME = "ID";
        protected const string VALUE_COLUMN_NAME = "Value";
        protected const string GUID_TOKEN = "Guid";

        private bool m_isModified;

        #endregion Fields constants, fields

        #region construction

        public SolutionOrProjectFileBase(string a_fileName)
        {
            if (string.IsNullOrEmpty(a_fileName))
            {
                throw new ArgumentNullException("The name may not be null or empty!");
            }

            // An extension must match fileExtension, ignoring case. fileExtension is virtual and
            // is called before any subclass constructor body runs, so overrides must not rely on
            // instance state. Example: C:\S\My.tsln for a solution gives Name "My" and FilePath
            // C:\S. A name with no extension still sets Name but leaves fileName and FilePath
            // unset.
            var extension = Path.GetExtension(a_fileName);
            if (!string.IsNullOrEmpty(extension))
            {
                if (string.Compare(extension, fileExtension, true) != 0)
                {
                    throw new ArgumentException(string.Format(
                        "The file name '{0}' has the wrong file extension (expected: '{1}')!", a_fileName,
                        fileExtension));
                }

                fileName = Path.GetFullPath(a_fileName);
                FilePath = Path.GetDirectoryName(fileName);
            }

            Name = Path.GetFileNameWithoutExtension(a_fileName);
            // A new file gets a fresh Guid; load replaces it with the stored one.
            Guid = Guid.NewGuid();
        }

        #endregion Construction construction

        #region methods

        public abstract string GetFileDialogFilterString();

        protected override void load(CTurboDataSet a_turboDataSet)
        {
            var mainTable = a_turboDataSet.getTable(MAIN_TABLE_NAME);
            if (mainTable == null)
            {
                throw new InvalidDataException("Cannot load '_Main' table!");
            }

            // The Guid entry is required; new Guid throws FormatException if its text is not a
            // Guid.
            var mainTableContent = mainTable.loadContentToDictionary(ID_COLUMN_NAME, VALUE_COLUMN_NAME);
            if (!mainTableContent.ContainsKey(GUID_TOKEN))
            {
                throw new Exception("The solution or project file must contain a 'Guid' entry in the main table!");
            }

            Guid = new Guid(mainTableContent[GUID_TOKEN]);

            // Runs after Guid is set, letting subclasses read further keys from the same
            // dictionary.
            OnMainTableContentLoading(mainTableContent);
        }

        protected override void onLoaded()
        {
            base.onLoaded();
            IsModified = false;
        }

        protected override void onSaved()
        {
            base.onSaved();
            IsModified = false;
        }

        protected override void save(CTurboDataSet a_newTurboDataSet)
        {
            var mainTable = new CTurboDataTable(MAIN_TABLE_NAME);
            mainTable.addColumn(ID_COLUMN_NAME);
            mainTable.addColumn(VALUE_COLUMN_NAME);

            var mainTableContent = new Dictionary<string, string>()
            {
                {GUID_TOKEN, Guid.ToString().ToUpperInvariant()}
            };
            // Subclasses may add entries before the dictionary is written as rows.
            OnMainTableContentSaving(mainTableContent);
            mainTable.saveContentFromDictionary(mainTableContent, ID_COLUMN_NAME, VALUE_COLUMN_NAME);

            a_newTurboDataSet.addTable(mainTable);
        }

        protected virtual void OnMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
        {
        }

        protected virtual void OnMainTableContentSaving(IDictionary<string, string> a_mainTableContent)
        {
        }

        #endregion Methods methods

        #region properties

        public string FilePath { get; }

        public Guid Guid { get; protected set; }

        public bool IsModified
        {
            get { return m_isModified; }
            protected set
            {
                // Raises IsModifiedChanged only on an actual change, so repeatedly setting the
                // same value stays silent.
                if (value != m_isModified)
                {
                    m_isModified = value;
                    IsModifiedChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public string Name { get; }

        #endregion Properties properties
    }
}
