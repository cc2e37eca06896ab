using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
	/// <summary>
	/// A _LEVEL table: the user levels keyed by levelID plus columns it does not know, kept in
	/// order.
	/// </summary>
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


		private readonly string[] KNOWN_COLUMNS = new string[8] { "Name", "LevelID", "VISIBLE", "NameD", "TV", "DTM", "DEV", "ID" };

		public CLevelTable(CVersionTable a_parent)
		{
			parent = a_parent;
			// Starts with one default level; loadFrom clears it.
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
			// Only tables named with the _LEVEL prefix are accepted.
			if (!a_strTableName.StartsWith("_LEVEL", StringComparison.Ordinal))
			{
				throw new Exception("Tabelle " + a_strTableName + ": LEVEL Tabellen müssen mit _LEVEL beginnen !");
			}
			name = a_strTableName;
			CTurboDataTable table = a_DataSet.getTable(name);
			levels.Clear();
			// A missing table leaves the list empty, not with the default level.
			if (table == null)
			{
				return;
			}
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
			for (int i = 0; i < table.getColumnCount(); i++)
			{
				string columnName = table.getColumnName(i);
				bool flag = false;
				string[] kNOWN_COLUMNS = KNOWN_COLUMNS;
				foreach (string text in kNOWN_COLUMNS)
				{
					if (text == columnName)
					{
						flag = true;
						break;
					}
				}
				// Unknown columns are kept in read order so their values can be written back in
				// the same order.
				if (!flag)
				{
					otherColumns.Add(columnName);
				}
			}
			try
			{
				for (int k = 0; k < table.getRowCount(); k++)
				{
					CLevel cLevel = new CLevel(this);
					// Parsed as unsigned so a negative ID is rejected; a duplicate ID throws on
					// Add and is reported with the table name.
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
							// Any value other than "false", in any case, counts as included.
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
			// TV, DTM and DEV columns are written only if some level excludes itself, since
			// missing columns read back as true.
			bool flag = false;
			bool flag2 = false;
			bool flag3 = false;
			foreach (CLevel value2 in levels.Values)
			{
				if (!value2.includeInTV)
				{
					flag = true;
				}
				if (!value2.includeInDTM)
				{
					flag2 = true;
				}
				if (!value2.includeInDEV)
				{
					flag3 = true;
				}
			}
			CTurboDataTable cTurboDataTable = new CTurboDataTable(name);
			// Name, LevelID and VISIBLE are always written; num counts the columns so each row
			// array matches the header.
			int num = 3;
			cTurboDataTable.addColumn("Name");
			if (a_bExplain)
			{
				cTurboDataTable.addColumn("NameD");
				num++;
			}
			cTurboDataTable.addColumn("LevelID");
			cTurboDataTable.addColumn("VISIBLE");
			if (flag)
			{
				cTurboDataTable.addColumn("TV");
				num++;
			}
			if (flag2)
			{
				cTurboDataTable.addColumn("DTM");
				num++;
			}
			if (flag3)
			{
				cTurboDataTable.addColumn("DEV");
				num++;
			}
			foreach (string otherColumn in otherColumns)
			{
				cTurboDataTable.addColumn(otherColumn);
				num++;
			}
			foreach (CLevel value in levels.Values)
			{
				string[] array = new string[num];
				int num2 = 0;
				array[num2] = a_LanguageTable.saveTolken(value.userName);
				num2++;
				if (a_bExplain)
				{
					array[num2] = value.userName.getComment();
					num2++;
				}
				array[num2] = value.levelID.ToString();
				num2++;
				array[num2] = value.visible.ToString();
				num2++;
				if (flag)
				{
					array[num2] = value.includeInTV.ToString();
					num2++;
				}
				if (flag2)
				{
					array[num2] = value.includeInDTM.ToString();
					num2++;
				}
				if (flag3)
				{
					array[num2] = value.includeInDEV.ToString();
					num2++;
				}
				foreach (string otherColumn2 in value.otherColumns)
				{
					array[num2] = otherColumn2;
					num2++;
				}
				cTurboDataTable.addRow(array);
			}
			a_DataSet.addTable(cTurboDataTable);
		}
	}
}
