/*
 * Holds the header values of a file: a database name, a version text, a state flag, a tool
 * identifier and a numeric format version. One read method fills it from the older line-based
 * section, where keys before '=' are matched case-insensitively. The other fills it from row 0 of
 * a dataset's "Header" table. The write method swaps that table for a fresh one. The state flag is
 * handed to the parameter reader when the older format is parsed, and decides whether '//S=' lines
 * set a parameter's source.
 */
using System;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroFileManager
{
    public class CTroHeaderData
    {
        /// <summary>
        /// Starts empty. The table reader also resets it to empty when the ToolID column cannot be
        /// read or holds null.
        /// </summary>
        public string toolID { get; set; } = "";
        private string m_strDatabase;
        private string m_strVersion;
        private int m_nFileVersion;
        /// <summary>
        /// Becomes true only when the older format has a 'flags=STATE' line, and it is never
        /// written to a table.
        /// </summary>
        private bool m_bState;

		/// <summary>
		/// initializes a new instance of CTroHeaderData
		/// </summary>
		public CTroHeaderData()
        {
        }

		/// <summary>
		/// initializes a new instance of CTroHeaderData
		/// </summary>
		/// <param name="a_strDatabase"></param>
		/// <param name="a_strVersion"></param>
		/// <param name="a_nFileVersion"></param>
		/// <param name="a_bState"></param>
		public CTroHeaderData(String a_strDatabase,
								String a_strVersion,
								int a_nFileVersion,
								bool a_bState, string a_strToolID)
        {
            m_strDatabase = a_strDatabase;
            m_strVersion = a_strVersion;
            m_nFileVersion = a_nFileVersion;
            m_bState = a_bState;
            toolID = a_strToolID;
        }

		/// <summary>
		/// gets/sets the name of the database stored within the file.
		/// </summary>
		public string database
        {
			get
			{
				return m_strDatabase;
			}
			set
			{
				m_strDatabase = value;
			}
        }

		/// <summary>
		/// gets/sets the value of the version stored within the file.
		/// </summary>
		public string version
        {
			get
			{
				return m_strVersion;
			}
			set
			{
				m_strVersion = value;
			}
		}

		/// <summary>
		/// gets/sets the state encoding of the file.
		/// </summary>
		public bool state
        {
			get
			{
				return m_bState;
			}
			set
			{
				m_bState = value;
			}
		}

        /// <summary>
        /// gets the version number of the TroVisionView3 file format.
        /// </summary>
        public int fileVersion
        {
            get
            {
                return m_nFileVersion;
            }
            set
            {
                m_nFileVersion = value;
            }
        }

        /// <summary>
        /// Expects a non-empty array whose first line is the section marker, so '[_header]' passes
        /// after upper-casing and anything else throws IOException. Each line containing '=' is
        /// split at the first '='. The key is trimmed and lower-cased, but the value is kept
        /// untouched, so 'VERSION = 1.2' sets version to ' 1.2'. Unknown keys and lines without '='
        /// are ignored.
        /// </summary>
        internal void readFromTrovisView2Section(string[] a_strLines)
        {
            // Reset first so that values from an earlier read cannot survive when a key is absent.
            database = "";
			version = "";
			state = false;
            string tmp;

            // Normalizes the caller's array in place.
            a_strLines[0] = a_strLines[0].Trim().ToUpperInvariant();
            if (!a_strLines[0].StartsWith("[_HEADER]"))
            {
                throw new System.IO.IOException("Invalid file format");
            }
            foreach (string i in a_strLines)
            {
                if (i.IndexOf("=") >= 0)
                {
                    string strValue = i.Substring(0, i.IndexOf("=")).Trim().ToLowerInvariant();
                    string strField = i.Substring(i.IndexOf("=") + 1);
                    switch (strValue)
                    {
                        case ("database"):
                            {
                                database = strField;
                                break;
                            }
                        case ("version"):
                            {
                                version = strField;
                                break;
                            }
                        case ("flags"):
                            {
                                // Only the word STATE, in any case and with surrounding spaces,
                                // sets the flag. Any other flags value leaves it false.
                                tmp = strField.Trim().ToUpperInvariant();
                                if (tmp == "STATE")
                                {
									state = true;
                                }
                                break;
                            }
                        default:
                            break;
                    }//switch
                }

            }
        }

        /// <summary>
        /// Needs a "Header" table with Database and Version columns, and an error there propagates.
        /// ToolID and FileVersion sit in catch-all blocks, so a missing column or a non-integer
        /// value leaves the fallbacks of empty and 300.
        /// </summary>
        internal void readFromTrovisView3File(CTurboDataSet a_dataSet)
        {
            fileVersion = 300;
            CTurboDataTable tbl = a_dataSet.getTable("Header");
            database = tbl.getItem("Database", 0);
            version = tbl.getItem("Version", 0);
            toolID = "";
            try
            {
                toolID = tbl.getItem("ToolID", 0) ?? "";
            }
            catch
            {

            }
            try
            {
                // The file class rejects values above 330 after this returns.
                fileVersion = int.Parse(tbl.getItem("FileVersion", 0));
            }
            catch
            {

            }
        }

        /// <summary>
        /// Builds a one-row "Header" table and replaces any existing one, so repeated saves on the
        /// same dataset never stack duplicates. FileVersion is always written as "330", whatever
        /// fileVersion holds.
        /// </summary>
        internal void writeToTrovisView3File(CTurboDataSet a_dataSet)
        {
            CTurboDataTable tbl = new CTurboDataTable("Header");
            tbl.addColumn("Database");
            tbl.addColumn("Version");
            tbl.addColumn("FileVersion");
            tbl.addColumn("ToolID");
            // Values must stay in the same order as the columns added above.
            tbl.addRow(new string[]{ database, version, "330", toolID});
            if (a_dataSet.getTable("Header") != null)
            {
                a_dataSet.removeTable("Header");
            }
            a_dataSet.addTable(tbl);
        }
    }
}
