using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.TypeExtensions;



namespace IXRIRIO.Common.SolutionOrProject
{
    /// <summary>
    /// Base class for descibing data in any solution or project file in IXRIRIO.
    /// </summary>
    [DebuggerDisplay("{Name}")]
    [Obsolete]
    public abstract class SolutionOrProjectFileBase : TurboDataSetFileBase
    {
        #region Fields (private)

        protected const string MAIN_TABLE_NAME = "_Main";
        protected const string COMMENT_COLUMN_NAME = "Comment";
        protected const string ID_COLUMN_NAME = "ID";
        protected const string VALUE_COLUMN_NAME = "Value";
        protected const string GUID_TOKEN = "Guid";

        bool m_isModified = false;

        #endregion Fields (private)


        #region Abstracts

        /// <summary>
        /// Generates the filter string for the OpenFileDialog and SaveFileDialog
        /// relevant for this file type.
        /// </summary>
        public abstract string GetFileDialogFilterString();

        #endregion Abstracts


        #region Events

        /// <summary>
        /// Indicates if the solution or project file was modified but not saved.
        /// </summary>
        public event EventHandler IsModifiedChanged;

        #endregion Events


        #region Properties

        /// <summary>
        /// Gets the path of the solution or project.
        /// </summary>
        public string FilePath
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the unique guid of the solution or project file.
        /// </summary>
        public Guid Guid
        {
            get;
            protected set;
        }

        /// <summary>
        /// Indicates if the solution or project file was modified but not saved.
        /// </summary>
        public bool IsModified
        {
            get { return m_isModified; }
            protected set
            {
                // Fires only on a real change, so setting the same value twice raises the event
                // once.
                if (value != m_isModified)
                {
                    m_isModified = value;

                    if (IsModifiedChanged != null)
                    {
                        IsModifiedChanged(this, EventArgs.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name of the solution or project.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        #endregion Properties


        #region Construction

        /// <summary>
        /// Initializes a new instance.
        /// </summary>
        /// <param name="a_fileName">Name of the solution or project file.</param>
        public SolutionOrProjectFileBase(string a_fileName)
        {
            if (String.IsNullOrEmpty(a_fileName))
            {
                throw new ArgumentNullException("The name may not be null or empty!");
            }

            string fileExtension = Path.GetExtension(a_fileName);

            // A name without an extension is accepted but leaves FileName and FilePath unset; only
            // an extension that is present gets checked.
            if (!String.IsNullOrEmpty(fileExtension))
            {
                // Case is ignored, so ".ABC" matches ".abc".
                if (String.Compare(fileExtension, FileExtension, /* ignoreCase = */ true) != 0)
                {
                    throw new ArgumentException(string.Format("The file name '{0}' has the wrong file extension (expected: '{1}')!", a_fileName, FileExtension));
                }

                FileName = Path.GetFullPath(a_fileName);
                FilePath = Path.GetDirectoryName(FileName);
            }

            // Taken from the argument as passed, so Name has no path or extension even when no
            // full path was resolved.
            Name = Path.GetFileNameWithoutExtension(a_fileName);
            // New files get a fresh Guid, and Load replaces it with the stored one.
            Guid = Guid.NewGuid();
        }


        #endregion Construction


        #region Methods (protected)

        /// <summary>
        /// Loads the solution or project file from its file name.
        /// </summary>
        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable mainTable = a_turboDataSet.getTable(MAIN_TABLE_NAME);

            if (mainTable == null)
            {
                throw new InvalidDataException("Cannot load '" + MAIN_TABLE_NAME + "' table!");
            }

            IDictionary<string, string> mainTableContent = mainTable.loadContentToDictionary(ID_COLUMN_NAME, VALUE_COLUMN_NAME);

            // A file without a Guid entry is rejected before subclasses see its content.
            if (!mainTableContent.ContainsKey(GUID_TOKEN))
            {
                throw new Exception("The solution or project file must contain a 'Guid' entry in the main table!");
            }

            // new Guid throws FormatException for malformed text. It accepts the upper-case form
            // written by Save.
            Guid = new Guid(mainTableContent[GUID_TOKEN]);

            // Subclasses read their own entries after Guid has been set.
            OnMainTableContentLoading(mainTableContent);
        }

        /// <summary>
        /// Called when the solution or project file was loaded.
        /// </summary>
        protected override void OnLoaded()
        {
            base.OnLoaded();

            // Loading and saving both leave the file unmodified. IsModifiedChanged is raised only
            // if it was modified before.
            IsModified = false;
        }

        /// <summary>
        /// Called when the solution or project file was saved.
        /// </summary>
        protected override void OnSaved()
        {
            base.OnSaved();

            IsModified = false;
        }

        /// <summary>
        /// Saves the solution or project file to its file name.
        /// </summary>
        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            CTurboDataTable mainTable = new CTurboDataTable(MAIN_TABLE_NAME);
            mainTable.addColumn(ID_COLUMN_NAME);
            mainTable.addColumn(VALUE_COLUMN_NAME);


            // create main table content
            Dictionary<string, string> mainTableContent = new Dictionary<string, string>()
            {
                { GUID_TOKEN, Guid.ToString().ToUpperInvariant() }
            };

            // Subclasses add entries after Guid is in place. Adding a "Guid" key again makes the
            // Dictionary throw ArgumentException.
            OnMainTableContentSaving(mainTableContent);


            // save main table content
            mainTable.saveContentFromDictionary(mainTableContent, ID_COLUMN_NAME, VALUE_COLUMN_NAME);


            // add tables
            a_newTurboDataSet.addTable(mainTable);
        }

        /// <summary>
        /// Called after the main table content was loaded.
        /// </summary>
        /// <param name="a_mainTableContent"></param>
        protected virtual void OnMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
        {

        }

        /// <summary>
        /// Called before the main table content is saved.
        /// </summary>
        /// <param name="a_mainTableContent"></param>
        protected virtual void OnMainTableContentSaving(IDictionary<string, string> a_mainTableContent)
        {

        }

        #endregion Methods (protected)
    }
}
