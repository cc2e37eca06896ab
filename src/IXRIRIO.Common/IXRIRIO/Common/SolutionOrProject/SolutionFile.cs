/*
 * A solution file that lists project files. Projects are kept in memory by name, and saving adds a
 * _Projects table with each project's Guid, name and path relative to the solution directory.
 * Loading reads that table back, resolves each path against the solution directory, and creates
 * the project object through the type registered for its file extension. It then loads the
 * project, checks its Guid against the stored one and adds it. Project types must be registered
 * with RegisterProjectFileType before load runs. Members that touch the project list lock on the
 * instance, and adding or removing a project sets IsModified.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.Common.Tools;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{

    public class SolutionFile : SolutionOrProjectFileBase
    {
        #region constants, fields

        public const string FILE_EXTENSION = ".tsln";
        public const string SOLUTION_NAME_TAG = "SolutionName";

        /// <summary>
        /// Keys are case-insensitive, so "App" and "app" count as the same project. Save writes
        /// rows in this sorted order.
        /// </summary>
        private readonly SortedList<string, IProjectFile> m_projectsByName =
            new SortedList<string, IProjectFile>(StringComparer.InvariantCultureIgnoreCase);

        private const string PROJECTS_TABLE_NAME = "_Projects";
        private const string DISPLAY_NAME_COLUMN_NAME = "DisplayName";
        private const string RELATIVE_FILE_NAME_COLUMN_NAME = "RelativeFileName";
        /// <summary>
        /// Maps a file extension, including its dot, to the IProjectFile type created for it. Keys
        /// use the default string comparer, so the extension's case must match the registered one.
        /// </summary>
        private readonly SortedList<string, Type> m_supportedProjectFileTypes = new SortedList<string, Type>();

        /// <summary>
        /// Text in the "description | pattern" form that file dialogs use, with the pattern built
        /// from FILE_EXTENSION.
        /// </summary>
        public static string FileDialogFilterString { get; } = "ZENVITEC Solution File | *" + FILE_EXTENSION;

        #endregion Fields constants, fields

        #region construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SolutionFile"/> class.
        /// </summary>
        /// <param name="a_name">The name of the solution file.</param>
        public SolutionFile(string a_name)
            : base(a_name)
        { }

        #endregion Construction construction

        #region properties

        /// <summary>
        /// Gets the projects.
        /// </summary>
        /// <value>The projects.</value>
        public IEnumerable<IProjectFile> Projects => m_projectsByName.Values;

        /// <summary>
        /// Gets the supported project file types.
        /// </summary>
        /// <value>The supported project file types.</value>
        public IEnumerable<Type> SupportedProjectFileTypes => m_supportedProjectFileTypes.Values;

        /// <summary>
        /// Returns a constant, so it already gives the right value when the base constructor calls
        /// it to check the extension.
        /// </summary>
        public override string fileExtension => FILE_EXTENSION;

        #endregion Properties properties

        #region methods

        public override string GetFileDialogFilterString()
        {
            return FileDialogFilterString;
        }

        protected override void load(CTurboDataSet a_turboDataSet)
        {
            lock (this)
            {
                try
                {
                    // Sets Guid and fails if the main table is missing. If the _Projects table is
                    // then empty, no projects are added.
                    base.load(a_turboDataSet);

                    var table = a_turboDataSet.getTable(PROJECTS_TABLE_NAME);
                    if (table.rowCount < 1)
                    {
                        return;
                    }

                    var solutionPath = Path.GetDirectoryName(fileName);

                    int idColumnIndex = table.indexOfColumn(ID_COLUMN_NAME);
                    int relativeFileNameColumnIndex = table.indexOfColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                    // Example: solution C:\S\My.tsln and stored path P\a.tprj give C:\S\P\a.tprj
                    // and project name "a". The DisplayName column is not read; the name comes
                    // from the file name.
                    table.foreachRowDo(rowData =>
                    {
                        var relativeProjectFileName = rowData[relativeFileNameColumnIndex];
                        var fullProjectFileName = Path.Combine(solutionPath, relativeProjectFileName);
                        var projectName = Path.GetFileNameWithoutExtension(fullProjectFileName);

                        if (ContainsProjectWithName(projectName))
                        {
                            throw new InvalidOperationException("The solution contains already a project with the name '" +
                                                                projectName + "'!");
                        }

                        // Rows handled before a failing row stay added, since the catch below does
                        // not undo them.
                        var projectFile = LoadProjectFile(fullProjectFileName);
                        var solutionProjectGuid = new Guid(rowData[idColumnIndex]);

                        if (!projectFile.Guid.Equals(solutionProjectGuid))
                        {
                            throw new InvalidDataException("The Guid of the project file '" + projectFile.fileName +
                                                           "' does not fit to the one stored in the solution file!");
                        }

                        // AddProject locks on the same instance. Monitor locks are reentrant, so
                        // this does not block, and AddProject also rejects a Guid already used by
                        // another project.
                        AddProject(projectFile);
                    }, false);
                }
                catch (Exception e)
                {
                    // Every failure, including those from the project loads, becomes a plain
                    // Exception whose text embeds the original message.
                    throw new Exception("Could not load solution! Reason: '" + e.Message + "'");
                }
            }
        }

        protected override void save(CTurboDataSet a_newTurboDataSet)
        {
            lock (this)
            {
                base.save(a_newTurboDataSet);

                var projectsTable = new CTurboDataTable(PROJECTS_TABLE_NAME);
                projectsTable.addColumn(ID_COLUMN_NAME);
                projectsTable.addColumn(DISPLAY_NAME_COLUMN_NAME);
                projectsTable.addColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

                // Paths are stored relative to the solution directory via
                // CFileTool.getRelativePath, with backslashes, which is the form load combines
                // again.
                var path = Path.GetDirectoryName(fileName);

                foreach (var project in m_projectsByName.Values)
                {
                    var relativePath = CFileTool.getRelativePath(project.fileName, path);
                    projectsTable.addRow(new[]
                    {
                        project.Guid.ToString().ToUpperInvariant(),
                        project.Name,
                        relativePath
                    });
                }

                a_newTurboDataSet.addTable(projectsTable);
            }
        }

        /// <summary>
        /// Adds the project.
        /// </summary>
        /// <param name="a_project">The project.</param>
        public void AddProject(IProjectFile a_project)
        {
            lock (this)
            {
                if (m_projectsByName.ContainsKey(a_project.Name))
                {
                    throw new ArgumentException("A project with the name '" + a_project.Name +
                                                "' is already part of the solution!");
                }

                // Name and Guid are both kept unique, so at most one existing project can match
                // here and SingleOrDefault does not throw.
                var equalGuidProject = m_projectsByName.Values.SingleOrDefault(a_existingProject =>
                    a_existingProject.Guid.Equals(a_project.Guid));
                if (equalGuidProject != null)
                {
                    throw new ArgumentException("The project '" + a_project.Name + "' has the same Guid as project '" +
                                                equalGuidProject.Name + "'!");
                }

                // Both checks above come first, so a rejected project leaves IsModified and the
                // list unchanged.
                IsModified = true;
                m_projectsByName.Add(a_project.Name, a_project);
            }
        }

        /// <summary>
        /// Answers whether a project contains with the specified Project name.
        /// </summary>
        /// <param name="a_projectName">Name of the project.</param>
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
            if (!m_supportedProjectFileTypes.ContainsKey(fileExtension))
            {
                throw new ArgumentException("Unknown project file extension '" + fileExtension + "'!");
            }

            // The registered type needs a public constructor that takes the full file name as a
            // string, like ProjectFile's, and must implement IProjectFile. load then reads the
            // file.
            var projectFile = (IProjectFile)Activator.CreateInstance(m_supportedProjectFileTypes[fileExtension],
                a_fullProjectFileName);
            projectFile.load(a_fullProjectFileName);
            return projectFile;
        }

        /// <summary>
        /// Registers the type of the project file.
        /// </summary>
        /// <param name="a_projectFileTypeExtension">The project file type extension.</param>
        /// <param name="a_projectFileType">Type of the project file.</param>
        public void RegisterProjectFileType(string a_projectFileTypeExtension, Type a_projectFileType)
        {
            // The first registration for an extension wins; later ones for the same extension are
            // ignored without error.
            if (!m_supportedProjectFileTypes.ContainsKey(a_projectFileTypeExtension))
            {
                m_supportedProjectFileTypes.Add(a_projectFileTypeExtension, a_projectFileType);
            }
        }

        /// <summary>
        /// Removes the project with the specified name.
        /// </summary>
        /// <param name="a_projectName">Name of the project which should be removed.</param>
        /// <returns>True if the project has been removed successfully, false if not. 
        /// In the last case the project is not part of this solution file.</returns>
        public bool RemoveProject(string a_projectName)
        {
            lock (this)
            {
                if (!m_projectsByName.ContainsKey(a_projectName))
                {
                    return false;
                }

                // IsModified is only set when a project was actually removed.
                IsModified = true;
                m_projectsByName.Remove(a_projectName);
                return true;
            }
        }

        #endregion Methods methods
    }
}
