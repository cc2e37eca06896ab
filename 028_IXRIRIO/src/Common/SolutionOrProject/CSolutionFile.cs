using System;
using System.IO;
using System.Collections.Generic;

using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
	/// <summary>
	/// Base class for solutions.
	/// </summary>
	public abstract class CSolutionFile : CSolutionOrProjectFileBase
	{
		public const string SOLUTION_NAME_TAG = "SolutionName";

		private const string PROJECTS_TABLE_NAME = "_Projects";
		private const string DISPLAY_NAME_COLUMN_NAME = "DisplayName";
		private const string RELATIVE_FILE_NAME_COLUMN_NAME = "RelativeFileName";



		//==================================
		#region Construction & Destruction
		/// <summary>
		/// Default constructor
		/// </summary>
		/// <param name="a_name">Name of the solution.</param>
		public CSolutionFile(string a_name)
			:
			base(a_name)
		{
		}
		#endregion Construction & Destruction
		//==================================



		//==================================
		#region Methods
		/// <summary>
		/// Loads all solutions and their projects.
		/// </summary>
		/// <param name="a_turboDataSet"></param>
		protected override void load(CTurboDataSet a_turboDataSet)
		{
			// The whole load runs under the object's own lock, which the add and contains methods
			// also take. Those calls from the lambda re-enter the lock on the same thread.
			lock (this)
			{
				// Every failure, including a bad checksum, is wrapped in a plain Exception. Only
				// the message is kept; the type and stack trace are lost.
				try
				{
					// process main table contents
					base.load(a_turboDataSet);

					// process solution specific content
					CTurboDataTable projectsTable = a_turboDataSet.getTable(PROJECTS_TABLE_NAME);

					// is there something?
					if (projectsTable.rowCount < 1)
						return;

					// do cache script data
					string solutionPath = Path.GetDirectoryName(this.fileName);

					int idColumnIndex = projectsTable.indexOfColumn(ID_COLUMN_NAME);
					int displayNameColumnIndex = projectsTable.indexOfColumn(DISPLAY_NAME_COLUMN_NAME);
					int relativeFileNameColumnIndex = projectsTable.indexOfColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

					projectsTable.foreachRowDo(rowData =>
						{
							string relativeFileName = rowData[relativeFileNameColumnIndex];
							string fullProjectFilename = Path.Combine(solutionPath, relativeFileName);

							// check if a project with the name is already part of the solution
							string projectName = Path.GetFileNameWithoutExtension(fullProjectFilename);
							if (this.containsProjectWithName(projectName))
								throw new InvalidOperationException("The solution contains already a project with the name '" + projectName + "'!");

							// load it
							IProjectFile project = this.loadProjectFile(fullProjectFilename);

							// add loaded project to my project list
							if (this.addProject(project) == false)
								throw new InvalidOperationException("Could not add project to solution");
						}, false);
				}
				catch (Exception ex)
				{
					throw new Exception("Could not load solution! Reason: '" + ex.Message + "'");
				}
			}
		}

		/// <summary>
		/// Saves the solution and its projects.
		/// </summary>
		/// <param name="a_newTurboDataSet"></param>
		protected override void save(CTurboDataSet a_newTurboDataSet)
		{
			// The project rows are written in SortedList order, which is by name ignoring case, so
			// the output order does not depend on the order projects were added.
			lock (this)
			{
				// save main table contents
				base.save(a_newTurboDataSet);

				// process solution specific content                
				CTurboDataTable projectsTable = new CTurboDataTable(PROJECTS_TABLE_NAME);
				projectsTable.addColumn(ID_COLUMN_NAME);
				projectsTable.addColumn(DISPLAY_NAME_COLUMN_NAME);
				projectsTable.addColumn(RELATIVE_FILE_NAME_COLUMN_NAME);

				// Project paths are stored relative to the solution directory. Loading combines
				// them with the same directory.
				string solutionPath = Path.GetDirectoryName(this.fileName);

				// add all known projects to data set
				foreach (IProjectFile project in this.m_projectsByName.Values)
				{
					// get project relative path
					string relativeFileName = CFileTool.getRelativePath(project.fileName, solutionPath);

					// The columns are written in this order: ID, DisplayName, RelativeFileName.
					// The GUID is written in upper case, matching the format of the main table.
					projectsTable.addRow(new string[]
					{
						project.guid.ToString().ToUpperInvariant(),
						project.name,
						relativeFileName,
					});
				}

				a_newTurboDataSet.addTable(projectsTable);
			}
		}
		/// <summary>
		/// Loads the specified project file.
		/// </summary>
		protected abstract IProjectFile loadProjectFile(string a_fullProjectFileName);

		/// <summary>
		/// Tries to add the specified project.
		/// </summary>
		/// <param name="a_project">IProject to be added to solution</param>
		/// <returns>Returns true if the solution did not contain the project and it was successfully added. Otherwise false.</returns>
		public bool addProject(IProjectFile a_project)
		{
			lock (this)
			{
				// Names are compared ignoring case. A null name would throw.
				if (m_projectsByName.ContainsKey(a_project.name) == true)
					return (false);
				this.isModified = true;
				m_projectsByName.Add(a_project.name, a_project);
				return (true);
			}
		}

		/// <summary>
		/// Checks if a project with the specified name is part of the solution or not.
		/// </summary>
		/// <param name="a_projectName">Project name</param>
		/// <returns>Returns true if a project with the Project name is part of the solution. Otherwise false.</returns>
		public bool containsProjectWithName(string a_projectName)
		{
			lock (this)
			{
				return (m_projectsByName.ContainsKey(a_projectName));
			}
		}

		/// <summary>
		/// Tries to remove the project of the solution with the specified name.
		/// </summary>
		/// <param name="a_projectName">Project name.</param>
		/// <returns>Returns true if a project with the specified project name was found and it was removed from solution. Otherwise false.</returns>
		public bool removeProject(string a_projectName)
		{
			lock (this)
			{
				if (m_projectsByName.ContainsKey(a_projectName) == false)
					return (false);

				this.isModified = true;
				m_projectsByName.Remove(a_projectName);

				return (true);
			}
		}
		#endregion



		//==================================
		#region Properties
		/// <summary>
		/// Projects contained within the solution.
		/// Note: At the moment the only thing you can do with IProject implementation is to use it's name.
		/// Later there can be project specific handling.
		/// </summary>
		public IEnumerable<IProjectFile> Projects
		{
			get
			{
				// This returns the live collection, not a copy. Enumerating it while another
				// thread adds or removes projects is not covered by the lock.
				return (this.m_projectsByName.Values);
			}
		}

		/// <summary>
		/// List of projects with their names.
		/// </summary>
		private SortedList<string, IProjectFile> m_projectsByName = new SortedList<string, IProjectFile>(StringComparer.InvariantCultureIgnoreCase);
		#endregion Properties
		//==================================
	}
}
