/*
 * Base for read-only configuration files loaded through TurboDataSet, generic over the concrete
 * subclass. Load requires a table named "Common" and hands each table to ProcessTable. Rows of the
 * "Common" table set debugging, log-file and log-size values and push them into the shared
 * CLogFileTraceListener, while unknown keys go to the subclass's ApplyCommonTableEntry. Rows of
 * the "Tracer" table configure the CTracer message types and the listener's black and white lists,
 * built from other tables named in those rows. FileName resolves the configured name by looking on
 * the desktop, then as given, then relative to a base directory.
 */
using System;
using System.Collections;
using System.Reflection;
using System.IO;
using IXRIRIO.TurboDataSet;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Common
{
	public abstract class ConfigFileBase<T> : TurboDataSetFileBase<T> where T : ConfigFileBase<T>, new()
	{
		#region Public Properties.
		public bool IsDebuggingEnabled
		{
			get { return m_isDebuggingEnabled; }
		}

		public bool IsLogFileEnabled
		{
			get
			{
				return m_isLogFileEnabled;
			}

			// Also switches the log listener at once, as loading does.
			set
			{
				m_isLogFileEnabled = value;
				CLogFileTraceListener.setEnabling(m_isLogFileEnabled);
			}
		}

	    public int MaxLogDirectorySizeInMB
        {
	        get { return m_maxLogDirectorySizeInMB; }
        }

	    public int MaxLogFileSizeInMB
        {
	        get { return m_maxLogFileSizeInMB; }
        }

		/// <summary>
		/// Search order, for example with "cfg\app.cfg": first app.cfg on the desktop (file name
		/// only), then "cfg\app.cfg" as given, then the name combined with its own directory or, if
		/// it has none, the calling assembly's folder. Returns null when no name is set.
		/// </summary>
		public override String FileName
		{
			get
			{
			    if (string.IsNullOrEmpty(base.FileName))
			    {
			        return null;
			    }

				// first try: file is in desktop directory
				string filename = Path.GetFileName(base.FileName);
				string strDesktopPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), filename);
				if (!File.Exists(strDesktopPath))
				{
					// second try: use the filename directly
					strDesktopPath = base.FileName;
					if (!File.Exists(strDesktopPath))
				    {
				        // try to find file in the directory of the calling assembly
				        String strDirectory = Path.GetDirectoryName(base.FileName);
				        if (String.IsNullOrEmpty(strDirectory))
				        {
				            // Used only when the configured name has no directory part.
				            strDirectory = Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
				        }

				        strDesktopPath = Path.Combine(strDirectory, base.FileName);
						
				        // Strips "\bin\Debug" (10 characters), then one more folder. For example,
				        // "C:\proj\App\bin\Debug" becomes "C:\proj\App" and then "C:\proj".
				        if (strDirectory.EndsWith(@"bin\Debug", StringComparison.CurrentCultureIgnoreCase))
				        {
				            strDirectory = strDirectory.Remove(strDirectory.Length - 10, 10);
				            strDirectory = strDirectory.Remove(strDirectory.LastIndexOf(@"\"));
				        }

				        strDesktopPath = Path.Combine(strDirectory, base.FileName);

				        // last resort: return the original file name
				        if (!File.Exists(strDesktopPath))
				        {
				            // If no candidate exists, the unresolved name is returned unchanged.
				            return base.FileName;
				        }
					}
				}
				return strDesktopPath;
			}
		}
		#endregion

		#region Protected Methods
		/// <summary>
		/// Receives the key trimmed and lower-cased and the value trimmed. Returning false logs the
		/// key as unsupported.
		/// </summary>
		protected abstract bool ApplyCommonTableEntry(string a_strKey, string a_strValue);
		/// <summary>
		/// The "Common" check runs before any table is processed, so a file without that table
		/// loads nothing. Tables are then handled in dataset order.
		/// </summary>
		protected override void Load(CTurboDataSet a_turboDataSet)
		{
			if (a_turboDataSet.getTable("Common") == null)
			{
				throw new Exception("Table \"Common\" is missing!");
			}

			foreach (CTurboDataTable currentTable in a_turboDataSet.tables)
			{
				ProcessTable(currentTable, a_turboDataSet);
			}

			CTracer.traceInfo("CConfigFileBase.loadFromFile", "Config file loaded. Full Name: \"" + FileName + "\"");
		}

		/// <summary>
		/// These files are read-only, so saving always throws.
		/// </summary>
		protected override void Save(CTurboDataSet a_turboDataSet)
		{
			throw new NotSupportedException();
		}
		#endregion

		#region Private Methods

		/// <summary>
		/// Example: "BL1 | BL2" reads tables BL1 and BL2 and takes the trimmed first column of
		/// every row. Both tables' values go into one sorted list. Empty names are dropped, and
		/// names without a matching table are skipped.
		/// </summary>
		private ArrayList CreateBlackWhiteList(CTurboDataSet configTurboDataSet, String a_tableColumnEntry)
		{
			String[] tableNames = a_tableColumnEntry.Split(
				new String[] {"|"},
				StringSplitOptions.RemoveEmptyEntries);

			ArrayList retValue = new ArrayList();

			foreach (String currentTableName in tableNames)
			{
				CTurboDataTable currentTable = configTurboDataSet.getTable(currentTableName.Trim());
				if (currentTable != null)
				{
					int rows = currentTable.getRowCount();

					for (int i = 0; i < rows; ++i)
					{
						String filter = currentTable.getRow(i)[0].Trim();
						retValue.Add(filter);
					}
				}
			}
			retValue.Sort();

			return retValue;
		}

	    private void HandleErrorMessage(String a_strErrorMessage)
		{
			CTracer.traceWarning("CConfigFileBase.loadFromFile", a_strErrorMessage);
		}

		/// <summary>
		/// Virtual, so a subclass can handle its own tables. Dispatch uses the lower-cased table
		/// name.
		/// </summary>
		protected virtual void ProcessTable(CTurboDataTable a_table, CTurboDataSet a_configTurboDataSet)
		{
			int numOfRows = a_table.getRowCount();

			String[] currentRow;
			String key;
			String strValue;

			switch (a_table.name.ToLowerInvariant())
			{

				case "common":
					// "Common" columns are found by header name, whereas the "Tracer" table below
					// uses fixed column positions.
					int nIDIndex = a_table.indexOfColumn("ID");
					int nValueIndex = a_table.indexOfColumn("Value");

			        for (int i = 0; i < numOfRows; i++)
					{
						currentRow = a_table.getRow(i);
						key = currentRow[nIDIndex].Trim().ToLowerInvariant();
						strValue = currentRow[nValueIndex].Trim();

						switch (key)
						{
					        case "isdebuggingenabled":
					            // TryParse sets the out value to false or 0 on bad input, so an
					            // unparseable entry overwrites the default instead of keeping it.
					            Boolean.TryParse(strValue, out m_isDebuggingEnabled);
					            break;
					        case "islogfileenabled":
								Boolean.TryParse(strValue, out m_isLogFileEnabled);
                                CLogFileTraceListener.setEnabling(m_isLogFileEnabled);
					            break;

					        case "maxlogdirectorysizeinmb":
					            // For example, "abc" leaves 0 MB here, and that 0 is passed to the
					            // listener.
					            Int32.TryParse(strValue, out m_maxLogDirectorySizeInMB);
					            CLogFileTraceListener.instance.maxLogDirectorySizeInMB = m_maxLogDirectorySizeInMB;
								break;

					        case "maxlogfilesizeinmb":
					            Int32.TryParse(strValue, out m_maxLogFileSizeInMB);
					            CLogFileTraceListener.instance.maxLogFileSizeInMB = m_maxLogFileSizeInMB;
								break;

							default:
					            if (!ApplyCommonTableEntry(key, strValue))
								{
									HandleErrorMessage(String.Format("The \"{0}\" option is not supported!", key));
								}
								break;
						}
					}

			        break;

				// Columns 0 and 1 hold key and value by position. Unknown keys only produce a
				// warning.
				case "tracer":
					for (int i = 0; i < numOfRows; ++i)
					{
						currentRow = a_table.getRow(i);
						key = currentRow[0].Trim().ToLower();
						strValue = currentRow[1].Trim();

						switch (key)
						{
					        case "traceabletypes":
								// Cleared first, so the listed types replace the previous set
								// rather than add to it. For example, "Error, Warning" gives
								// Error|Warning, and "All" gives All.
								CTracer.traceableTypes = ETracerMessageTypes.None;

								String[] traceableTypesStr = currentRow[1].Split(
									new Char[] {',', '|'},
									StringSplitOptions.RemoveEmptyEntries);

					            foreach (var strTraceableType in traceableTypesStr)
								{
					                var trimmedStrTraceableType = strTraceableType.Trim();

					                // IsDefined is case-sensitive, so a name must match the enum
					                // member's casing exactly. Names that don't match are skipped
					                // silently, and members not covered by the switch, such as
					                // None, change nothing.
					                if (!Enum.IsDefined(typeof(ETracerMessageTypes), trimmedStrTraceableType))
					                {
					                    continue;
					                }

					                switch ((ETracerMessageTypes) Enum.Parse(typeof (ETracerMessageTypes), trimmedStrTraceableType, true))
					                {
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

					                    case ETracerMessageTypes.All:
					                        CTracer.traceableTypes = ETracerMessageTypes.All;
					                        break;
					                }
					            }

					            break;
					        case "tracerblacklist":
					            CLogFileTraceListener.instance.blackList = CreateBlackWhiteList(a_configTurboDataSet, strValue);
					            break;
					        case "tracerwhitelist":
					            CLogFileTraceListener.instance.whiteList = CreateBlackWhiteList(a_configTurboDataSet, strValue);
					            break;
					        default:
					            CTracer.traceWarning("CBaseTracerConfiguration.loadFromFile", "Unknown Tracer entry \"" + key + "\"!");
					            break;
					    }
					}

					break;

				// List tables are read through CreateBlackWhiteList when a "Tracer" row names
				// them. They are skipped here so they do not trigger the unhandled-table warning.
				case "tracerblacklist":
				case "tracerwhitelist":
					break;

				// Unknown tables only log a warning and do not stop loading.
				default:
					HandleErrorMessage("Unhandled config table \"" + a_table.name + "\"!");
					break;
			}
		}
		#endregion

		#region Private Members
        /// <summary>
        /// These defaults remain in effect when the "Common" table has no matching key.
        /// </summary>
        private bool m_isDebuggingEnabled = false;
		private bool m_isLogFileEnabled = false;

	    private int m_maxLogDirectorySizeInMB = 50;

	    private int m_maxLogFileSizeInMB = 10;
		#endregion
	}
}
