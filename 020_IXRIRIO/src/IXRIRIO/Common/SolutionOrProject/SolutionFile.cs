/*
 * Older solution format that lists projects by Guid, display name and relative path in a
 * "_Projects" table. The projects are kept in a case-insensitive sorted list keyed by project
 * name. The class that opens a project file is chosen by its extension from a table filled by
 * RegisterProjectFileType, so unless LoadProjectFile is overridden, every extension used in a
 * solution must be registered before Load. Load opens each listed project through LoadProjectFile,
 * checks its Guid against the stored one and adds it with AddProject. Save writes the list back in
 * name order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.Common.Tools;

namespace IXRIRIO.Common.SolutionOrProject
{
    [Obsolete("Use ExplorerSolutionFile instead")]
    public class SolutionFile : SolutionOrProjectFileBase
    {
        #region Constants

        public const string        FILE_EXTENSION  = ".tsln";

        public const string        SOLUTION_NAME_TAG = "SolutionName";

        #endregion
        

        #region Variables

        /// <summary>
        /// AddProject keeps names and Guids unique; Values come out sorted by name.
        /// </summary>
        private SortedList<string, IProjectFile> m_projectsByName = new SortedList<string, IProjectFile>(StringComparer.InvariantCultureIgnoreCase);

        /// <summary>
        /// Maps an extension to a project type. No comparer is given, so keys are compared by the
        /// default string comparer and case matters.
        /// </summary>
        private SortedList<string, Type>  m_supportedProjectFileTypes = new SortedList<string, Type>();

        #endregion


        #region Constants

        private const string PROJECTS_TABLE_NAME = "_Projects";

        private const string DISPLAY_NAME_COLUMN_NAME = "DisplayName";

        private const string RELATIVE_FILE_NAME_COLUMN_NAME = "RelativeFileName";

        #endregion


        public SolutionFile(string a_name) : base(a_name)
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

                    var projectsTable = a_turboDataSet.getTable(PROJECTS_TABLE_NAME);
                    // A missing table is not checked here; the resulting exception surfaces
                    // through the catch below.
                    if (projectsTable.rowCount < 1)
                        return;

                    var solutionPath = Path.GetDirectoryName(FileName);

                    var idColumnIndex = projectsTable.indexOfColumn(ID_COLUMN_NAME);
                    var relativeFileNameColumnIndex = projectsTable.indexOfColumn(RELATIVE_FILE_NAME_COLUMN_NAME);
                    projectsTable.foreachRowDo((a_rowData) =>
                    {
                        var relativeFileName = a_rowData[relativeFileNameColumnIndex];

                        var fileName = Path.Combine(solutionPath, relativeFileName);

                        var projectName = Path.GetFileNameWithoutExtension(fileName);
                        // Exact key lookup, ignoring case, made before the file is opened so that
                        // a duplicate row fails early.
                        if (ContainsProjectWithName(projectName))
                            throw new InvalidOperationException("The solution contains already a project with the name '" + projectName + "'!");

                        var projectFile = LoadProjectFile(fileName);

                        // The row's Guid must parse and must equal the Guid read from the opened
                        // project.
                        var projectGuid = new Guid(a_rowData[idColumnIndex]);
                        if (!projectFile.Guid.Equals(projectGuid))
                            throw new InvalidDataException("The Guid of the project file '" + projectFile.FileName + "' does not fit to the one stored in the solution file!");

                        AddProject(projectFile);
                    }, /*ignoreFirstRow:*/ false);
                }
                catch (Exception ex)
                {
                    // Every failure ends up as a plain Exception that holds only the original
                    // message.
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
					// DisplayName is written from project.Name, but Load does not read it; on load
					// the name comes from the file name instead.
					projectsTable.addColumn(DISPLAY_NAME_COLUMN_NAME);
	                projectsTable.addColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                var solutionPath = Path.GetDirectoryName(FileName);
				foreach (var project in m_projectsByName.Values)
                {
                    var relativeFileName = project.FileName.getRelativePath(solutionPath);
					// Three values per row, in the order the columns were just added.
					projectsTable.addRow(project.Guid.ToString().ToUpperInvariant(), project.Name, relativeFileName);
                }

				a_newTurboDataSet.addTable(projectsTable);
			}
		}


        //    Implementationen

        public void AddProject(IProjectFile a_project)
        {
            lock (this)
            {
                // The name is checked first, then the Guid; either clash throws ArgumentException
                // before anything changes.
                if (m_projectsByName.ContainsKey(a_project.Name))
                    throw new ArgumentException("A project with the name '" + a_project.Name + "' is already part of the solution!");

                var existingProject = m_projectsByName.Values.SingleOrDefault((a_existingProject) => a_existingProject.Guid.Equals(a_project.Guid));
                if (existingProject != null)
                    throw new ArgumentException("The project '" + a_project.Name + "' has the same Guid as project '" + existingProject.Name + "'!");
			    
			    IsModified = true;

                m_projectsByName.Add(a_project.Name, a_project);
            }
        }

        public bool ContainsProjectWithName(string a_projectName)
        {
            lock (this)
            {
                return m_projectsByName.ContainsKey(a_projectName);
            }
        }

        protected virtual IProjectFile LoadProjectFile(string a_fullProjectFileName)
        {
            var fileExtension = Path.GetExtension(a_fullProjectFileName);
            // The extension is taken with its dot and must match a registered key exactly, so
            // ".abc" and ".ABC" are different keys.
            if (!m_supportedProjectFileTypes.ContainsKey(fileExtension))
                throw new ArgumentException("Unknown project file extension '" + fileExtension + "'!");

            // The registered type needs a public constructor that takes the file name as its only
            // argument, and it must implement IProjectFile or the cast throws.
            var projectFile = (IProjectFile)Activator.CreateInstance(m_supportedProjectFileTypes[fileExtension], a_fullProjectFileName);
            projectFile.Load(a_fullProjectFileName);

            return projectFile;
        }

        public void RegisterProjectFileType(string a_projectFileTypeExtension, Type a_projectFileType)
        {
            // A second registration for the same extension is ignored, so the first type stays in
            // place.
            if (!m_supportedProjectFileTypes.ContainsKey(a_projectFileTypeExtension))
                m_supportedProjectFileTypes.Add(a_projectFileTypeExtension, a_projectFileType);
        }

        public bool RemoveProject(string a_projectName)
        {
            lock (this)
            {
                // An unknown name returns false and leaves IsModified as it is.
                if (!m_projectsByName.ContainsKey(a_projectName))
                    return false;

                IsModified = true;

                m_projectsByName.Remove(a_projectName);
                return true;
            }
        }


        public IEnumerable<IProjectFile>        Projects
        {
            get
            {
                return m_projectsByName.Values;
            }
        }

        public IEnumerable<Type>                SupportedProjectFileTypes
        {
            get
            {
                // The registered types, in extension key order.
                return m_supportedProjectFileTypes.Values;
            }
        }

        public static string        FileDialogFilterString { get; } = "TROVIS Solution File | *" + FILE_EXTENSION;
    }
}
