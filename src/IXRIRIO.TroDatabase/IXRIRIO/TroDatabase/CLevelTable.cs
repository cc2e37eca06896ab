/*
 * Reads and writes one table of levels, whose name must start with _LEVEL, between a data set and
 * a SortedList keyed by LevelID. Loading checks the required columns, turns names into lstrings
 * through the language table, parses VISIBLE into a CIntRange and collects each level's values of
 * unrecognized columns. Saving writes them back in the same column order, with names turned into
 * tokens by the language table. After a successful load the table is removed from the data set.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
	public class CLevelTable : CTroDBObject, ITroTable
	{
		public override CTroDatabase database
		{
			get
			{
				return parent.parent;
			}
		}

		public List<string> otherColumns { get; } = new List<string>();


		public SortedList<int, CLevel> levels { get; } = new SortedList<int, CLevel>();


		public string name { get; set; } = "_LEVEL";


		/// <summary>
		/// Columns handled by name; any other column is kept as an extra column and written back
		/// unchanged.
		/// </summary>
		private readonly string[] KNOWN_COLUMNS = new string[8] { "Name", "LevelID", "VISIBLE", "NameD", "TV", "DTM", "DEV", "ID" };

		public CLevelTable(CVersionTable a_parent)
		{
			parent = a_parent;
			// A new table holds one default level, whose levelID is 0.
			CLevel cLevel = new CLevel(this);
			levels.Add(cLevel.levelID, cLevel);
		}

		public CLevelTable(CVersionTable a_parent, CLevelTable a_TableToCopy)
		{
			parent = a_parent;
			copyFrom(a_TableToCopy);
		}

		public void copyFrom(CLevelTable a_TableToCopy)
		{
			name = a_TableToCopy.name;
			otherColumns.Clear();
			otherColumns.AddRange(a_TableToCopy.otherColumns);
			levels.Clear();
			// Each level is rebuilt through CLevel's copy constructor and keyed by its own
			// levelID.
			foreach (CLevel value in a_TableToCopy.levels.Values)
			{
				CLevel cLevel = new CLevel(this, value);
				levels.Add(cLevel.levelID, cLevel);
			}
		}

		public CVersionTable parent { get; set; }

		public override string ToString()
		{
			return name;
		}

		public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
		{
			if (!a_strTableName.StartsWith("_LEVEL", StringComparison.Ordinal))
			{
				throw new Exception("Tabelle " + a_strTableName + ": LEVEL Tabellen müssen mit _LEVEL beginnen !");
			}
			name = a_strTableName;
			CTurboDataTable table = a_DataSet.getTable(name);
			levels.Clear();
			// A missing table leaves no levels and the data set untouched.
			if (table == null)
			{
				return;
			}
			// The required columns are checked only when there are rows.
			if (table.getRowCount() != 0)
			{
				if (!table.containsColumn("Name"))
				{
					throw new Exception(name + " Tabelle muss eine Spalte Name haben.");
				}
				if (!table.containsColumn("LevelID"))
				{
					throw new Exception(name + " Tabelle muss eine Spalte LevelID haben.");
				}
				if (!table.containsColumn("VISIBLE"))
				{
					throw new Exception(name + " Tabelle muss eine Spalte VISIBLE haben.");
				}
			}
			// Unknown column names are recorded in column order, which is also the order in which
			// extra values are appended to each level below.
			for (int i = 0; i < table.getColumnCount(); i++)
			{
				string columnName = table.getColumnName(i);
				bool isKnownColumn = false;
				foreach (string knownColumn in KNOWN_COLUMNS)
				{
					if (knownColumn == columnName)
					{
						isKnownColumn = true;
						break;
					}
				}
				if (!isKnownColumn)
				{
					otherColumns.Add(columnName);
				}
			}
			try
			{
				for (int k = 0; k < table.getRowCount(); k++)
				{
					CLevel cLevel = new CLevel(this);
					cLevel.levelID = (int)uint.Parse(table.getItem("LevelID", k));
					cLevel.userName = a_LanguageTable.getLString(table.getItem("Name", k), lstring.Source.LevelName);
					string[] row = table.getRow(k);
					for (int col = 0; col < row.Length; col++)
					{
						switch (table.getColumnName(col))
						{
						default:
						{
							cLevel.otherColumns.Add(row[col]);
							break;
						}
						case "VISIBLE":
						{
							CIntRange cIntRange = new CIntRange(parent.parent);
							cIntRange.parse(row[col]);
							cLevel.visible = cIntRange;
							break;
						}
						case "TV":
						{
							// Any value other than "false", in any case, counts as included, so an
							// empty cell means true.
							cLevel.includeInTV = row[col].ToLowerInvariant() != "false";
							break;
						}
						case "DTM":
						{
							cLevel.includeInDTM = row[col].ToLowerInvariant() != "false";
							break;
						}
						case "DEV":
						{
							cLevel.includeInDEV = row[col].ToLowerInvariant() != "false";
							break;
						}
						case "LevelID":
						case "Name":
						case "NameD":
						case "ID":
							break;
						}
					}
					// A duplicate LevelID makes Add throw, and the catch reports it with the table
					// name.
					levels.Add(cLevel.levelID, cLevel);
				}
			}
			catch (Exception ex)
			{
				throw new Exception("Tabelle " + a_strTableName + ": " + ex.Message);
			}
			a_DataSet.removeTable(name);
		}

		public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
		{
			// The TV, DTM and DEV columns are written only if some level has that flag false. When
			// all levels are true, the columns are left out and read back as true.
			bool writeTV = false;
			bool writeDTM = false;
			bool writeDEV = false;
			foreach (CLevel level in levels.Values)
			{
				if (!level.includeInTV)
				{
					writeTV = true;
				}
				if (!level.includeInDTM)
				{
					writeDTM = true;
				}
				if (!level.includeInDEV)
				{
					writeDEV = true;
				}
			}
			CTurboDataTable cTurboDataTable = new CTurboDataTable(name);
			// Name, LevelID and VISIBLE are always written; columnCount counts the columns so each row
			// array matches the header.
			int columnCount = 3;
			cTurboDataTable.addColumn("Name");
			if (a_bExplain)
			{
				cTurboDataTable.addColumn("NameD");
				columnCount++;
			}
			cTurboDataTable.addColumn("LevelID");
			cTurboDataTable.addColumn("VISIBLE");
			if (writeTV)
			{
				cTurboDataTable.addColumn("TV");
				columnCount++;
			}
			if (writeDTM)
			{
				cTurboDataTable.addColumn("DTM");
				columnCount++;
			}
			if (writeDEV)
			{
				cTurboDataTable.addColumn("DEV");
				columnCount++;
			}
			foreach (string otherColumn in otherColumns)
			{
				cTurboDataTable.addColumn(otherColumn);
				columnCount++;
			}
			foreach (CLevel value in levels.Values)
			{
				string[] row = new string[columnCount];
				int column = 0;
				// Values follow the header order exactly: Name, optional NameD, LevelID, VISIBLE,
				// the optional flags, then extra values. saveTolken gives either a "$ID" token or
				// the literal text.
				row[column] = a_LanguageTable.saveTolken(value.userName);
				column++;
				if (a_bExplain)
				{
					row[column] = value.userName.getComment();
					column++;
				}
				row[column] = value.levelID.ToString();
				column++;
				row[column] = value.visible.ToString();
				column++;
				if (writeTV)
				{
					row[column] = value.includeInTV.ToString();
					column++;
				}
				if (writeDTM)
				{
					row[column] = value.includeInDTM.ToString();
					column++;
				}
				if (writeDEV)
				{
					row[column] = value.includeInDEV.ToString();
					column++;
				}
				foreach (string otherColumnValue in value.otherColumns)
				{
					row[column] = otherColumnValue;
					column++;
				}
				cTurboDataTable.addRow(row);
			}
			a_DataSet.addTable(cTurboDataTable);
		}
	}
}
