/*
 * Keeps every localized string of the database in one table keyed by numeric ID, with one text
 * slot per entry of languages, and moves it to and from either a single _LANGUAGE table inside the
 * data set or one XML file per language beside an external base name. Each ID maps to a list of
 * lstring references whose first element holds the texts, and addNewReference, addReferenz and
 * releaseReference keep those lists current. Saving runs newSave first, which splits and merges
 * lists by content and resets the saved flags; saveTolken then turns each reference into a "$ID"
 * token and marks that ID as used.
 */
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
	public class CLanguageTable : CTroDBObject, ITroTable
	{
		/// <summary>
		/// Supplies the ID for a new string; returning -1 makes addNewReference fall back to its
		/// own counter.
		/// </summary>
		public delegate int getNextIDDelegate(CLanguageTable a_languageTable);

		private CLanguageTable.getNextIDDelegate m_getNextIDDelegate;

		public override CTroDatabase database
		{
			get
			{
				return parent;
			}
		}

		/// <summary>
		/// Next ID handed out by the counter; loading and delegate-supplied IDs push it above the
		/// largest ID seen, so counter IDs never hit an existing key.
		/// </summary>
		private int m_nNextID = 1;

		public CultureInfo[] languages { get; set; } = new CultureInfo[1];

		/// <summary>
		/// Key is the string ID; element 0 of each list is the entry whose texts are loaded and
		/// saved, and the rest are further holders of the same ID.
		/// </summary>
		public SortedList<int, List<lstring>> lstrings { get; set; } = new SortedList<int, List<lstring>>();

		/// <summary>
		/// Per ID, whether saveTolken wrote it during the current save; newSave refills it with
		/// false for every ID.
		/// </summary>
		private SortedList<int, bool> m_savedStrings = new SortedList<int, bool>();

		private string m_strExternalFileName = "";

		/// <summary>
		/// Distinct lowercase three-letter codes of all neutral cultures, used as the candidate
		/// suffixes when searching for external language files.
		/// </summary>
		private static string[] THREE_LETTER_ISOs = CultureInfo.GetCultures(CultureTypes.NeutralCultures).Select(c => c.ThreeLetterISOLanguageName.ToLowerInvariant()).Distinct().ToArray();

		public CLanguageTable(CTroDatabase a_parent)
		{
			parent = a_parent;
			// A new table starts with one language, German, in text slot 1.
			languages[0] = CultureInfo.CreateSpecificCulture("de");
		}

		public CTroDatabase parent { get; set; }

		internal void addReferenz(lstring a_lstring)
		{
			// A single entry whose source is still the default value is a placeholder, so the
			// first real reference replaces it instead of being added beside it.
			if (lstrings[a_lstring.id].Count == 1 && lstrings[a_lstring.id][0].source == default(lstring.Source))
			{
				lstrings[a_lstring.id][0] = a_lstring;
				return;
			}
			lstrings[a_lstring.id].Add(a_lstring);
		}

		public void setNextIDDelegate(CLanguageTable.getNextIDDelegate a_getNextIDDelegate)
		{
			m_getNextIDDelegate = a_getNextIDDelegate;
		}

		internal void addNewReference(lstring a_lstring)
		{
			// Example: with the counter at 5, a delegate result of 40 is used and the counter
			// becomes 41; a result of 3 leaves it at 5; -1 takes 5 and moves the counter to 6. The
			// final Add throws if the chosen ID is already a key.
			if (m_getNextIDDelegate == null)
			{
				a_lstring.id = m_nNextID;
				m_nNextID++;
			}
			else
			{
				a_lstring.id = m_getNextIDDelegate(this);
				if (a_lstring.id == -1)
				{
					a_lstring.id = m_nNextID;
					m_nNextID++;
				}
				else
				{
					if (a_lstring.id >= m_nNextID)
					{
						m_nNextID = a_lstring.id + 1;
					}
				}
			}
			lstrings.Add(a_lstring.id, new List<lstring> { a_lstring });
		}

		internal void releaseReference(lstring a_lstring)
		{
			List<lstring> list = lstrings[a_lstring.id];
			// The ID entry is removed when its list becomes empty.
			int index = list.FindIndex(x => ReferenceEquals(x, a_lstring));
			if (index >= 0)
			{
				list.RemoveAt(index);
			}
			if (list.Count == 0)
			{
				lstrings.Remove(a_lstring.id);
			}
		}

		/// <summary>
		/// languages is 0-based while lstring text slots are 1-based, so removing language index 0
		/// drops slot 1 from every stored reference; a_nIndex must be a valid index.
		/// </summary>
		public void removeLanguage(int a_nIndex)
		{
			CultureInfo[] remainingLanguages = new CultureInfo[languages.Length - 1];
			int keptCount = 0;
			for (int i = 0; i < languages.Length; i++)
			{
				if (i != a_nIndex)
				{
					remainingLanguages[keptCount] = languages[i];
					keptCount++;
				}
			}
			languages = remainingLanguages;
			foreach (KeyValuePair<int, List<lstring>> entry in lstrings)
			{
				foreach (lstring value in entry.Value)
				{
					value.removeLanguage(a_nIndex + 1);
				}
			}
		}

		public lstring getLString(string a_strToken, lstring.Source a_source)
		{
			// Text without a leading "$" is a literal stored in slot 0 of a fresh lstring. "$17"
			// instead looks up ID 17 and builds a new lstring from that ID's first entry, throwing
			// if 17 is not a key or the rest is not an integer.
			if (!a_strToken.StartsWith("$", StringComparison.Ordinal))
			{
				lstring lstring = new lstring(this, a_source);
				lstring.setString(a_strToken, 0);
				return lstring;
			}
			int key = int.Parse(a_strToken.Substring(1));
			if (!lstrings.ContainsKey(key))
			{
				throw new Exception("_LANGUAGE Tabelle enthält keine ID:" + a_strToken);
			}
			return new lstring(lstrings[key][0], a_source);
		}

		public void newSave()
		{
			m_savedStrings.Clear();
			// First pass: a reference whose content no longer equals its list head moves to a new
			// ID from the counter. That ID is above every key, so its entry sorts to the end and
			// is visited later with a single member.
			for (int i = 0; i < lstrings.Count; i++)
			{
				List<lstring> list = lstrings.Values[i];
				if (list.Count > 1)
				{
					lstring head = list[0];
					for (int j = 1; j < list.Count; j++)
					{
						lstring reference = list[j];
						if (!reference.Equals(head))
						{
							reference.id = m_nNextID;
							m_nNextID++;
							lstrings.Add(reference.id, new List<lstring> { reference });
							list.Remove(reference);
							// Steps back because Remove shifted the next reference into index j.
							j--;
						}
					}
				}
			}
			// Second pass: a later entry whose head equals this head is folded in, and its
			// references take this ID. Removing a later key leaves index k in place, and l--
			// revisits the entry that moved into slot l.
			for (int k = 0; k < lstrings.Count - 1; k++)
			{
				List<lstring> list = lstrings.Values[k];
				lstring head = list[0];
				for (int l = k + 1; l < lstrings.Count; l++)
				{
					List<lstring> laterList = lstrings.Values[l];
					lstring laterHead = laterList[0];
					if (head.Equals(laterHead))
					{
						lstrings.Remove(laterHead.id);
						for (int m = 0; m < laterList.Count; m++)
						{
							lstring reference = laterList[m];
							reference.id = head.id;
							list.Add(reference);
						}
						l--;
					}
				}
			}
			// Every remaining ID starts as not saved; saveTolken flips the flag for each ID it
			// writes.
			m_savedStrings.Capacity = lstrings.Count;
			for (int n = 0; n < lstrings.Count; n++)
			{
				m_savedStrings.Add(lstrings.Values[n][0].id, false);
			}
		}

		public string saveTolken(lstring a_strLString)
		{
			// Invariant strings are written as their plain text and mark no ID.
			if (a_strLString.isInvariant)
			{
				return a_strLString.ToString();
			}
			// The indexer adds the ID if newSave did not list it, so the flag is set either way.
			m_savedStrings[a_strLString.id] = true;
			string token = "$";
			token += a_strLString.id.ToString();
			return token;
		}

		public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
		{
			// A _LANGUAGE table in the data set wins; otherwise the strings come from the
			// per-language files named by setExternalFileName.
			if (a_DataSet.getTable("_LANGUAGE") != null)
			{
				loadIntegratedTable(a_DataSet);
			}
			else
			{
				loadExternalTables();
			}
		}

		public void setExternalFileName(string a_strFilename)
		{
			if (a_strFilename == null)
			{
				m_strExternalFileName = null;
			}
			else
			{
				// Drops the extension, so "data/db.xml" becomes "data/db"; the name must contain a
				// '.' or Substring throws.
				m_strExternalFileName = a_strFilename.Substring(0, a_strFilename.LastIndexOf('.'));
			}
		}

		private void loadExternalTables()
		{
			languages = new CultureInfo[0];
			string strName = Path.GetFileName(m_strExternalFileName);
			string strPath = Path.GetDirectoryName(m_strExternalFileName);
			// Probes base + "_" + code + ".xml" for every known code, for example
			// "data/db_eng.xml" and "data/db_deu.xml".
			string[] fileNames = (from s in THREE_LETTER_ISOs
				where CTurboDataSet.isFileAvailable(Path.Combine(strPath, strName + "_" + s + ".xml"))
				select Path.Combine(strPath, strName + "_" + s + ".xml")).ToArray();
			// Moves the German file to the front so German takes text slot 1; starting at i = 1
			// skips the case where it is already first.
			for (int i = 1; i < fileNames.Length; i++)
			{
				if (fileNames[i].ToLowerInvariant().EndsWith("_deu.xml", StringComparison.Ordinal))
				{
					string firstFileName = fileNames[0];
					fileNames[0] = fileNames[i];
					fileNames[i] = firstFileName;
					break;
				}
			}
			foreach (string fileName in fileNames)
			{
				try
				{
					this.loadExternalTable(fileName);
				}
				catch (Exception ex)
				{
					// Rethrows with the file name so a bad row can be traced to its language file.
					throw new Exception("In Datei :" + fileName + ", " + ex.Message);
				}
			}
		}

		private void loadExternalTable(string a_strFilename)
		{
			// Takes the text between the last '_' and the last '.', so "db_eng.xml" gives "eng";
			// longer suffixes are skipped without adding a language.
			string isoCode = a_strFilename.Substring(a_strFilename.LastIndexOf('_') + 1, a_strFilename.LastIndexOf('.') - a_strFilename.LastIndexOf('_') - 1).ToLowerInvariant();
			if (isoCode.Length > 3)
			{
				return;
			}
			CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
			CultureInfo culture = null;
			foreach (CultureInfo candidate in cultures)
			{
				if (candidate.ThreeLetterISOLanguageName == isoCode)
				{
					culture = candidate;
					break;
				}
			}
			if (culture == null)
			{
				throw new Exception("Unbekannter ISO Code:" + isoCode);
			}
			// The language is appended before the file is read, so a file without a _LANGUAGE
			// table still adds an empty language.
			int textSlot = languages.Length;
			CultureInfo[] destinationArray = new CultureInfo[languages.Length + 1];
			Array.Copy(languages, 0, destinationArray, 0, languages.Length);
			destinationArray[textSlot] = culture;
			languages = destinationArray;
			// textSlot is now the 1-based text slot for this language.
			textSlot++;
			CTurboDataSet cTurboDataSet = new CTurboDataSet();
			cTurboDataSet.readXml(a_strFilename);
			CTurboDataTable table = cTurboDataSet.getTable("_LANGUAGE");
			if (table == null)
			{
				return;
			}
			if (table.getRowCount() != 0)
			{
				if (!table.containsColumn("ID"))
				{
					throw new Exception("_LANGUAGE Tabelle (" + isoCode + ") muss eine Spalte ID haben.");
				}
				if (!table.containsColumn("Name"))
				{
					throw new Exception("_LANGUAGE Tabelle (" + isoCode + ") muss eine Spalte Name haben.");
				}
			}
			for (int j = 0; j < table.getRowCount(); j++)
			{
				string idText = table.getItem("ID", j);
				// uint.Parse rejects a signed or non-numeric ID before the cast to int.
				int id = (int)uint.Parse(idText);
				// An unknown ID gets a new entry with text only in this language's slot; for a
				// known ID this slot is filled in on its head.
				if (!lstrings.ContainsKey(id))
				{
					lstring lstring = new lstring(this, lstring.Source.LanguageTable);
					lstring.setString(table.getItem("Name", j), textSlot);
					lstring.id = id;
					lstrings.Add(id, new List<lstring> { lstring });
					if (id >= m_nNextID)
					{
						m_nNextID = id + 1;
					}
					continue;
				}
				List<lstring> list = lstrings[id];
				// Text already present in this slot means the same file listed the ID twice.
				if (list[0].getString(textSlot) != "")
				{
					throw new Exception("_LANGUAGE Tabelle(" + isoCode + ") hat doppelte ID:" + id);
				}
				list[0].setString(table.getItem("Name", j), textSlot);
			}
		}

		private void loadIntegratedTable(CTurboDataSet a_DataSet)
		{
			CTurboDataTable table = a_DataSet.getTable("_LANGUAGE");
			// Clears before the checks, so a failed load leaves no strings.
			lstrings.Clear();
			if (table == null)
			{
				throw new Exception("Tabelle _LANGUAGE wurde nicht gefunden.");
			}
			if (!table.containsColumn("ID"))
			{
				throw new Exception("_LANGUAGE Tabelle muss eine Spalte ID haben.");
			}
			languages = new CultureInfo[table.getColumnCount() - 1];
			CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.NeutralCultures);
			int languageIndex = 0;
			foreach (string columnName in table.columns)
			{
				if (columnName == "ID")
				{
					continue;
				}
				// Every non-ID column must be a three-letter code of a neutral culture; First
				// throws otherwise.
				languages[languageIndex] = cultures.First((CultureInfo ci) => ci.ThreeLetterISOLanguageName == columnName);
				languageIndex++;
			}
			for (int i = 0; i < table.getRowCount(); i++)
			{
				string[] row = table.getRow(i);
				lstring lstring = new lstring(this, lstring.Source.LanguageTable);
				lstring.id = (int)uint.Parse(row[table.indexOfColumn("ID")]);
				// Columns are read by position, so column j lands in slot j; this matches
				// languages only when ID is the first column.
				for (int j = 1; j < table.columnCount; j++)
				{
					lstring.setString(row[j], j);
				}
				List<lstring> value = new List<lstring>
				{
					lstring
				};
				if (lstring.id >= m_nNextID)
				{
					m_nNextID = lstring.id + 1;
				}
				lstrings.Add(lstring.id, value);
			}
			// Removes the table so later loaders of the data set do not see it.
			a_DataSet.removeTable("_LANGUAGE");
		}

		public int removeNotReferencedStrings()
		{
			int unreferencedCount = 0;
			// The save fills m_savedStrings. Reading the flag for an ID that has none would throw,
			// so every ID in lstrings must have a flag.
			parent.saveTo();
			for (int i = 0; i < m_savedStrings.Count; i++)
			{
				if (!m_savedStrings.Values[i])
				{
					unreferencedCount++;
				}
			}
			// Removes unsaved IDs; i-- keeps the next entry, which shifted into index i, from
			// being skipped.
			for (int i = 0; i < lstrings.Count; i++)
			{
				lstring lstring = lstrings.Values[i][0];
				if (!m_savedStrings[lstring.id])
				{
					lstrings.Remove(lstring.id);
					i--;
				}
			}
			return unreferencedCount;
		}

		public void rebuildLanguageTable()
		{
			parent.saveTo();
		}

		public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
		{
			// With no external base name, a single _LANGUAGE table is added to the data set, with
			// an ID column followed by one column per language code.
			if (string.IsNullOrEmpty(m_strExternalFileName))
			{
				CTurboDataTable cTurboDataTable = new CTurboDataTable("_LANGUAGE");
				cTurboDataTable.addColumn("ID");
				for (int i = 0; i < languages.Length; i++)
				{
					cTurboDataTable.addColumn(languages[i].ThreeLetterISOLanguageName);
				}
				for (int j = 0; j < lstrings.Count; j++)
				{
					string[] row = new string[languages.Length + 1];
					lstring lstring = lstrings.Values[j][0];
					row[0] = lstring.id.ToString();
					for (int k = 1; k <= languages.Length; k++)
					{
						row[k] = lstring.getString(k);
					}
					cTurboDataTable.addRow(row);
				}
				a_DataSet.addTable(cTurboDataTable);
			}
			else
			{
				// Otherwise one file is written per language, with the ID, that language's text
				// and the Source column.
				for (int l = 0; l < languages.Length; l++)
				{
					CTurboDataTable table = new CTurboDataTable("_LANGUAGE");
					table.addColumn("ID");
					table.addColumn("Name");
					table.addColumn("Source");
					for (int m = 0; m < lstrings.Count; m++)
					{
						List<lstring> list = lstrings.Values[m];
						lstring head = list[0];
						string sources = "";
						// Source lists the distinct sources of all references to the ID, leaving
						// out Other and the default value, joined by '|', such as
						// "LanguageTable|LevelName".
						IEnumerable<lstring.Source> knownSources = from s in list
							where s.source != lstring.Source.Other && s.source != default(lstring.Source)
							select s.source;
						IEnumerable<lstring.Source> distinctSources = knownSources.Distinct();
						foreach (lstring.Source source in distinctSources)
						{
							if (sources != "")
							{
								sources += "|";
							}
							sources += source;
						}
						table.addRow(new string[] { head.id.ToString(), head.getString(l + 1), sources });
					}
					CTurboDataSet cTurboDataSet = new CTurboDataSet(languages[l].ThreeLetterISOLanguageName);
					cTurboDataSet.addTable(table);
					// Written as base + "_" + code + ".xml", the same pattern loadExternalTables
					// searches for.
					cTurboDataSet.saveXml(m_strExternalFileName + "_" + languages[l].ThreeLetterISOLanguageName + ".xml");
				}
			}
		}
	}
}
