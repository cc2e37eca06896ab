using System;
using System.IO;
using System.Collections.Generic;

using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;

namespace IXRIRIO.Common.SolutionOrProject
{
	/// <summary>
	/// Base class for <see cref="CProjectFile"/> and <see cref="CSolutionFile"/>
	/// </summary>
	[System.Diagnostics.DebuggerDisplay("{name}")]
	public abstract class CSolutionOrProjectFileBase : CTurboDataSetFileBase
	{
		protected const string MAIN_TABLE_NAME = "_Main";

		protected const string COMMENT_COLUMN_NAME = "Comment";
		protected const string ID_COLUMN_NAME = "ID";
		protected const string VALUE_COLUMN_NAME = "Value";

		protected const string GUID_TOKEN = "Guid";



		//==========================
		#region Construction & Destruction
		/// <summary>
		/// Default constructor.
		/// </summary>
		public CSolutionOrProjectFileBase(string a_fileName)
		{
			// Both null and empty names are reported as ArgumentNullException.
			if (string.IsNullOrEmpty(a_fileName))
				throw new ArgumentNullException("The name may not be null or empty!");

			// A name with no extension counts as a plain name: fileName and path stay unset, and
			// only name and guid are filled in.
			string fileExtension = Path.GetExtension(a_fileName);
			if(!string.IsNullOrEmpty(fileExtension))
			{
				// This virtual property is read during construction, so a subclass override runs
				// before the subclass constructor has run.
				if (string.Compare(fileExtension, this.fileExtension, true) != 0)
					throw new ArgumentException("The file name '" + a_fileName + "' has the wrong file extension (expected: '" + this.fileExtension + "')!");
				this.fileName = Path.GetFullPath(a_fileName);
				this.path = Path.GetDirectoryName(this.fileName);
			}
			this.name = Path.GetFileNameWithoutExtension(a_fileName);
			// A fresh GUID is made for new objects. load replaces it with the stored one.
			this.guid = Guid.NewGuid();
		}
		#endregion



		//==========================
		#region Methods
		/// <summary>
		/// <see cref="CTurboDataSetFileBase.load(CTurboDataSet)"/>
		/// </summary>
		protected override void load(CTurboDataSet a_turboDataSet)
		{
			// process common table
			CTurboDataTable mainTable = a_turboDataSet.getTable(MAIN_TABLE_NAME);
			if (mainTable == null)
				throw new InvalidDataException(String.Format("Cannot load '{0}' table!", MAIN_TABLE_NAME));

			// collect as dictionary
			IDictionary<string, string> mainTableContent = mainTable.loadContentToDictionary(CSolutionOrProjectFileBase.ID_COLUMN_NAME, CSolutionOrProjectFileBase.VALUE_COLUMN_NAME);

			// parse the mandatory settings
			if (!mainTableContent.ContainsKey(GUID_TOKEN))
				throw new Exception("The solution or project file must contain a 'Guid' entry in the main table!");
			// A GUID in the wrong format makes the Guid constructor throw FormatException.
			this.guid = new Guid(mainTableContent[GUID_TOKEN]);

			// give descendants chance to get their parameters
			this.onMainTableContentLoading(mainTableContent);
		}

		/// <summary>
		/// <see cref="CTurboDataSetFileBase.onLoaded()"/>
		/// </summary>
		protected override void onLoaded()
		{
			base.onLoaded();
			// Clears the modified flag that addProject set while loading, so a freshly loaded file
			// does not show as changed.
			this.isModified = false;
		}

		/// <summary>
		/// <see cref="CTurboDataSetFileBase.onSaved()"/>
		/// </summary>
		protected override void onSaved()
		{
			base.onSaved();
			this.isModified = false;
		}

		/// <summary>
		/// <see cref="CTurboDataSetFileBase.save(CTurboDataSet)"/>
		/// </summary>
		/// <param name="a_newTurboDataSet"></param>
		protected override void save(CTurboDataSet a_newTurboDataSet)
		{
			CTurboDataTable mainTable = new CTurboDataTable(MAIN_TABLE_NAME);

			// add all necessary columns
			mainTable.addColumn(CSolutionOrProjectFileBase.ID_COLUMN_NAME);
			// Only the ID and Value columns are written. The Comment column constant is not used
			// here.
			mainTable.addColumn(CSolutionOrProjectFileBase.VALUE_COLUMN_NAME);

			// add main table entries
			IDictionary<string, string> mainTableContent = new Dictionary<string, string>()
			{
				{GUID_TOKEN, this.guid.ToString().ToUpperInvariant()},
			};

			// aquire others contents
			this.onMainTableContentSaving(mainTableContent);

			// turn the content into rows
			mainTable.saveContentFromDictionary(mainTableContent, CSolutionOrProjectFileBase.ID_COLUMN_NAME, CSolutionOrProjectFileBase.VALUE_COLUMN_NAME);

			// add table to turbo data set
			a_newTurboDataSet.addTable(mainTable);
		}

		/// <summary>
		/// Returns the content of the file dialog filter string (like "XML Files (*.xml)|*.xml|All files (*.*)|*.*") 
		/// </summary>
		public abstract string getFileDialogFilterString();

		/// <summary>
		/// Gets called by <see cref="CSolutionOrProjectFileBase.load(CTurboDataSet)"/> when the main content is loaded.
		/// This is the chance to get additional values that are saved to the main table by the instances of this class.
		/// </summary>
		protected virtual void onMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
		{
		}

		/// <summary>
		/// Gets called by <see cref="CSolutionOrProjectFileBase.save(CTurboDataSet)"/> when the main content of the underlying <see cref="CTurboDataSet"/> is saved.
		/// This is the chance to save additional values that should be saved to the main table by the instances of this class.
		/// </summary>
		protected virtual void onMainTableContentSaving(IDictionary<string, string> a_mainTableContent)
		{
		}
		#endregion



		//==========================
		#region Events
		/// <summary>
		/// Gets called when the value of the property <see cref="CSolutionOrProjectFileBase.isModified"/> changes
		/// </summary>
		public event EventHandler IsModifiedChanged;
		#endregion
		//==========================



		//==========================
		#region Properties
		/// <summary>
		/// The <see cref="Guid"/> of the solution or project file
		/// </summary>
		public Guid guid { get; protected set; }

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.isModified"/>
		/// </summary>
		public bool isModified
		{
			get
			{
				return (this.m_isModified);
			}
			protected set
			{
				if (value != this.m_isModified)
				{
					this.m_isModified = value;

					if (this.IsModifiedChanged != null)
						this.IsModifiedChanged(this, EventArgs.Empty);
				}
			}
		}
		private bool m_isModified = false;

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.name"/> 
		/// </summary>
		public string name { get; }

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.path"/> 
		/// </summary>
		public string path { get; }
		#endregion
		//==========================
	}
}
