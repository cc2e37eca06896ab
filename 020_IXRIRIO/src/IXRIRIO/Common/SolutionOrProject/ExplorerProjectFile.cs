/*
 * Persists a project as a TurboDataSet: a list of member files kept in a "_Files" table as paths
 * relative to the project's directory, next to the "_Main" table that the base class writes. Load
 * resolves each relative path to a full one and takes the member object from ExplorerFileCache. It
 * subscribes to each member's IsModifiedChanged, so the project's own IsModified follows its
 * members through updateModifiedFlag. The Add and Remove methods change the list under a lock on
 * the instance and mark both the member list and the project as modified. Save writes the list
 * back and clears the member-list flag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
    public class ExplorerProjectFile : ExplorerTurboDataSetFile, IExplorerProjectFile
    {
        #region Constants

        /// <summary>
        /// The base constructor compares any extension of the file name passed in with this value,
        /// ignoring case.
        /// </summary>
        public const string        FILE_EXTENSION = ".samproj";

        #endregion


        #region Variables

        /// <summary>
        /// Kept in insertion order; Save writes rows in this order, and MemberFiles hands out this
        /// list itself, not a copy.
        /// </summary>
        private List<IExplorerFile> m_memberFiles = new List<IExplorerFile>();

        /// <summary>
        /// Set by adding or removing a member and cleared by Save; updateModifiedFlag falls back to
        /// it when no member is modified.
        /// </summary>
        private bool m_isMemberListModified;

        #endregion


        #region Constants

        private const string        FILES_TABLE_NAME = "_Files";

        private const string        RELATIVE_FILE_NAME_COLUMN_NAME = "RelativeFileName";

        #endregion


        public ExplorerProjectFile(string a_fileName)
            : base(a_fileName)
        {
        }

        public override string FileExtension
        {
            get { return FILE_EXTENSION; }
        }

        //    Metodenimplementierungen von IExplorerFile. 

        public override string GetFileDialogFilterString()
        {
            return FileDialogFilterString;
        }

        //    Protected Methodenimplementierungen von IXRIRIO.TurboDataSet.TurboDataSetFileBase. 

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            lock (this)
            {
                // base.Load reads "_Main" first and throws on a missing Guid or a wrong checksum,
                // so no members are read from a file that fails those checks.
                base.Load(a_turboDataSet);

                var turboDataProjectTable = a_turboDataSet.getTable(FILES_TABLE_NAME);
                // A missing or empty "_Files" table leaves the member list as it is.
                if ((turboDataProjectTable == null) || (turboDataProjectTable.rowCount < 1))
                    return;

                // Only the relative-name column is read; the ID column that Save fills is not used
                // here.
                var relativeFileNameColumnIndex = turboDataProjectTable.indexOfColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                var projectPath = Path.GetDirectoryName(FileName);
                turboDataProjectTable.foreachRowDo((a_rowData) =>
                {
                    var relativeFileName = a_rowData[relativeFileNameColumnIndex];

                    var memberFileName = Path.Combine(projectPath, relativeFileName);
                    // GetFullPath folds "." and ".." segments, so the cache is asked for a
                    // normalized name. For example, a project in C:\work\p with the row
                    // "..\lib\a.x" yields C:\work\lib\a.x.
                    var memberFullFileName = Path.GetFullPath(memberFileName);

                    IExplorerFile memberFile = ExplorerFileCache.GetFile(memberFullFileName);
                    // Each member's change event re-evaluates the project's flag, so editing or
                    // saving a member can flip the project's IsModified.
                    memberFile.IsModifiedChanged += (send, e) =>
                    {
                        updateModifiedFlag(); 
                    }; 

                    m_memberFiles.Add(memberFile);
                });
            }
        }

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            lock (this)
            {
                //  Haupt-TurboDataSetTable erzeugen (wird von Basis-Klasse bereits um Guid und Checksumme ergänzt). 

                base.Save(a_newTurboDataSet);
                // Only the member-list flag is cleared here; IsModified itself is reset by OnSaved
                // in the base class.
                m_isMemberListModified = false;

                //  "Files"-Tabelle erzeugen. 

                var projectsTable = new CTurboDataTable(FILES_TABLE_NAME);
                projectsTable.addColumn(ID_COLUMN_NAME);
                projectsTable.addColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                var projectPath = Path.GetDirectoryName(FileName);
                foreach (var memberFile in m_memberFiles)
                {
                    // The path is made relative to the project's directory, which is the directory
                    // Load combines it with again.
                    var relativeFileName = memberFile.FileName.getRelativePath(projectPath);

                    var memberFileName = Path.GetFileName(memberFile.FileName);

                    // The ID column receives the member's bare file name with its extension, and
                    // the second column receives its relative path.
                    projectsTable.addRow(memberFileName, relativeFileName);
                }

                a_newTurboDataSet.addTable(projectsTable);
            }
        }

        //    Implementationen

        public void AddMemberFile(IExplorerFile a_memberFile)
        {
            lock (this)
            {
                if (a_memberFile == null)
                    throw new ArgumentNullException("The member file may not be null!");

                // Contains uses the member objects' equality, so adding the same object a second
                // time is ignored and changes no flag.
                if (!m_memberFiles.Contains(a_memberFile))
                {
                    m_memberFiles.Add(a_memberFile);
                    m_isMemberListModified = true;
                    IsModified = true;
                }
            }
        }

        public void AddMemberFile(string a_memberFileName)
        {
            lock (this)
            {
                if (String.IsNullOrEmpty(a_memberFileName))
                    throw new ArgumentNullException("The member file name may not be null or empty!");

                // After the cache lookup, the object overload does the null and duplicate checks;
                // its lock is re-entered on the same thread, as Monitor locks allow.
                var memberFile = ExplorerFileCache.GetFile(a_memberFileName);

                AddMemberFile(memberFile);
            }
        }

        public IEnumerable<IExplorerFile> MemberFiles
        {
            get { return m_memberFiles; }
        }

        public bool RemoveMemberFile(IExplorerFile a_memberFile)
        {
            lock (this)
            {
                if (a_memberFile == null)
                    throw new ArgumentNullException("The member file may not be null!");

                var wasRemoved = m_memberFiles.Remove(a_memberFile);
                // wasRemoved is false for an object that is not in the list, and in that case
                // neither flag changes.
                m_isMemberListModified |= wasRemoved;

                if (wasRemoved)
                    IsModified = true;

                return wasRemoved;
            }
        }

        public bool RemoveMemberFile(string a_memberFileName)
        {
            lock (this)
            {
                if (String.IsNullOrEmpty(a_memberFileName))
                    throw new ArgumentNullException("The member file name may not be null or empty!");

                // Compares the full file name, ignoring case; SingleOrDefault throws
                // InvalidOperationException if more than one member matches.
                var memberFile = m_memberFiles.SingleOrDefault((a_memberFile) => a_memberFile.FileName.Equals(a_memberFileName, StringComparison.InvariantCultureIgnoreCase));
                if (memberFile != null)
                {
                    var wasRemoved = m_memberFiles.Remove(memberFile);
                    m_isMemberListModified |= wasRemoved;

                    if (wasRemoved)
                        IsModified = true;

                    return wasRemoved;
                }

                return false;
            }
        }

        /// <summary>
        /// The project counts as modified while at least one member is or while its own member
        /// list has changed since the last save.
        /// </summary>
        private void updateModifiedFlag()
        {
            // Example: with members A and B, the project becomes modified when A turns modified.
            // Once both are unmodified again, IsModified reverts to m_isMemberListModified, so an
            // unsaved add or remove keeps the project modified.
            foreach (var _MemberFile in m_memberFiles)
            {
                if (_MemberFile.IsModified)
                {
                    IsModified = true;
                    return;
                }
            }
            IsModified = m_isMemberListModified;
        }

        public static string        FileDialogFilterString
        {
            // Yields a description and a "*"-prefixed extension pattern separated by "|", the form
            // file dialog filters expect.
            get { return "IXRIRIO Project File | *" + FILE_EXTENSION; }
        }
    }
}
