/*
 * Holds the descriptive project fields: project name, location, author, free-text comments,
 * creation and last-change times and a consistency flag. It also holds the extra files that the
 * file class packs into the saved zip archive. It is filled from the older 'key=value' section
 * that begins with '[DATA]', or from the one-row "Data" table of a dataset, and saved back to such
 * a table. Times use the 'dd.MM.yyyy, HH:mm' pattern in the older format and the RFC1123 'r'
 * pattern in tables, both with the invariant culture.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using System.Globalization;


namespace IXRIRIO.TroFileManager
{
    public class CTroProjectData
    {
        private String m_strProject;
        private String m_strWhere;
        private String m_strWho;
        private String m_strMore;
        private DateTime m_Creation;
        private DateTime m_LastModified;
        /// <summary>
        /// The table reader sets this true only when the cell reads exactly 'True'. The
        /// older-format reader always leaves it false.
        /// </summary>
        private bool m_bConsistentDataSet;

        /// <summary>
        /// The file class replaces this with an empty list at the start of each dataset read, then
        /// fills it from the zip entries. On save, each entry becomes one archive entry.
        /// </summary>
        public List<CAdditionalFileEntry> additionalFileEntries { get; set; } = new List<CAdditionalFileEntry>();

        public CTroProjectData()
        {
        }

        /// <summary>
        /// Leaves the consistency flag false and the extra-file list empty.
        /// </summary>
        public CTroProjectData(String a_strProject,
                                String a_strWhere,
                                String a_strWho,
                                String a_strMore,
                                DateTime a_Creation,
                                DateTime a_LastModified)
        {
            m_strProject = a_strProject;
            m_strWhere = a_strWhere;
            m_strWho = a_strWho;
            m_strMore = a_strMore;
            m_Creation = a_Creation;
            m_LastModified = a_LastModified;
        }

        public bool consistentDataSet
        {
            get
            {
                return m_bConsistentDataSet;
            }
            set
            {
                m_bConsistentDataSet = value;
            }
        }

        /// <summary>
        /// Gets/sets the project name field of the operator panel.
        /// </summary>
        public String project
        {
            get
            {
                return m_strProject;
            }
            set
            {
                m_strProject = value;
            }
        }

        /// <summary>
        /// Gets/sets the location field of the operator panel.
        /// </summary>
        public String where
        {
            get
            {
                return m_strWhere;
            }
            set
            {
                m_strWhere = value;
            }
        }

        /// <summary>
        /// Gets/sets the "who created" field of the operator panel.
        /// </summary>
        public String who
        {
            get
            {
                return m_strWho;
            }
            set
            {
                m_strWho = value;
            }
        }

        /// <summary>
        /// Gets/sets the comments field of the operator panel.
        /// </summary>
        public String more
        {
            get
            {
                return m_strMore;
            }
            set
            {
                m_strMore = value;
            }
        }

        /// <summary>
        /// Gets/sets the creation time of this trofile.
        /// </summary>
        public DateTime creationTime
        {
            get
            {
                return m_Creation;
            }
            set
            {
                m_Creation = value;
            }
        }

        /// <summary>
        /// Gets/sets the last modification time of this trofile.
        /// </summary>
        public DateTime lastModifiedTime
        {
            get
            {
                return m_LastModified;
            }
            set
            {
                m_LastModified = value;
            }
        }

        /// <summary>
        /// Resets all fields first, and both times fall back to DateTime.Now when their lines are
        /// absent. The first line must be '[DATA]' after trimming and upper-casing, otherwise
        /// IOException is thrown. Keys are trimmed and lower-cased, while values are kept as
        /// written. A 'more=' key discards its own value and switches to collecting the following
        /// raw lines. Collection stops at a line equal to 'more=end', ignoring case and surrounding
        /// spaces. If that line never comes, the collected text is kept unshortened.
        /// </summary>
        internal void readFromTrovisView2Section(string[] a_strLines)
        {
            project = "";
            where = "";
            who = "";
            more = "";
            m_bConsistentDataSet = false;
            // Now is only a fallback for files lacking the date lines.
            m_LastModified = DateTime.Now;
            m_Creation = DateTime.Now;

            a_strLines[0] = a_strLines[0].Trim().ToUpperInvariant();
            // Uppercases the caller's first line in place before the marker test.
            if (!a_strLines[0].StartsWith("[DATA]"))
            {
                throw new System.IO.IOException("Invalid file format");
            }
            bool readMore = false;
            foreach (string i in a_strLines)
            {
                if (!readMore)
                {
                    if (i.IndexOf("=") >= 0)
                    {
                        String strValue = i.Substring(0, i.IndexOf("=")).Trim().ToLowerInvariant();
                        String strData = i.Substring(i.IndexOf("=") + 1);
                        switch (strValue)
                        {
                            case ("project"):
                                {
                                    project = strData;
                                    break;
                                }
                            case ("where"):
                                {
                                    where = strData;
                                    break;
                                }
                            case ("who"):
                                {
                                    who = strData;
                                    break;
                                }
                            case ("more"):
                                {
                                    readMore = true;
                                    break;
                                }
                            case ("dateofcreation"):
                                {
                                    // Day, month and hour need two digits each, with a 24-hour
                                    // clock and ', ' between date and time. Any other shape throws
                                    // FormatException.
                                    m_Creation = DateTime.ParseExact(strData, "dd.MM.yyyy, HH:mm", CultureInfo.InvariantCulture);
                                    break;
                                }
                            case ("dateoflastchange"):
                                {
                                    m_LastModified = DateTime.ParseExact(strData, "dd.MM.yyyy, HH:mm", CultureInfo.InvariantCulture);
                                    break;
                                }
                            default:
                                break;
                        }//switch
                    }
                }
                else
                {
                    if (i.Trim().ToLowerInvariant() == "more=end")
                    {
                        readMore = false;
                        // Each CRLF CRLF pair collapses to one CRLF, then a trailing CRLF is cut.
                        // For example, lines 'a', '' and 'b' collect as 'a\r\n\r\nb\r\n' and end
                        // as 'a\r\nb'. Two blank lines in a row shrink to one.
                        more = more.Replace("\r\n\r\n", "\r\n");
                        if (more.EndsWith("\r\n"))
                        {
                            more = more.Substring(0, more.Length - 2);
                        }
                    }
                    else
                    {
                        // Lines are appended untrimmed, each followed by CRLF.
                        more += i + "\r\n";
                    }
                }
            }
        }

        /// <summary>
        /// Needs a "Data" table and reads row 0 only. Columns are matched by name
        /// case-insensitively in any order, so the writer's 'ConsistentDataset' matches
        /// 'consistentdataset'. Unknown columns are ignored. Apart from the consistency flag,
        /// fields whose column is missing keep their previous values instead of being reset.
        /// </summary>
        internal void readFromTrovisView3File(CTurboDataSet a_dataSet)
        {
            m_bConsistentDataSet = false;
            CTurboDataTable tbl = a_dataSet.getTable("Data");
            for (int i = 0; i < tbl.getColumnCount(); i++)
            {
                switch (tbl.getColumnName(i).ToLowerInvariant())
                {
                    case "project":
                        {
                            project = tbl.getItem(i, 0);
                            break;
                        }
                    case "where":
                        {
                            where = tbl.getItem(i, 0);
                            break;
                        }
                    case "who":
                        {
                            who = tbl.getItem(i, 0);
                            break;
                        }
                    case "more":
                        {
                            more = tbl.getItem(i, 0);
                            break;
                        }
                    case "creationtime":
                        {
                            // The cell must be in RFC1123 'r' form, as written by
                            // writeToTrovisView3File, or FormatException is thrown.
                            creationTime = DateTime.ParseExact(tbl.getItem(i, 0), "r", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        }
                    case "lastmodifiedtime":
                        {
                            lastModifiedTime = DateTime.ParseExact(tbl.getItem(i, 0), "r", System.Globalization.CultureInfo.InvariantCulture);
                            break;
                        }
                    case "consistentdataset":
                        {
                            // An exact comparison with 'True'. The writer's bool.ToString produces
                            // 'True' or 'False', so a round trip holds, but 'true' in lower case
                            // reads as false.
                            m_bConsistentDataSet = (tbl.getItem(i, 0) == Boolean.TrueString);
                            break;
                        }
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a single-row "Data" table. The 'r' format keeps whole seconds, so fractions of a
        /// second are lost when the times are read back.
        /// </summary>
        internal void writeToTrovisView3File(CTurboDataSet a_dataSet)
        {
            CTurboDataTable tbl = new CTurboDataTable("Data");
            tbl.addColumn("Project");
            tbl.addColumn("Where");
            tbl.addColumn("Who");
            tbl.addColumn("CreationTime");
            tbl.addColumn("LastModifiedTime");
            tbl.addColumn("More");
            tbl.addColumn("ConsistentDataset");

            // Values must stay in the same order as the columns added above.
            tbl.addRow(new String[]{
                project, 
                where, 
                who, 
                creationTime.ToString("r", System.Globalization.CultureInfo.InvariantCulture), 
                lastModifiedTime.ToString("r", System.Globalization.CultureInfo.InvariantCulture),
                more,
                consistentDataSet.ToString()
            });
            // Replaces any earlier table so that repeated saves on the same dataset never stack
            // duplicates.
            if (a_dataSet.getTable("Data") != null)
            {
                a_dataSet.removeTable("Data");
            }
            a_dataSet.addTable(tbl);
        }
    }
}
