/*
 * Holds the first communication parameter list ever supplied plus a current one, and reads or
 * writes cells in the COMMANDS table of a bootloader database XML named by the lists'
 * databasefilename entry. Before a write, if the current and original filenames match, the file is
 * copied into an application data folder and the current list is pointed at the copy, so the
 * original file is not written. One loaded dataset is cached per filename and shared by reads and
 * writes, and it is saved only when a cell actually changed. Results and an "ERR" marker travel
 * back inside the request objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.FLoad2BaseLib
{
	/// <summary>
	/// Derived classes supply the file name for the database copy and the default cycle times; the
	/// database methods find their file only through the list set by setCommParamsList.
	/// </summary>
	public abstract class CBootloaderValueSetter
	{
		#region constants

		public const string C_Baud = "baud";
		public const string C_Databasefilename = "databasefilename";
		public const string C_Devicetype = "devicetype";
		public const string C_Disableautocommunicationparameterdetection = "disableautocommunicationparameterdetection";
		public const string C_Maxerrorretries = "maxerrorretries";
		public const string C_Reopen = "reopen";
		public const string C_StandardCommandsTimeout = "standardCommandsTimeout";
		public const string C_CommandsBootloaderDatabase = "COMMANDS";

		#endregion

		#region types
		/// <summary>
		/// One cell request: commandColumn picks the row as "column=value" or as a bare value
		/// matched against the ID column, selectedColumn names the cell's column, value carries the
		/// new or read text, and error is set to "ERR" on failure and never cleared here.
		/// </summary>
		public class RequestBootloaderDatabase
		{
			public string commandColumn { get; set; }
			public string selectedColumn { get; set; }
			public string value { get; set; }
			public string error { get; set; }
		}
		#endregion

		#region member variables

		/// <summary>
		/// Filled once from the first list passed to setCommParamsList and never modified
		/// afterwards, so the original database filename stays known.
		/// </summary>
		private SortedList<string, string> m_OrigList;
		/// <summary>
		/// Working list; its databasefilename entry is redirected to the application data copy once
		/// a write has happened.
		/// </summary>
		private SortedList<string, string> m_CurrentList;

		#endregion

		#region properties
		protected abstract string GetBootLoaderFileName { get; }
		protected abstract int GetDefaultCycleReadDeviceDescription { get; }
		protected abstract int GetDefaultCycleReadDeviceDescriptionInBootloaderModus { get; }
		public int cycleReadDeviceDescription { get; set; }
		public int cycleReadDeviceDescriptionInBootloaderModus { get; set; }
		/// <summary>
		/// Null when no list is set or the key is missing; comparing this with the current filename
		/// decides whether a copy is needed.
		/// </summary>
		public string origBootloaderDatabaseFilename
		{
			get
			{
				if (m_OrigList == null || !m_OrigList.ContainsKey(C_Databasefilename))
					return null;
				else
					return m_OrigList[C_Databasefilename];
			}
		}

		public string currentBootloaderDatabaseFilename
		{
			get
			{
				if (m_CurrentList == null || !m_CurrentList.ContainsKey(C_Databasefilename))
					return null;
				else
					return m_CurrentList[C_Databasefilename];
			}
		}

		/// <summary>
		/// The CommunicationList of the IXRIRIO-Programm
		/// </summary>
		public SortedList<string, string> OrigCommunicationList => copySortList(m_OrigList);
		/// <summary>
		/// The modified CommunicationList which must be a 
		/// Memberfield of the derived class 
		/// and which is read via the Property CurrentCommunicationList
		/// </summary>
		public SortedList<string, string> CurrentCommunicationList => copySortList(m_CurrentList);

		#endregion

		#region events

		public event EventHandler ValuesChanged;

		#endregion

		#region private - member methods

		/// <summary>
		/// Entry-by-entry copy that turns null into an empty list; the public list properties
		/// return such a copy on every read, so callers can't alter the stored lists through them.
		/// </summary>
		private SortedList<string, string> copySortList(SortedList<string, string> a_list)
		{
			SortedList<string, string> copy = new SortedList<string, string>();
			if (a_list != null)
				foreach (var key in a_list)
					copy.Add(key.Key, key.Value);

			return copy;
		}
		/// <summary>
		/// Creates the folder under the user's application data directory if absent; any failure
		/// yields null instead of an exception.
		/// </summary>
		private string getPathAppData()
		{
			try
			{
				string pathAppData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
					"IXRIRIO AG\\F-LoadLib");
				if (!Directory.Exists(pathAppData))
					Directory.CreateDirectory(pathAppData);
				return pathAppData;
			}
			catch { return null; }
		}

		/// <summary>
		/// extracts a command and value from the string <paramref name="a_command"/> with format: "xyz=abc".
		/// If <paramref name="a_command"/> doesn't contain the delimiter, Command is empty and Value contains the complete string.
		/// </summary>
		private (string Command, string Value) ExtractCommand(string a_command)
		{
			// Example: "ID=12" gives ("ID", "12") and "12" gives ("", "12"); "a=b=c" splits into
			// three parts and also falls through, to the empty command with the untrimmed whole
			// string as value.
			string[] aSplittedCommand = a_command.Split('=');
			if (aSplittedCommand.Length == 2)
			{
				return (aSplittedCommand[0].Trim(), aSplittedCommand[1].Trim());
			}

			return ("", a_command);
		}

		/// <summary>
		/// Overwrites any earlier copy with the original file and points the current list at it;
		/// returns true without copying when the original list is null or its filename is empty,
		/// and false when the folder is unavailable or any step throws.
		/// </summary>
		private bool createCopyBootloaderDatabase()
		{
			try
			{
				string pathAppData = getPathAppData();
				if (string.IsNullOrEmpty(pathAppData))
					return false;

				string destFileName = Path.Combine(pathAppData, GetBootLoaderFileName);
				string sourceFileName = m_OrigList != null ? m_OrigList[C_Databasefilename] : null;

				if (!string.IsNullOrEmpty(sourceFileName))
				{
					File.Copy(sourceFileName, destFileName, true);
					m_CurrentList[C_Databasefilename] = destFileName;
				}

				return true;
			}
			catch { }
			return false;
		}

		private string m_loadedXML = "";
		private CTurboDataSet m_ds;
		/// <summary>
		/// Re-reads the XML only when nothing is cached or a different filename is asked for;
		/// otherwise the same in-memory dataset is returned, including cells already changed
		/// through it.
		/// </summary>
		private CTurboDataSet loadDatabase(string a_fileName)
		{
			if (m_ds == null || a_fileName != m_loadedXML)
			{
				m_ds = new CTurboDataSet();
				m_ds.readXml(a_fileName);
				m_loadedXML = a_fileName;
			}
			return m_ds;
		}
		/// <summary>
		/// Finds the row whose key column holds the request's value and returns its cell in
		/// a_SelectedColumn; yields false with an empty result when there is no table or any step
		/// throws.
		/// </summary>
		private bool getValueFromBootloaderDatabase(string a_CommandColumn, string a_SelectedColumn, out string a_Result)
        {
			a_Result = "";
			try
			{
				CTurboDataSet ds = loadDatabase(currentBootloaderDatabaseFilename);
				if (ds != null)
				{
					CTurboDataTable tab = ds.getTable(C_CommandsBootloaderDatabase);
					if (tab != null)
					{
						var cmd = ExtractCommand(a_CommandColumn);
						// A bare value is matched against the ID column, so "7" means ID=7.
						int commandIndex = tab.indexOfColumn(String.IsNullOrEmpty(cmd.Command) ? "ID" : cmd.Command);
						int CommandColumn = tab.indexOfColumn(a_SelectedColumn);
						string[] row = tab.findRow(commandIndex, cmd.Value); // find the row with the given command
						a_Result = row[CommandColumn];

						return true;
					}
				}
			}
			catch { }

			return false;
		}
		/// <summary>
		/// Returns 1 when the cell was changed, 0 when there is no table, no matching row or the
		/// value is already equal, and -1 when any step throws; the caller adds up the 1s to decide
		/// whether to save.
		/// </summary>
		private int setValueFromBootloaderDatabase(CTurboDataSet a_ds, string a_CommandColumn, string a_SelectedColumn, string a_NewValue)
		{
			try
			{
				CTurboDataTable tab = a_ds.getTable(C_CommandsBootloaderDatabase);
				if (tab != null)
				{
					var cmd = ExtractCommand(a_CommandColumn);
					int keyIndex = tab.indexOfColumn(String.IsNullOrEmpty(cmd.Command) ? "ID" : cmd.Command);
					int colIndex = tab.indexOfColumn(a_SelectedColumn);
					int rowIndex = tab.findRowIndex(keyIndex, cmd.Value); // find the row with the given command
					if (rowIndex >= 0)
					{
						string[] row = tab.getRow(rowIndex);

						string OrigValue = row[colIndex];

						if (OrigValue != a_NewValue)
						{
							tab.setItem(colIndex, rowIndex, a_NewValue);
							return 1; // 1 value wurde neu gesetzt
						}
					}
				}
				return 0;
			}
            catch { }
			return -1;
        }
		#endregion

		#region public - member methods
		public bool triggerToSetValues()
        {
			if (ValuesChanged != null)
			{
				ValuesChanged(this, new EventArgs());
				return true;
			}

			return false;
		}
		/// <summary>
		/// Null arguments fall back to the derived class defaults, each independently; for example,
		/// (500, null) gives 500 and the bootloader-mode default.
		/// </summary>
		public virtual void setCycleReadDeviceDescription(int? a_cycleReadDeviceDescriptionInMS = null, int? a_cycleReadDeviceDescriptionInBootloaderModusInMS = null)
		{
			cycleReadDeviceDescription = a_cycleReadDeviceDescriptionInMS.HasValue
				? a_cycleReadDeviceDescriptionInMS.Value
				: GetDefaultCycleReadDeviceDescription;

			cycleReadDeviceDescriptionInBootloaderModus = a_cycleReadDeviceDescriptionInBootloaderModusInMS.HasValue
				? a_cycleReadDeviceDescriptionInBootloaderModusInMS.Value
				: GetDefaultCycleReadDeviceDescriptionInBootloaderModus;
		}
		/// <summary>
		/// The copy is made before loading, so the dataset is read from and saved to the copy.
		/// Failed requests get "ERR" while the rest are still applied, and the file is saved once
		/// at the end, only if at least one cell changed; exceptions from copying, loading or
		/// saving are swallowed.
		/// </summary>
		public virtual void setValueInBootloaderDatabase(List<RequestBootloaderDatabase> a_list)
		{
			try
			{
				// create Temp-Bootloaderdatenbank when original file is used
				if (currentBootloaderDatabaseFilename == origBootloaderDatabaseFilename)
					createCopyBootloaderDatabase();

				CTurboDataSet ds = loadDatabase(currentBootloaderDatabaseFilename);
				if (ds != null)
				{
					int fileChanged = 0;
					foreach (var req in a_list)
					{
						int rc = setValueFromBootloaderDatabase(ds, req.commandColumn, req.selectedColumn, req.value);
						if (rc >= 0)
						{
							fileChanged += rc;
						}
						else
							req.error = "ERR";
					}
					if (fileChanged > 0)
						ds.saveXml(currentBootloaderDatabaseFilename);
				}
			}
			catch { }
		}
		/// <summary>
		/// Each request is answered on its own; a failed lookup leaves value untouched and sets
		/// error to "ERR".
		/// </summary>
		public virtual void getValueInBootloaderDatabase(List<RequestBootloaderDatabase> a_list)
        {
			foreach (var req in a_list)
            {
				string val = "";
				if (getValueFromBootloaderDatabase(req.commandColumn, req.selectedColumn, out val))
				{
					req.value = val;
				}
				else
					req.error = "ERR";
			}
		}
		/// <summary>
		/// A null list is ignored. Every call replaces the current list with a copy, only the first
		/// call fills the original list, and a previously current database filename is carried
		/// over. Example: a first call with databasefilename=A sets both to A; after a write moves
		/// the current filename to the copy, a later call naming A keeps the copy's path.
		/// </summary>
		public virtual void setCommParamsList(SortedList<string, string> a_customCommParamsList)
		{
			if (a_customCommParamsList != null)
			{
				string file = currentBootloaderDatabaseFilename;

				// Original-List copieren
				m_CurrentList = copySortList(a_customCommParamsList);

				// Liste wird nur 1x mit der allerersten Eingabe gesetzt, damit man ihm unverfälscht hat...
				if (m_OrigList == null) m_OrigList = copySortList(m_CurrentList);

				// Muss originaler Dateiname mit dem der vorher gesetzten Bootloader-Liste übereinstimmen...
				// Sonst Programm-Absturz!
				if (!string.IsNullOrEmpty(file))
					m_CurrentList[C_Databasefilename] = file;
			}

		}
		#endregion

	}
}
