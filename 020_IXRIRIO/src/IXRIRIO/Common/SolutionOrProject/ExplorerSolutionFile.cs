/*
 * Persists a solution as a TurboDataSet that lists its project files in a "_Projects" table, each
 * by Guid and by path relative to the solution's directory. Projects are held in a sorted list
 * keyed by project name, ignoring case, and AddProjectFile keeps both names and Guids unique. Load
 * opens each listed project from disk as an ExplorerProjectFile, checks its Guid against the one
 * stored in the row and adds it through AddProjectFile. Save writes the projects back in key
 * order. Every public member locks the instance, and nested calls such as
 * RemoveProjectFile(IExplorerProjectFile) into RemoveProjectFile(string) re-enter that lock.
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
    public class ExplorerSolutionFile : ExplorerTurboDataSetFile
    {
        #region Constants

        public const string        FILE_EXTENSION = ".samsln";

        public const string        SOLUTION_NAME_TAG = "SolutionName";

        #endregion


        #region Variables

        /// <summary>
        /// Keys are each project's Name as passed to AddProjectFile. The case-insensitive comparer
        /// makes "Proj" and "proj" the same key, and Values come out sorted by key.
        /// </summary>
        private SortedList<string, IExplorerProjectFile> m_projectFilesByName = new SortedList<string, IExplorerProjectFile>(StringComparer.InvariantCultureIgnoreCase);

        #endregion


        #region Constants

        private const string PROJECTS_TABLE_NAME = "_Projects";

        private const string RELATIVE_FILE_NAME_COLUMN_NAME = "RelativeFileName";

        #endregion


        public ExplorerSolutionFile(string a_name)
            : base(a_name)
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
                try
                {
                    base.Load(a_turboDataSet);

                    // A missing table is not checked here; any exception that follows is caught
                    // below and rewrapped.
                    var projectsTable = a_turboDataSet.getTable(PROJECTS_TABLE_NAME);
                    if (projectsTable.rowCount < 1)
                        return;

                    // Relative names from the rows are combined with this directory; unlike in the
                    // project file, the result is not passed through GetFullPath.
                    var solutionPath = Path.GetDirectoryName(FileName);

                    var idColumnIndex = projectsTable.indexOfColumn(ID_COLUMN_NAME);
                    var relativeFileNameColumnIndex = projectsTable.indexOfColumn(RELATIVE_FILE_NAME_COLUMN_NAME);
                    projectsTable.foreachRowDo((a_rowData) =>
                    {
                        var relativeFileName = a_rowData[relativeFileNameColumnIndex];

                        var fileName = Path.Combine(solutionPath, relativeFileName);

                        var projectName = Path.GetFileNameWithoutExtension(fileName);
                        // The name without extension is checked before the project file is opened,
                        // so a duplicate row fails without reading that file.
                        if (ContainsProjectFile(projectName))
                            throw new InvalidOperationException("The solution contains already a project with the name '" + projectName + "'!");

                        var projectFile = new ExplorerProjectFile(fileName);
                        // Opening the project runs its own "_Main" checks and reads its member
                        // list.
                        projectFile.Load(fileName);

                        // The Guid text in the row must parse, or new Guid throws FormatException,
                        // and it must equal the Guid read from the project file itself.
                        var projectGuid = new Guid(a_rowData[idColumnIndex]);
                        if (!projectFile.Guid.Equals(projectGuid))
                            throw new InvalidDataException("The Guid of the project file '" + projectFile.FileName + "' does not fit to the one stored in the solution file!");

                        AddProjectFile(projectFile);
                    }, /*ignoreFirstRow:*/ false);
                }
                catch (Exception ex)
                {
                    // Every failure, including the checks above, is rethrown as a plain Exception
                    // that carries only the original message.
                    throw new Exception("Could not load solution! Reason: '" + ex.Message + "'");
                }
            }
        }

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            lock (this)
            {
                //  Haupt-TurboDataSetTable erzeugen (wird von Basis-Klasse bereits um Guid und Checksumme ergänzt). 

                base.Save(a_newTurboDataSet);

                //  "Projects"-Tabelle erzeugen. 

                var projectsTable = new CTurboDataTable(PROJECTS_TABLE_NAME);
                projectsTable.addColumn(ID_COLUMN_NAME);
                projectsTable.addColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                var solutionPath = Path.GetDirectoryName(FileName);
                foreach (var projectFile in m_projectFilesByName.Values)
                {
                    var relativeFileName = projectFile.FileName.getRelativePath(solutionPath);
                    // The Guid is written in upper case, the same form the base class uses in
                    // "_Main".
                    projectsTable.addRow(projectFile.Guid.ToString().ToUpperInvariant(), relativeFileName);
                }

                a_newTurboDataSet.addTable(projectsTable);
            }
        }


        //    Implementationen

        public void AddProjectFile(IExplorerProjectFile a_projectFile)
        {
            lock (this)
            {
                // The name clash is checked first, then the Guid clash; both throw
                // ArgumentException and leave the list and IsModified unchanged.
                if (m_projectFilesByName.ContainsKey(a_projectFile.Name))
                    throw new ArgumentException("A project with the name '" + a_projectFile.Name + "' is already part of the solution!");

                // SingleOrDefault cannot find two matches, because this very check keeps the Guids
                // in the list unique.
                var existingProject = m_projectFilesByName.Values.SingleOrDefault((a_existingProject) => a_existingProject.Guid.Equals(a_projectFile.Guid));
                if (existingProject != null)
                    throw new ArgumentException("The project '" + a_projectFile.Name + "' has the same Guid as project '" + existingProject.Name + "'!");

                IsModified = true;

                m_projectFilesByName.Add(a_projectFile.Name, a_projectFile);
            }
        }

        public bool ContainsProjectFile(string a_projectFileName)
        {
            lock (this)
            {
                if (String.IsNullOrEmpty(a_projectFileName))
                    throw new ArgumentNullException("The project file name may not be null or empty!");

                {
                    //  Aus möglichen Dateinamenerweiterung einen expliziten machen. 
                    var baseName = Path.GetDirectoryName(a_projectFileName);
                    // Drops any extension: "sub\Proj.samproj" becomes "sub\Proj". For a bare
                    // "Proj.samproj", GetDirectoryName gives an empty string and Combine returns
                    // "Proj" alone.
                    var fileName = Path.GetFileNameWithoutExtension(a_projectFileName);
                    a_projectFileName = Path.Combine(baseName, fileName);
                }

                // A rooted name, now without its extension, must equal a whole key.
                if (Path.IsPathRooted(a_projectFileName))
                    return m_projectFilesByName.ContainsKey(a_projectFileName);

                // Otherwise the last path segment of each key is compared with the name, ignoring
                // case, so "Proj.samproj" matches a key "PROJ".
                return m_projectFilesByName.Keys.Any((a_existingProjectFileName) => Path.GetFileName(a_existingProjectFileName).Equals(a_projectFileName, StringComparison.InvariantCultureIgnoreCase));
            }
        }

        public ExplorerProjectFile CreateNewProjectFile(string a_projectFileName)
        {
            lock (this)
            {
                // The base constructor throws on a wrong extension and leaves FileName unset when
                // the name has none; AddProjectFile then rejects a clashing name.
                var projectFile = new ExplorerProjectFile(a_projectFileName);

                AddProjectFile(projectFile);

                return projectFile;
            }
        }

        public bool RemoveProjectFile(IExplorerProjectFile a_projectFile)
        {
            lock (this)
            {
                if (a_projectFile == null)
                    throw new ArgumentNullException("The project file may not be null!");

                // The key is derived from the file name without extension, so this finds only
                // projects whose Name equals that part of their file name.
                var projectName = Path.GetFileNameWithoutExtension(a_projectFile.FileName);
                return RemoveProjectFile(projectName);
            }
        }

        public bool RemoveProjectFile(string a_projectName)
        {
            lock (this)
            {
                if (String.IsNullOrEmpty(a_projectName))
                    throw new ArgumentNullException("The project name may not be null or empty!");

                // An unknown name returns false without touching IsModified.
                if (!m_projectFilesByName.ContainsKey(a_projectName))
                    return false;

                IsModified = true;
                m_projectFilesByName.Remove(a_projectName);
                return true;
            }
        }

        public IEnumerable<IExplorerProjectFile>        Projects
        {
            get
            {
                // Returns the sorted list's value collection itself, ordered by name.
                return m_projectFilesByName.Values;
            }
        }

        /// <summary>
        /// Built once from the extension, as a description and pattern joined by "|" for file
        /// dialogs.
        /// </summary>
        public static string        FileDialogFilterString { get; } = "TROVIS Solution File | *" + FILE_EXTENSION;
    }
}
