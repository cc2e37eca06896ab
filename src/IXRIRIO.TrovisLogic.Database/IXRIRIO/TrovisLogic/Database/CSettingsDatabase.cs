/*
 * Reads a settings XML file and copies per-parameter display defaults and directory column widths
 * onto an already loaded database. The constructor walks every table of the file. Tables whose
 * names start with "_PARAMETER" or "_OBJECT_PARAMETER" feed two dictionaries keyed by table name
 * and then parameter ID: one holds packed ARGB colors and one holds {min, max} ranges. The
 * "_DIRECTORY" table writes column widths straight onto the database's directories. After the
 * walk, applyValuesToCurrentVersion copies the collected colors and ranges onto the current
 * parameter table, and then the onInitialized hook runs.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisLogic.Database
{
	public class CSettingsDatabase
	{
		/// <summary>
		/// Lowercase color names mapped to three bytes, which are read as red, green and blue when
		/// a defaultColor cell holds a name instead of a hex value. The lookup lowercases the cell
		/// text, so keys added here must be lowercase or they never match.
		/// </summary>
		private static readonly Dictionary<string, byte[]> COLORS_DICT = new Dictionary<string, byte[]>
																		{
																			{ "aliceblue", new byte[]{ 240, 248, 255 } },
																{ "lightsalmon", new byte[]{ 255, 160, 122 } },
																{ "antiquewhite", new byte[]{ 250, 235, 215 } },
																			{ "lightseagreen", new byte[]{ 32, 178, 170 } },
																			{ "aqua", new byte[]{ 0, 255, 255 } },
																{ "lightskyblue", new byte[]{ 135, 206, 250 } },
																{ "aquamarine", new byte[]{ 127, 255, 212 } },
																			{ "lightslategray", new byte[]{ 119, 136, 153 } },
																			{ "azure", new byte[]{ 240, 255, 255 } },
																{ "lightsteelblue", new byte[]{ 176, 196, 222 } },
																{ "beige", new byte[]{ 245, 245, 220 } },
																			{ "lightyellow", new byte[]{ 255, 255, 224 } },
																			{ "bisque", new byte[]{ 255, 228, 196 } },
																{ "lime", new byte[]{ 0, 255, 0 } },
																{ "black", new byte[3] },
																{ "limegreen", new byte[]{ 50, 205, 50} },
																{ "blanchedalmond", new byte[]{ 255, 255, 205} },
																{ "linen", new byte[]{ 250, 240, 230} },
																{ "blue", new byte[]{ 0, 0, 255} },
																{ "magenta", new byte[] {255,0, 255}},
																{ "blueviolet", new byte[]{ 138, 43, 226} },
																{ "maroon", new byte[] {128, 0, 0 } },
																{ "brown", new byte[]{ 165, 42, 42} },
																{ "mediumaquamarine", new byte[]{ 102, 205, 170} },
																{ "burlywood", new byte[]{ 222, 184, 135} },
																{ "mediumblue", new byte[]{ 0, 0, 205} },
																{ "cadetblue", new byte[]{ 95, 158, 160} },
																{ "mediumorchid", new byte[]{ 186, 85,211 } },
																{ "chartreuse", new byte[]{ 127, 255, 0} },
																{ "mediumpurple", new byte[]{ 147, 112, 219} },
																{ "chocolate", new byte[]{ 210, 105, 30} },
																{ "mediumseagreen", new byte[]{ 60, 179, 113 } },
																{ "coral", new byte[]{ 255, 127, 80 } },
																{ "mediumslateblue", new byte[]{123, 104,238 } },
																{ "cornflowerblue", new byte[]{ 100, 149, 237 } },
																{ "mediumspringgreen", new byte[]{ 0, 250, 154 } },
																{ "cornsilk", new byte[]{255, 248, 220 } },
																{ "mediumturquoise", new byte[]{ 72, 209, 204 } },
																{ "crimson", new byte[]{ 220, 20, 60} },
																{ "mediumvioletred", new byte[]{  199, 21, 112} },
																{ "cyan", new byte[]{ 0,255,255} },
																{ "midnightblue", new byte[]{ 25, 25, 112} },
																{ "darkblue",new byte[]{ 0, 0, 139} },
																{ "mintcream",new byte[]{ 245, 255, 250} },
																{ "darkcyan", new byte[]{ 0, 139, 139} },
																{ "mistyrose", new byte[]{ 255, 228, 225} },
																{ "darkgoldenrod", new byte[]{ 184, 134, 11} },
																{ "moccasin", new byte[]{ 255, 228, 181} },
																{ "darkgray", new byte[]{ 169, 169, 169} },
																{ "navajowhite", new byte[]{ 255, 222, 173} },
																{ "darkgreen", new byte[]{ 0, 100, 0 } },
																{ "navy", new byte[]{ 0, 0, 128} },
																{ "darkkhaki", new byte[]{ 189, 183, 107} },
																{ "oldlace", new byte[]{ 253, 245, 230} },
																{ "darkmagena", new byte[]{139, 0, 139} },
																{ "olive", new byte[]{ 128, 128, 0} },
																{ "darkolivegreen", new byte[]{ 85, 107, 47} },
																{ "olivedrab", new byte[]{ 107, 142, 45} },
																{ "darkorange", new byte[]{ 255, 140, 0} },
																{ "orange", new byte[]{ 255, 165, 0} },
																{ "darkorchid", new byte[]{ 153, 50, 204} },
																{ "orangered", new byte[]{ 255, 69, 0} },
																{ "darkred", new byte[]{ 139, 0, 0} },
																{ "orchid", new byte[]{ 218, 112, 214} },
																{ "darksalmon", new byte[]{ 233, 150, 122} },
																{ "palegoldenrod", new byte[]{ 238, 232, 170} },
																{ "darkseagreen", new byte[]{ 143, 188, 143} },
																{ "palegreen", new byte[]{ 152, 251, 152} },
																{ "darkslateblue", new byte[]{ 72, 61, 139} },
																{ "paleturquoise", new byte[]{ 175, 238, 238} },
																{ "darkslategray", new byte[]{ 40, 79, 79} },
																{ "palevioletred", new byte[]{219, 112, 147} },
																{ "darkturquoise", new byte[]{ 0, 206, 209} },
																{ "papayawhip", new byte[]{ 255, 239, 213} },
																{ "darkviolet", new byte[]{ 148, 0, 211} },
																{ "peachpuff", new byte[]{ 255, 218, 155} },
																{ "deeppink", new byte[]{ 255, 20, 147} },
																{ "peru", new byte[]{ 205, 133, 63} },
																{ "deepskyblue", new byte[]{ 0, 191, 255} },
																{ "pink", new byte[]{ 255, 192, 203} },
																{ "dimgray", new byte[]{ 105, 105, 105}},
																{ "plum", new byte[]{ 221, 160, 221} },
																{ "dodgerblue", new byte[]{ 30, 144, 255} },
																{ "powderblue", new byte[]{ 176, 224, 230} },
																{ "firebrick", new byte[]{ 178, 34, 34} },
																{ "purple", new byte[]{ 128, 0, 128} },
																{ "floralwhite", new byte[]{ 255, 250, 240} },
																{ "red", new byte[]{ 255, 0, 0} },
																{ "forestgreen", new byte[]{34, 139, 34 } },
																{ "rosybrown", new byte[]{ 188, 143, 143} },
																{ "fuschia", new byte[]{ 255, 0, 255} },
																{ "royalblue", new byte[]{ 65, 105, 225} },
																{ "gainsboro", new byte[]{ 220, 220, 220} },
																{ "saddlebrown", new byte[]{ 139, 69, 19} },
																{ "ghostwhite", new byte[]{ 248, 248, 255} },
																{ "salmon", new byte[]{ 250, 128, 114} },
																{ "gold", new byte[]{ 255, 215, 0} },
																{ "sandybrown", new byte[]{ 244, 164, 96} },
																{ "goldenrod", new byte[]{ 218, 165, 32} },
																{ "seagreen", new byte[]{ 46, 139, 87} },
																{ "gray", new byte[]{ 128, 128, 128} },
																{ "seashell", new byte[]{ 255, 245, 238}},
																{ "green", new byte[]{ 0, 128, 0} },
																{ "sienna", new byte[]{ 160, 82, 45} },
																{ "greenyellow", new byte[]{ 173, 255, 47} },
																{ "silver", new byte[]{ 192, 192, 192} },
																{ "honeydew", new byte[]{ 240, 255, 240} },
																{ "skyblue", new byte[]{ 135, 206, 235} },
																{ "hotpink", new byte[]{ 255, 105, 180} },
																{ "slateblue", new byte[]{ 106, 90, 205} },
																{ "indianred", new byte[]{ 205, 92, 92} },
																{ "slategray", new byte[]{ 112, 128, 144} },
																{ "indigo", new byte[]{ 75, 0, 130} },
																{ "snow", new byte[]{ 255, 250, 250} },
																{ "ivory", new byte[]{ 255, 240, 240} },
																{ "springgreen", new byte[]{ 0, 255, 127} },
																{ "khaki", new byte[]{ 240, 230, 140} },
																{ "steelblue", new byte[]{70, 130, 180 } },
																{ "lavender", new byte[]{ 230, 230, 250} },
																{ "tan", new byte[]{ 210, 180, 140} },
																{ "lavenderblush", new byte[]{ 255, 240, 245} },
																{ "teal", new byte[]{ 0, 128, 128} },
																{ "lawngreen", new byte[]{ 124, 252, 0} },
																{ "thistle", new byte[]{ 216, 191, 216} },
																{ "lemonchiffon", new byte[]{ 255, 250, 205} },
																{ "tomato", new byte[]{ 253, 99,71} },
																{ "lightblue", new byte[]{ 173, 216, 230} },
																{ "turquoise", new byte[]{ 64, 224, 208} },
																{ "lightcoral", new byte[]{ 240, 128, 128} },
																{ "violet", new byte[]{ 238, 130, 238} },
																{ "lightcyan", new byte[]{ 224, 255, 255} },
																{ "wheat", new byte[]{ 245, 222, 179} },
																{ "lightgoldenrodyellow", new byte[]{ 250, 250, 210} },
																{ "white", new byte[]{ 255, 255, 255} },
																{ "lightgreen", new byte[]{ 144, 238, 144} },
																{ "whitesmoke", new byte[]{ 245, 245, 245} },
																{ "lightgray", new byte[]{ 211, 211, 211} },
																{ "yellow", new byte[]{ 255, 255, 0} },
																{ "lightpink", new byte[]{ 255, 182, 193} },
																{ "yellowgreen", new byte[]{ 154, 205, 50} }
																		};
		/// <summary>
		/// Table name to (parameter ID to packed color). A color is -1 when its cell matched
		/// neither the hex form nor a known name. A table is added only when it has at least one
		/// entry.
		/// </summary>
		private Dictionary<string, Dictionary<int, int>> m_parameterColorsDict = new Dictionary<string, Dictionary<int, int>>();
		/// <summary>
		/// Table name to (parameter ID to a two-element array {rangeStart, rangeEnd}). A table is
		/// added only when at least one row had a non-empty range.
		/// </summary>
		private Dictionary<string, Dictionary<int, double[]>> m_parameterDefaultRangeDict = new Dictionary<string, Dictionary<int, double[]>>();

		/// <summary>
		/// Receives the settings. It is assigned before the table loop because the "_DIRECTORY"
		/// branch and applyValuesToCurrentVersion both read it.
		/// </summary>
		protected CBaseDatabase database { get; }

		/// <summary>
		/// Any malformed cell aborts construction with an exception, so a partly applied settings
		/// file is possible: directory widths written before the failure stay set. The causes are a
		/// non-numeric ID or width, a bad range, or a duplicate ID or table name.
		/// </summary>
		public CSettingsDatabase(string a_strDBFileName, CBaseDatabase a_database)
		{
			database = a_database;

			CTurboDataSet turboDataSet = new CTurboDataSet();
			turboDataSet.readXml(a_strDBFileName);

			for (int i = 0; i < turboDataSet.tableCount; i++)
			{
				CTurboDataTable datatable = turboDataSet.getTable(i);
				// Ordinal prefix match, so any table whose name merely begins with one of these
				// prefixes is treated as a parameter table.
				if (datatable.name.StartsWith("_PARAMETER", StringComparison.Ordinal)
						|| datatable.name.StartsWith("_OBJECT_PARAMETER", StringComparison.Ordinal))
				{
					// New dictionaries for each table, so a parameter ID only has to be unique
					// within its own table.
					var parameterColorsDict = new Dictionary<int, int>();
					var parameterDefaultRangeDict = new Dictionary<int, double[]>();
					int i_ID = datatable.indexOfColumn("ID");
					// -1 marks a missing defaultColor column, and the per-row check then skips
					// color handling for every row of this table.
					int i_defaultColor = -1;
					if (datatable.containsColumn("defaultColor"))
					{
						i_defaultColor = datatable.indexOfColumn("defaultColor");
					}
					int i_defaultRange = -1;
					if (datatable.containsColumn("defaultRange"))
					{
						i_defaultRange = datatable.indexOfColumn("defaultRange");
					}

					for (int j = 0; j < datatable.rowCount; j++)
					{
						string strID = datatable.getItem(i_ID, j);
						int ID;
						// IDs are either hex with a lowercase "0x" prefix or decimal; "0x1A" and
						// "26" both give 26. "0X1A" falls through to int.Parse and throws a
						// FormatException.
						if (strID.StartsWith("0x", StringComparison.Ordinal))
						{
							ID = Convert.ToInt32(strID.Substring(2), 16);
						}
						else
						{
							ID = int.Parse(strID);
						}

						if (i_defaultColor >= 0)
						{
							string strColor = datatable.getItem(i_defaultColor, j);
							// Stays -1 when the cell is neither hex nor a known name, for example
							// an empty cell. The -1 is still stored, and applyColors writes it to
							// the parameter.
							int defaultColor = -1;
							if (strColor.StartsWith("0x", StringComparison.Ordinal))
							{
								// Hex values are taken as written, with no alpha added. "0xFF0000"
								// gives 16711680 with alpha 0, and an 8-digit value such as
								// "0xFFFF0000" wraps to the negative int -65536.
								defaultColor = Convert.ToInt32(strColor.Substring(2), 16);
							}
							else if (COLORS_DICT.ContainsKey(strColor.ToLowerInvariant()))
							{
								byte[] rgbColor = COLORS_DICT[strColor.ToLowerInvariant()];
								byte rColor = rgbColor[0];
								byte gColor = rgbColor[1];
								byte bColor = rgbColor[2];
								byte aColor = 255;
								// Packs the bytes as ARGB with full alpha. "red" (255, 0, 0)
								// becomes 0xFFFF0000, which as a signed int is -65536.
								defaultColor = ((aColor << 24) | (rColor << 16) | (gColor << 8) | bColor);
							}
							// Dictionary.Add throws an ArgumentException when the same ID appears
							// twice in one table.
							parameterColorsDict.Add(ID, defaultColor);
						}
						if (i_defaultRange >= 0)
						{
							// The cell is trimmed, so a blank or whitespace-only cell leaves the
							// parameter without a range entry.
							string strDefaultRange = datatable.getItem(i_defaultRange, j).Trim();
							if (strDefaultRange != "")
							{
								// The first ".." splits the value. For "0..100", dots is 1, which
								// is greater than 0, and 1 is less than 6 - 2, so the value
								// passes. A leading ".." such as "..5" gives dots 0 and throws.
								int dots = strDefaultRange.IndexOf("..",StringComparison.Ordinal);
								if (dots <= 0)
								{
									throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)");
								}
								// Requires at least one character after "..". For "5..", dots is 1
								// and 1 >= 3 - 2, so it throws.
								if (dots >= strDefaultRange.Length - 2)
								{
									throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.)");
								}
								double rangeStart;
								// A comma is turned into a dot before an invariant-culture parse,
								// so "0,5..2,5" gives 0.5 and 2.5. The start is not checked
								// against the end.
								if (!double.TryParse(strDefaultRange.Substring(0, (dots)).Replace(",","."), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out rangeStart))
								{
									throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). x war leider keine Zahl.");
								}
								double rangeEnd;
								if (!double.TryParse(strDefaultRange.Substring(dots+2).Replace(",", "."), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out rangeEnd))
								{
									throw new Exception("Eine defaultRange Angabe muss immer im Format x..y sein (ohne Verweise ect.). y war leider keine Zahl.");
								}
								// Add throws on a duplicate ID within the same table.
								parameterDefaultRangeDict.Add(ID, new double[] { rangeStart, rangeEnd });
							}
						}
					}
					// Empty per-table dictionaries are left out, so the apply methods find no
					// entry for that table and do nothing.
					if(parameterColorsDict.Count > 0)
					{
						m_parameterColorsDict.Add(datatable.name, parameterColorsDict);
					}
					if(parameterDefaultRangeDict.Count > 0)
					{
						m_parameterDefaultRangeDict.Add(datatable.name, parameterDefaultRangeDict);
					}
				}
				// A separate check rather than else-if. "_DIRECTORY" starts with neither parameter
				// prefix, so a table never takes both branches.
				if (datatable.name == "_DIRECTORY")
				{
					int i_ID = datatable.indexOfColumn("ID");
					// The >= 0 test further down treats a negative index as a missing ColumnWidth
					// column and skips width handling.
					int i_ColumnWidth = datatable.indexOfColumn("ColumnWidth");

					for (int j = 0; j < datatable.rowCount; j++)
					{
						// Directory IDs are parsed as decimal only; the "0x" form used for
						// parameter IDs is not accepted here.
						int ID = int.Parse(datatable.getItem(i_ID, j));

						// Rows whose ID has no matching directory in the database are skipped
						// without error.
						if (database.directoryTable.directories.ContainsKey(ID)
								&& i_ColumnWidth >= 0)
						{
							// A comma-separated list of integers, for example "100,50,200" becomes
							// {100, 50, 200}. An empty cell splits into one empty string, and
							// int.Parse throws.
							string[] splittedCW = datatable.getItem(i_ColumnWidth, j).Split(',');
							int[] columnWith = new int[splittedCW.Length];
							for (int i_ = 0; i_ < columnWith.Length; i_++)
							{
								columnWith[i_] = int.Parse(splittedCW[i_]);
							}

							((IDirectoryLayout)database.directoryTable.directories[ID]).columnWidth = columnWith;
						}
					}
				}
			}

			// Must run after the loop has filled both dictionaries, or there would be nothing to
			// apply.
			this.applyValuesToCurrentVersion();

			// Runs last, so an override sees the colors, ranges and column widths already applied.
			this.onInitialized();
		}

		/// <summary>
		/// Copies stored colors onto the parameters of the table whose name matches. Only
		/// CValueParameter, CStringParameter and CComboParameter instances receive a color; a
		/// parameter of any other type is passed over silently. A stored ID missing from the table
		/// throws, so the settings file must not name parameters the database lacks.
		/// </summary>
		private void applyColors(CBaseParameterTable a_parameterTable)
		{
			if (m_parameterColorsDict.ContainsKey(a_parameterTable.name))
			{
				Dictionary<int, int> parameterColorsDict = m_parameterColorsDict[a_parameterTable.name];
				foreach (KeyValuePair<int, int> entry in parameterColorsDict)
				{
					if (a_parameterTable.parameters.ContainsKey(entry.Key))
					{
						IBaseParameter param = a_parameterTable.parameters[entry.Key];
						if (param is CValueParameter)
						{
							((IParameterLayout)param).defaultColor = entry.Value;
						}
						if (param is CStringParameter)
						{
							((IParameterLayout)param).defaultColor = entry.Value;
						}
						if (param is CComboParameter)
						{
							((IParameterLayout)param).defaultColor = entry.Value;
						}
					}
					else
					{
						throw new Exception("Parameter " + entry.Key.ToString() + " was not found in " + a_parameterTable.name);
					}
				}
			}
		}
		/// <summary>
		/// Same lookup as applyColors, but ranges go only to CValueParameter instances, with
		/// element 0 as the minimum and element 1 as the maximum. A stored ID missing from the
		/// table throws.
		/// </summary>
		private void applyDefaultRanges(CBaseParameterTable a_parameterTable)
		{
			if (m_parameterDefaultRangeDict.ContainsKey(a_parameterTable.name))
			{
				Dictionary<int, double[]> parameterDefaultRangeDict = m_parameterDefaultRangeDict[a_parameterTable.name];
				foreach (KeyValuePair<int, double[]> entry in parameterDefaultRangeDict)
				{
					if (a_parameterTable.parameters.ContainsKey(entry.Key))
					{
						IBaseParameter param = a_parameterTable.parameters[entry.Key];
						if (param is CValueParameter)
						{
							((IParameterLayout)param).defaultRangeMin = entry.Value[0];
							((IParameterLayout)param).defaultRangeMax = entry.Value[1];
						}
					}
					else
					{
						throw new Exception("Parameter " + entry.Key.ToString() + " was not found in " + a_parameterTable.name);
					}
				}
			}
		}
		/// <summary>
		/// Touches only the current parameter table of the version table. The dictionaries are kept
		/// for the object's lifetime, so a subclass can call this again and the same values are
		/// written anew.
		/// </summary>
		protected void applyValuesToCurrentVersion()
		{
			CBaseVersionTable baseVersionTable = database.versionTableInternal;
			CBaseParameterTable baseParameterTable = baseVersionTable.currentParameterTable;
			applyColors(baseParameterTable);
			applyDefaultRanges(baseParameterTable);
		}
		/// <summary>
		/// Empty in this class; subclasses can override it to act once loading and applying are
		/// done.
		/// </summary>
		protected virtual void onInitialized()
		{
		}
	}
}
