using System;
using System.IO;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;

using IXRIRIO.Common.Diagnostics;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common
{

	/// <summary>
	/// A base class for configuration that is stored in a config file (XML format)
	/// </summary>
	public abstract class CConfigFileBase<T> : CTurboDataSetFileBase<T>
		where T : CConfigFileBase<T>, new()
	{
		//==========================
		#region Functions
		/// <summary>
		/// Applies values read from the main config table "Common"
		/// </summary>
		/// <returns>Return true if the given values was consumed by the config object. Otherwise false.</returns>
		protected abstract bool applyCommonTableEntry(string a_strKey, string a_strValue);

		/// <summary>
		/// Loads the configuration from a file 
		/// </summary>
		protected override void load(CTurboDataSet a_turboDataSet)
		{
			// A file without a "Common" table is rejected before any table is applied, so no
			// partial settings are taken over.
			if (a_turboDataSet.getTable("Common") == null)
				throw new Exception("Table \"Common\" is missing!");

			// process tables
			foreach (CTurboDataTable table in a_turboDataSet.tables)
				processTable(table, a_turboDataSet);

			// fileName here goes through the desktop and directory lookup in the fileName
			// override, so the traced path can differ from the path that was loaded.
			CTracer.traceInfo("CConfigFileBase.loadFromFile", new object[] { "Config file loaded. Full Name: \"" + fileName + "\"" });
		}

		/// <summary>
		/// Saving of a xml config file is not supported
		/// </summary>
		protected override void save(CTurboDataSet a_turboDataSet)
		{
			// Calling save on a configuration always throws, after the extension check in the base
			// save.
			throw new NotSupportedException();
		}

		/// <summary>
		/// Creates a black list or white list
		/// </summary>
		/// <param name="a_turboDataSet">Turbo data set to take the tables from</param>
		/// <param name="a_strTableColumnEntry">Names of the tables separated by '|'; the first column of each row is taken</param>
		/// <returns></returns>
		private ArrayList createBlackWhiteList(CTurboDataSet a_turboDataSet, string a_strTableColumnEntry)
		{
			// Empty segments are dropped, so "A||B|" names only the tables A and B. Each name is
			// trimmed before the lookup.
			string[] tables = a_strTableColumnEntry.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);

			ArrayList list = new ArrayList();

			CTurboDataTable tableData;
			int nRowCount;
			string strKeyword = null;

			foreach (string tableName in tables)
			{
				// Table names that are not found are skipped without a warning.
				tableData = a_turboDataSet.getTable(tableName.Trim());

				if (tableData != null)
				{
					nRowCount = tableData.getRowCount();

					for (int nRowIndex = 0; nRowIndex < nRowCount; nRowIndex++)
					{
						// Only the first column is read. A row with no cells would throw here.
						strKeyword = tableData.getRow(nRowIndex)[0].Trim();

						list.Add(strKeyword);
					}
				}
			}

			// The list is sorted with the default comparer, so callers can rely on the order.
			// Duplicates are kept.
			list.Sort();

			return list;
		}

		/// <summary>
		/// Handles an configuration error
		/// </summary>
		/// <param name="a_strErrorMessage"></param>
		private void handleErrorMessage(string a_strErrorMessage)
		{
			CTracer.traceWarning("CConfigFileBase.loadFromFile", a_strErrorMessage);
		}

		/// <summary>
		/// Processes a table of the config file.
		/// You may override this method in order to support other tables then the "common" and "tracer" tables
		/// </summary>
		/// <param name="a_table"></param>
		protected virtual void processTable(CTurboDataTable a_table, CTurboDataSet a_configTurboDataSet)
		{
			// Table names and keys are compared in lower case, so "Common" and "COMMON" are
			// handled the same way.
			int nTableRowCount = a_table.getRowCount();

			string[] rowData = null;
			string strKey = null;
			string strValue = null;

			switch (a_table.name.ToLowerInvariant())
			{
				case "common":
					// If a column is missing, indexOfColumn may return a negative index and the
					// row access below would fail.
					int nIdColumnIndex = a_table.indexOfColumn("ID");
					int nValueColumnIndex = a_table.indexOfColumn("Value");

					//-------------------
					for (int nRowIndex = 0; nRowIndex < nTableRowCount; nRowIndex++)
					{
						rowData = a_table.getRow(nRowIndex);
						strKey = rowData[nIdColumnIndex].Trim().ToLowerInvariant();
						strValue = rowData[nValueColumnIndex].Trim();

						switch (strKey)
						{
							case "isdebuggingenabled":
								// If parsing fails, TryParse sets the field to false rather than
								// keeping the earlier value.
								Boolean.TryParse(strValue, out m_bIsDebuggingEnabled);
								break;

							case "islogfileenabled":
								Boolean.TryParse(strValue, out m_bIsLogFileEnabled);

								// The listener is switched as soon as the entry is read, not when
								// loading ends.
								CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
								break;

							case "maxlogdirectorysizeinmb":
								// A value that does not parse sets the size to 0, which replaces
								// the default of 50 and is passed on to the listener.
								int.TryParse(strValue, out m_nMaxLogDirectorySizeInMB);
								CLogFileTraceListener.instance.maxLogDirectorySizeInMB = m_nMaxLogDirectorySizeInMB;
								break;

							case "maxlogfilesizeinmb":
								// A value that does not parse sets the size to 0 instead of
								// keeping the default of 10.
								int.TryParse(strValue, out m_nMaxLogFileSizeInMB);
								CLogFileTraceListener.instance.maxLogFileSizeInMB = m_nMaxLogFileSizeInMB;
								break;

							// If the object did not consume the entry you will get a message with 'handleErrorMessage'
							default:
								// Subclasses get only keys that are already trimmed and in lower
								// case.
								bool bWasEntryConsumedByObject = applyCommonTableEntry(strKey, strValue);

								if (!bWasEntryConsumedByObject)
									handleErrorMessage("The \"" + strKey + "\" option is not supported!");
								break;
						}
					} // end for (nTableRowCount)
					break;
				//-------------------
				case "tracer":
					for (int nRowIndex = 0; nRowIndex < nTableRowCount; nRowIndex++)
					{
						rowData = a_table.getRow(nRowIndex);
						// The tracer table is read by position: column 0 is the key and column 1
						// is the value, whatever the column names are.
						strKey = rowData[0].Trim().ToLower();
						strValue = rowData[1].Trim();

						switch (strKey)
						{
							case "traceabletypes":
								// The types are reset first, so the list replaces the earlier
								// setting. An empty list turns tracing off.
								CTracer.traceableTypes = ETracerMessageTypes.None;
								// The raw, untrimmed cell is split here. Each part is trimmed in
								// the loop below.
								string[] tracerTraceTypes = rowData[1].Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries);

								for (int tracerTraceTypeIndex = 0; tracerTraceTypeIndex < tracerTraceTypes.Length; tracerTraceTypeIndex++)
								{
									//set start index and rule
									tracerTraceTypes[tracerTraceTypeIndex] = tracerTraceTypes[tracerTraceTypeIndex].Trim();

									// IsDefined is case-sensitive even though the Parse below
									// ignores case, so "info" is skipped when the member is
									// spelled differently.
									if (Enum.IsDefined(typeof(ETracerMessageTypes), tracerTraceTypes[tracerTraceTypeIndex]))
									{
										switch ((ETracerMessageTypes)Enum.Parse(typeof(ETracerMessageTypes), tracerTraceTypes[tracerTraceTypeIndex], true))
										{
											// "All" replaces the value. Names that come after it
											// in the list are still OR-ed in, and make no
											// difference.
											case ETracerMessageTypes.All:
												CTracer.traceableTypes = ETracerMessageTypes.All;
												break;
											case ETracerMessageTypes.Error:
												CTracer.traceableTypes |= ETracerMessageTypes.Error;
												break;
											case ETracerMessageTypes.Exception:
												CTracer.traceableTypes |= ETracerMessageTypes.Exception;
												break;
											case ETracerMessageTypes.Info:
												CTracer.traceableTypes |= ETracerMessageTypes.Info;
												break;
											case ETracerMessageTypes.MethodBegin:
												CTracer.traceableTypes |= ETracerMessageTypes.MethodBegin;
												break;
											case ETracerMessageTypes.MethodEnd:
												CTracer.traceableTypes |= ETracerMessageTypes.MethodEnd;
												break;
											case ETracerMessageTypes.Warning:
												CTracer.traceableTypes |= ETracerMessageTypes.Warning;
												break;
										}
									}
								}
								break;

							case "tracerblacklist":
								// The list value names other tables, joined by '|'. The whole data
								// set is passed so those tables can be found.
								CLogFileTraceListener.instance.blackList = createBlackWhiteList(a_configTurboDataSet, strValue);
								break;

							case "tracerwhitelist":
								CLogFileTraceListener.instance.whiteList = createBlackWhiteList(a_configTurboDataSet, strValue);
								break;

							default:
								CTracer.traceWarning("CBaseTracerConfiguration.loadFromFile", "Unknown Tracer entry \"" + strKey + "\"!");
								break;
						}
					} // end for (nTableRowCount)
					break;
				//-------------------
				case "tracerblacklist":
				// These tables are read only when a tracer entry names them, so here they are
				// skipped without a warning.
				case "tracerwhitelist":
					// list tables are read through the entries of the tracer table
					break;
				//-------------------
				default:
					// Unknown tables produce only a warning and do not stop loading.
					handleErrorMessage("Unhandled config table \"" + a_table.name + "\"!");
					break;
			}
		}

		#endregion Functions
		//==========================



		//==========================
		#region [Properties]
		/// <summary>
		/// Is debugging enabled?
		/// </summary>
		public bool isDebuggingEnabled
		{
			get
			{
				return (m_bIsDebuggingEnabled);
			}
		}

		/// <summary>
		/// Is logfile enabled?
		/// </summary>
		public bool isLogFileEnabled
		{
			get
			{
				return (m_bIsLogFileEnabled);
			}
			set
			{
				m_bIsLogFileEnabled = value;
				// Setting the property also switches the global log listener, not just this
				// object.
				CLogFileTraceListener.setEnabling(m_bIsLogFileEnabled);
			}
		}

		/// <summary>
		/// Max size for the log directory in megabyte
		/// </summary>
		public int maxLogDirectorySizeInMB
		{
			get
			{
				return (m_nMaxLogDirectorySizeInMB);
			}
		}

		/// <summary>
		/// Max size for a single log file in megabyte
		/// </summary>
		public int maxLogFileSizeInMB
		{
			get
			{
				return (m_nMaxLogFileSizeInMB);
			}
		}

		/// <summary>
		/// <see cref="ITurboDataSetFileBase.fileName"/>.
		/// </summary>
		public override string fileName
		{
			get
			{
				// Looks in this order: the desktop, then the stored path, then the stored name
				// under its directory (or the calling assembly's folder), with a trailing
				// "bin\Debug" removed.
				if (string.IsNullOrEmpty(base.fileName))
					return null;

				string strFileName = Path.GetFileName(base.fileName);

				string strFullName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), strFileName);

				if (!File.Exists(strFullName))
				{
					strFullName = base.fileName;

					if (!File.Exists(strFullName))
					{
						string strDirectory = Path.GetDirectoryName(base.fileName);

						if (string.IsNullOrEmpty(strDirectory))
							strDirectory = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);

						// This value is always overwritten below before it is used.
						strFullName = Path.Combine(strDirectory, base.fileName);

						if (strDirectory.EndsWith("bin\\Debug", StringComparison.CurrentCultureIgnoreCase))
						{
							// This removes the 10 characters of "\bin\Debug", and then the next
							// path segment. For example, "C:\p\proj\bin\Debug" becomes "C:\p".
							strDirectory = strDirectory.Remove(strDirectory.Length - 10, 10);
							strDirectory = strDirectory.Remove(strDirectory.LastIndexOf("\\"));
						}
						// When base.fileName is an absolute path, Path.Combine returns it
						// unchanged and ignores the directory.
						strFullName = Path.Combine(strDirectory, base.fileName);

						if (!File.Exists(strFullName))
						{
							// If nothing exists, the unresolved stored name is returned, not null.
							return base.fileName;
						}
					}
				}

				return (strFullName);
			}
		}
		#endregion
		//==========================



		//==========================
		#region [Class Attributes]

		/// <summary>
		/// is debugging enabled
		/// </summary>
		private bool m_bIsDebuggingEnabled;

		/// <summary>
		/// is the log file enabled
		/// </summary>
		private bool m_bIsLogFileEnabled;

		/// <summary>
		/// max size for the log directory in megabyte
		/// </summary>
		private Int32 m_nMaxLogDirectorySizeInMB = 50;

		/// <summary>
		/// max size for a single log file in megabyte
		/// </summary>
		private Int32 m_nMaxLogFileSizeInMB = 10;

		#endregion Class Attributes
		//==========================
	}//end class CConfigFileBase
}//end namespace IXRIRIO.Common
