/*
 * Reads, holds, copies and writes user tables of one database version: a list of user column names
 * plus rows keyed by integer ID. `loadFrom` splits a `CTurboDataSet` table's columns into reserved
 * ones and user columns, parses every row, then removes the table from the data set. `saveTo`
 * rebuilds such a table, adding each optional reserved column only when at least one row uses it.
 * Rows hold user values by position, so `userColumns[k]` belongs to `columns[k]` in both
 * directions. Rows and tables reach the database through their `parent` chains.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// User column values of the PIPE, INLINE_COMPONENT, VALVE, ACCESSORIES, BRANCH and REVISION table
    /// </summary>
    public class CUserTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Reached through the version table: this table, then `parent`, then that table's parent.
        /// </summary>
        public override CTroDatabase database
        {
            get
            {
                return parent.parent;
            }
        }
        /// <summary>
        /// List rows with user column values
        /// </summary>
        public SortedList<int, CUserTableRow> rows { get; } = new SortedList<int, CUserTableRow>();
        /// <summary>
        /// User column names
        /// </summary>
        public List<string> columns { get; } = new List<string>();
        /// <summary>
        /// Create user table with given parent version table.
        /// </summary>
        /// <param name="a_parent"></param>
        public CUserTable(CVersionTable a_parent)
        {
            parent = a_parent;
        }

        /// <summary>
        /// Builds a deep copy attached to `a_parent`; the rows are rebuilt so they point at this
        /// new table, not the source.
        /// </summary>
        public CUserTable(CVersionTable a_parent, CUserTable a_ToCopy)
        {
            parent = a_parent;
            this.copyFrom(a_ToCopy);
        }

        /// <summary>
        /// Replaces name, columns and rows with copies from `a_ToCopy`. Row IDs are kept unchanged,
        /// and they are unique in the source list, so the `Add` calls cannot collide.
        /// </summary>
        public void copyFrom(CUserTable a_ToCopy)
        {
            this.name = a_ToCopy.name;
            this.columns.Clear();
            foreach (string strColumn in a_ToCopy.columns)
            {
                this.columns.Add(strColumn);
            }
            this.rows.Clear();
            foreach (IXRIRIO.TroDatabase.CUserTableRow userTableRow in a_ToCopy.rows.Values)
            {
                CUserTableRow part = new CUserTableRow(this, userTableRow);
                this.rows.Add(part.id, part);
            }
        }

        /// <summary>
        /// Parent version table
        /// </summary>
        public CVersionTable parent { get; set; }
        /// <summary>
        /// Name of user table
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Linear, case-sensitive ordinal match against the user column names only; reserved
        /// columns such as ID or ICON are never in `columns`.
        /// </summary>
        public bool containsColumn(string a_strName)
        {
            foreach (string strThisName in this.columns)
            {
                if (strThisName == a_strName) { return true; }
            }
            return false;
        }
        /// <summary>
        /// The checks for a missing table or a missing ID column throw before the `try`, so their
        /// messages are not prefixed. Any later failure is rethrown with the table name in front of
        /// the inner message, and the table then stays in the data set.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            CTurboDataTable table = a_DataSet.getTable(a_strTableName);
            if (table == null)
            {
                throw new Exception("Tabelle " + a_strTableName + " wurde nicht gefunden.");
            }
            if (!table.containsColumn("ID"))
            {
                throw new Exception("Tabelle " + a_strTableName + " muss eine Spalte ID haben.");
            }
            this.name = a_strTableName;
            try
            {

                // Clearing first makes a reload replace earlier content instead of appending to
                // it.
                this.columns.Clear();
                this.rows.Clear();
                int numColumns = 0;
                for (int i = 0; i < table.getColumnCount(); i++)
                {
                    // Reserved columns are kept out of `columns`; every other column becomes a
                    // user column in table order, which fixes the positions used by
                    // `CUserTableRow.userColumns`.
                    switch (table.getColumnName(i))
                    {
                        case "NameD":
                        case "ICON":
                        case "ID":
                        case "CommentD":
                        case "DeviceID":
                            {
                                break;
                            }
                        case "VISIBLE":
                        case "INVALID":
                        case "LOCKED":
                        case "WRITE":
                        case "READ":
                        case "View":
                            {
                                // On databases older than 4.2 the legacy event and View columns
                                // are skipped here and parsed per row below. On 4.2 or newer,
                                // their presence makes the load fail.
                                if (!this.parent.parent._STATIC.isVersion42OrNewer)
                                {
                                    break;
                                }
                                throw new Exception("Spalte " + table.getColumnName(i) + " in " + a_strTableName + " wird in aktuellen Datenbank nicht mehr unterstützt.");
                            }
                        default:
                            {
                                numColumns++;
                                this.columns.Add(table.getColumnName(i));
                                break;
                            }
                    }
                }
                // For each row, only the ID is read by name. All other cells are walked by column
                // index, so values are added to `userColumns` in the same order as `columns`.
                for (int i = 0; i < table.getRowCount(); i++)
                {
                    string[] strValues = table.getRow(i);
                    CUserTableRow row = new CUserTableRow(this);
                    string strIDText = table.getItem("ID", i);
                    // A "0x" prefix switches the whole database to hex output in `saveTo`, and
                    // this affects every table sharing it. Example: "0x1A" gives 26. "0xFFFFFFFF"
                    // parses as uint 4294967295, and the int cast stores -1.
                    if (strIDText.StartsWith("0x", StringComparison.Ordinal))
                    {
                        this.parent.parent.saveWithHex = true;
                        row.id = (int)Convert.ToUInt32(strIDText, 16);
                    }
                    else
                    {
                        // Decimal IDs must fit an unsigned 32-bit value. A negative or non-numeric
                        // text throws, and the exception is wrapped below. A duplicate ID makes
                        // `rows.Add` throw as well.
                        row.id = (int)UInt32.Parse(strIDText);
                    }
                    for (int j = 0; j < strValues.Length; j++)
                    {
                        switch (table.getColumnName(j))
                        {
                            // These cases match the columns the first loop left out, so every cell
                            // that lands in `default` has a matching entry in `columns`.
                            case "NameD":
                            case "ID":
                            case "CommentD":
                                {
                                    break;
                                }
                            case "VISIBLE":
                                {
                                    row.VISIBLE.parse(table.getItem("VISIBLE", i), parent.parent, true);
                                    break;
                                }
                            case "LOCKED":
                                {
                                    row.LOCKED.parse(table.getItem("LOCKED", i), parent.parent, true);
                                    break;
                                }
                            case "WRITE":
                                {
                                    row.WRITE.parse(table.getItem("WRITE", i), parent.parent, true);
                                    break;
                                }
                            case "READ":
                                {
                                    row.READ.parse(table.getItem("READ", i), parent.parent, true);
                                    break;
                                }
                            case "INVALID":
                                {
                                    row.INVALID.parse(table.getItem("INVALID", i), parent.parent, true);
                                    break;
                                }
                            case "View":
                                {
                                    // Only the exact text "ON" gives true; any other value, "on"
                                    // included, gives false. Without a View column, the row keeps
                                    // its default of true.
                                    row.view = (table.getItem("View", i) == "ON");
                                    break;
                                }
                            case "ICON":
                                {
                                    row.ICON = new CFunctionLinkedString(table.getItem(j, i), a_LanguageTable, lstring.Source.ComboboxIcon);
                                    break;
                                }
                            case "DeviceID":
                                {
                                    // DeviceID is accepted only on 4.2 or newer databases; older
                                    // ones reject any table that has the column.
                                    if (!this.parent.parent._STATIC.isVersion42OrNewer)
                                    {
                                        throw new NotSupportedException("DeviceID wird in ältern Datenbanken nicht unterstützt.");
                                    }
                                    row.DeviceID = table.getItem("DeviceID", i);
                                    break;
                                }
                            default:
                                {
                                    row.userColumns.Add(new CFunctionParameterListLinkedString(table.getItem(j, i), a_LanguageTable, lstring.Source.ComboboxValue));
                                    break;
                                }
                        }
                    }
                    this.rows.Add(row.id, row);
                }
            }
            catch (Exception E)
            {
                throw new Exception("Tabelle " + this.name + ", " + E.Message);
            }
            // Runs only after a successful load, so a failed table is left in the data set.
            a_DataSet.removeTable(a_strTableName);
        }

        /// <summary>
        /// Output column order is ID, then the user columns (with NameD right after Name when
        /// explaining), then VISIBLE, LOCKED, READ, WRITE, INVALID, View, DeviceID, ICON.
        /// `numColumns` counts them to size each row array. Example: columns {Name, Size},
        /// `a_bExplain` set, and only icons in use gives ID, Name, NameD, Size, ICON, so five
        /// slots.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable(this.name);

            int numColumns = 1;
            table.addColumn("ID");
            bool bName = false;
            foreach (string strName in this.columns)
            {
                table.addColumn(strName);
                if (strName == "Name" && a_bExplain)
                {
                    table.addColumn("NameD");
                    bName = true;
                    numColumns++;
                }
                numColumns++;
            }
            bool bVISIBLE = false;
            bool bLOCKED = false;
            bool bWRITE = false;
            bool bREAD = false;
            bool bINVALID = false;
            bool bView = false;
            bool bICON = false;
            bool bDeviceID = false;

            // Each flag turns on as soon as one row differs from the default (an empty collection,
            // view true, or empty text). The loop stops early once all eight flags are set.
            foreach (CUserTableRow row in this.rows.Values)
            {
                if (row.VISIBLE.Count > 0)
                {
                    bVISIBLE = true;
                }
                if (row.LOCKED.Count > 0)
                {
                    bLOCKED = true;
                }
                if (row.WRITE.Count > 0)
                {
                    bWRITE = true;
                }
                if (row.READ.Count > 0)
                {
                    bREAD = true;
                }
                if (row.INVALID.Count > 0)
                {
                    bINVALID = true;
                }
                if (!row.view)
                {
                    bView = true; // we include it as soon as just one row is set different to default
                }
                if (!string.IsNullOrEmpty(row.DeviceID))
                {
                    bDeviceID = true; // we include it as soon as just one row is set different to default
                }
                if (row.ICON.ToString() != "")
                {
                    bICON = true; // we include it as soon as just one row is set different to default
                }
                if (bVISIBLE && bLOCKED && bWRITE && bREAD && bView && bINVALID && bICON && bDeviceID)
                {
                    break;
                }
            }

            if (bVISIBLE)
            {
                table.addColumn("VISIBLE");
                numColumns++;
            }
            if (bLOCKED)
            {
                table.addColumn("LOCKED");
                numColumns++;
            }
            if (bREAD)
            {
                table.addColumn("READ");
                numColumns++;
            }
            if (bWRITE)
            {
                table.addColumn("WRITE");
                numColumns++;
            }
            if (bINVALID)
            {
                table.addColumn("INVALID");
                numColumns++;
            }
            if (bView)
            {
                table.addColumn("View");
                numColumns++;
            }
            if (bDeviceID)
            {
                table.addColumn("DeviceID");
                numColumns++;
            }
            if (bICON)
            {
                table.addColumn("ICON");
                numColumns++;
            }

            // The method relies on every row holding exactly one value per user column, in
            // `columns` order. Otherwise the values shift into the wrong columns.
            foreach (CUserTableRow dbRow in this.rows.Values)
            {
                string[] strValues = new string[numColumns];
                int i = 0;
                // IDs are written through uint, so a negative stored ID keeps its 32-bit pattern.
                // With hex, 26 is written as "0x1A" and -1 as "0xFFFFFFFF"; without hex, -1 is
                // written as "4294967295".
                strValues[i] = this.parent.parent.saveWithHex ? "0x" + ((uint)dbRow.id).ToString("X") : ((uint)dbRow.id).ToString();
                i++;
                foreach (CFunctionParameterListLinkedString p in dbRow.userColumns)
                {
                    strValues[i] = p.saveTolken(a_LanguageTable);
                    // When the value just written is at the Name column's index, the next slot is
                    // NameD. It receives the plain `ToString()` text next to the saved token.
                    // Example: Name at index 1 fills slot 1 with the token and slot 2 with the
                    // display text.
                    if (bName && table.indexOfColumn("Name") == i)
                    {
                        i++;
                        strValues[i] = p.ToString();
                    }
                    i++;
                }
                if (bVISIBLE)
                {
                    strValues[i] = dbRow.VISIBLE.ToString();
                    i++;
                }
                if (bLOCKED)
                {
                    strValues[i] = dbRow.LOCKED.ToString();
                    i++;
                }
                if (bREAD)
                {
                    strValues[i] = dbRow.READ.ToString();
                    i++;
                }
                if (bWRITE)
                {
                    strValues[i] = dbRow.WRITE.ToString();
                    i++;
                }
                if (bINVALID)
                {
                    strValues[i] = dbRow.INVALID.ToString();
                    i++;
                }
                if (bView)
                {
                    // Written only when some row has view turned off. Rows still at the default
                    // are then written explicitly as "ON", and `loadFrom` reads that back as true.
                    string strView = "OFF";
                    if (dbRow.view)
                    {
                        strView = "ON";
                    }
                    strValues[i] = strView;
                    i++;
                }
                if (bDeviceID)
                {
                    strValues[i] = dbRow.DeviceID;
                    i++;
                }
                if (bICON)
                {
                    strValues[i] = dbRow.ICON.saveTolken(a_LanguageTable);
                    i++;
                }
                table.addRow(strValues);
            }
            a_DataSet.addTable(table);
        }
        public override string ToString()
        {
            return this.name;
        }
        /// <summary>
        /// True when at least one row has a non-empty icon text. An empty table gives false,
        /// because `All` over no rows is true.
        /// </summary>
        public bool hasIcons
        {
            get
            {
                return !this.rows.Values.All((utr) => string.IsNullOrEmpty(utr.ICON.ToString()));
            }
        }
        /// <summary>
        /// Same rule as `hasIcons`, applied to `DeviceID`: at least one row must carry a non-empty
        /// value.
        /// </summary>
        public bool hasDeviceID
        {
            get
            {
                return !this.rows.Values.All((utr) => string.IsNullOrEmpty(utr.DeviceID));
            }
        }
    }
    /// <summary>
    /// User column values of the PART, PIPE, INLINE_COMPONENT and VALVE table rows
    /// </summary>
    public class CUserTableRow : CTroDBObject
    {
        /// <summary>
        /// Walks up three levels: row, then user table, then version table, then database.
        /// </summary>
        public override CTroDatabase database
        {
            get
            {
                return parent.parent.parent;
            }
        }
        public List<CFunctionParameterListLinkedString> userColumns { get; } = new List<CFunctionParameterListLinkedString>();
        /// <summary>
        /// Defaults to true, so a row stays in view unless a View column says otherwise.
        /// </summary>
        bool m_bView = true;
        public string DeviceID { get; set; } = "";
        /// <summary>
        /// All five event collections and the icon start empty and are bound to the owning table's
        /// database. Because of that, the flags in `saveTo` are false for a fresh row.
        /// </summary>
        public CUserTableRow(CUserTable a_parent)
        {
            parent = a_parent;
            VISIBLE = new CLinkCollection(a_parent.database);
            LOCKED = new CLinkCollection(a_parent.database);
            READ = new CLinkCollection(a_parent.database);
            WRITE = new CLinkCollection(a_parent.database);
            INVALID = new CLinkCollection(a_parent.database);
            ICON = new CFunctionLinkedString(a_parent.parent.parent, lstring.Source.ComboboxIcon);
        }
        /// <summary>
        /// Deep copy: every user value, link and the icon are newly constructed rather than shared,
        /// so edits to the copy leave `a_ToCopy` untouched. The ID is kept, and `parent` is set to
        /// `a_parent`.
        /// </summary>
        public CUserTableRow(CUserTable a_parent, CUserTableRow a_ToCopy)
        {
            parent = a_parent;
            VISIBLE = new CLinkCollection(a_parent.database);
            LOCKED = new CLinkCollection(a_parent.database);
            READ = new CLinkCollection(a_parent.database);
            WRITE = new CLinkCollection(a_parent.database);
            INVALID = new CLinkCollection(a_parent.database);

            this.userColumns.Clear();
            foreach (CFunctionParameterListLinkedString plls in a_ToCopy.userColumns)
            {
                this.userColumns.Add(new CFunctionParameterListLinkedString(plls));
            }
            this.VISIBLE.Clear();
            foreach (CLink link in a_ToCopy.VISIBLE)
            {
                this.VISIBLE.Add(new CLink(link));
            }
            this.LOCKED.Clear();
            foreach (CLink link in a_ToCopy.LOCKED)
            {
                this.LOCKED.Add(new CLink(link));
            }
            this.READ.Clear();
            foreach (CLink link in a_ToCopy.READ)
            {
                this.READ.Add(new CLink(link));
            }
            this.WRITE.Clear();
            foreach (CLink link in a_ToCopy.WRITE)
            {
                this.WRITE.Add(new CLink(link));
            }
            this.INVALID.Clear();
            foreach (CLink link in a_ToCopy.INVALID)
            {
                this.INVALID.Add(new CLink(link));
            }
            m_bView = a_ToCopy.view;
            this.id = a_ToCopy.id;
            this.ICON = new CFunctionLinkedString(a_ToCopy.ICON);
            this.DeviceID = a_ToCopy.DeviceID;
        }
        /// <summary>
        /// Parent user column table
        /// </summary>
        public CUserTable parent { get; set; }
        /// <summary>
        /// ID of item in parent table
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// Visible events
        /// </summary>
        public CLinkCollection VISIBLE { get; set; }
        /// <summary>
        /// Locked events
        /// </summary>
        public CLinkCollection LOCKED { get; set; }
        /// <summary>
        /// Read events
        /// </summary>
        public CLinkCollection READ { get; set; }
        /// <summary>
        /// Write events
        /// </summary>
        public CLinkCollection WRITE { get; set; }
        /// <summary>
        /// Invalid events
        /// </summary>
        public CLinkCollection INVALID { get; set; }
        /// <summary>
        /// Icon
        /// </summary>
        public CFunctionLinkedString ICON { get; set; }
        public bool view
        {
            get
            {
                return m_bView;
            }
            set
            {
                m_bView = value;
            }
        }
        /// <summary>
        /// Looks up the Name value by its position in the parent's `columns`. Example: ID 12 with
        /// Name "P1" gives "12 'P1'". Without a parent, or without a Name column, it falls back to
        /// "ID 12".
        /// </summary>
        public override string ToString()
        {
            if (parent == null)
            {
                return "ID " + id.ToString();
            }
            if (parent.columns.Contains("Name"))
            {
                return id.ToString() + " '" + this.userColumns[parent.columns.IndexOf("Name")]?.ToString() + "'";
            }
            return "ID " + id.ToString();
        }
    }
}
