/*
 * Models the directory table of a Tro database. Each CDirectoryEntry row has an id, a linked name,
 * a CDirectoryState access token, function descriptors for the view, cyclic, read, edit and write
 * hooks, and SIF parameter lists. CDirectoryTable keeps the entries in a SortedList keyed by id.
 * loadFrom parses the "_DIRECTORY" table of a CTurboDataSet into new entries and then removes that
 * table from the data set. saveTo rebuilds the table and adds each optional column only when at
 * least one entry uses it. Entries and states reach their CTroDatabase through their parent chain,
 * so parent must be set before database is read.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;
using System.Diagnostics;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Eintrag im Directory einer Tro Datenbank
    /// </summary>
    public class CDirectoryEntry : CTroDBObject
    {
        /// <summary>
        /// Entry to table to database, so this fails if parent is not yet assigned.
        /// </summary>
        public override CTroDatabase database
        {
            get { return parent.parent; }
        }
        /// <summary>
        /// ID des Directory Eintrags
        /// </summary>
        public int id { get; set; } = -1;
        /// <summary>
        /// Name dieses Directory Eintrags
        /// </summary>
        public CLinkedString name { get; set; }
        /// <summary>
        /// Zustand dieses Directory Eintrags
        /// </summary>
        public CDirectoryState state { get; set; }
        /// <summary>
        /// Funktion, welche die Bedienoberfläche für diesen Daten Eintrag erstellt.
        /// </summary>
        public CFunctionDesc view { get; set; }
        /// <summary>
        /// Funktion, welche zyklisch in kurzen Abständen (mehrere male pro Sekunde) aufgerufen werden kann.
        /// </summary>
        public CFunctionDesc cyclicAction { get; set; }
        /// <summary>
        /// Zeit in ms, die mindestens zwischen erneutem Aufruf der Cyclic Action liegen muss.
        /// </summary>
        private int m_nCyclicTime = 10;
        /// <summary>
        /// The setter accepts 1 and above: 0 or -5 throw ArgumentOutOfRangeException, while 1 is
        /// stored. The constructor and copyFrom write the backing field directly and skip this
        /// check.
        /// </summary>
        public int cyclicTime
        {
            get { return m_nCyclicTime; }
            set
            {
                if (value < 1)
                {
                    throw new ArgumentOutOfRangeException("cyclicTime muss >0 sein.");
                }
                m_nCyclicTime = value;
            }
        }
        /// <summary>
        /// Funktion, welche vor dem Lesen des Speicherbereichs aufgerufen wird.
        /// </summary>
        public CFunctionDesc preRead { get; set; }
        /// <summary>
        /// Funktion, welche vor dem Editieren der Daten in der DataView aufgerufen wird.
        /// Die Funktion kann entscheiden, ob das Editieren in dieser Zeile im diesem Moment
        /// zugelassen wird oder nicht.
        /// </summary>
        public CFunctionDesc preEdit { get; set; }
        /// <summary>
        /// Funktion, welche vor dem Schreiben der Daten in den Speicher aufgerufen wird.
        /// </summary>
        public CFunctionDesc preWrite { get; set; }
        /// <summary>
        /// Funktion, welche nach dem Lesen des Speicherbereichs vom Gerät aufgerufen wird.
        /// </summary>
        public CFunctionDesc postRead { get; set; }
        /// <summary>
        /// Funktion, welche nach dem Schreiben von Daten in die DataView aufgerufen wird.
        /// </summary>
        public CFunctionDesc postEdit { get; set; }
        /// <summary>
        /// Funktion, welche nach dem Schreiben vom Editorspeicher ins Gerät aufgerufen wird.
        /// </summary>
        private CFunctionDesc m_PostWrite;
        public CFunctionDesc postWrite
        {
            get { return m_PostWrite; }
            set { m_PostWrite = value; }
        }
        public CDirectoryTable parent { get; set; }
        /// <summary>
        /// Dynamische Gerätebibliothek, welche die unten angegebenen Funktionen der SIF exportiert.
        /// Beispiel: IXRIRIO.Graviton.dll
        /// </summary>
        public string SIF_DLL { get; set; } = "";
        /// <summary>
        /// Funktion, welche den Speicherbereich des TRO liest
        /// Beispiel: SIFRead_Meta_Int8(int64ReadBase, int64WriteBase)
        /// </summary>
        public CFunctionParameterList SIF_Read { get; set; }
        /// <summary>
        /// Funktion, welche den Speicherbereich des TRO schreibt
        /// Beispiel: SIFWrite_Meta_Int8(int64ReadBase, int64WriteBase)
        /// </summary>
        private CFunctionParameterList m_SIF_Write;
        public CFunctionParameterList SIF_Write
        {
            get { return m_SIF_Write; }
            set { m_SIF_Write = value; }
		}
        /// <summary>
        /// Funktion zum Update vom Gerät aus der SIF
        /// Beispiel:
        /// SIF.SIF->updateFromSIF(char const *pacType, int64 int64Base,
        ///                    lpvoid pRetVal, int cbRetVal, CValueTypeTable const &vtTypes) const;
        /// </summary>
        public CFunctionParameterList SIF_UpdateFromSIF { get; set; }
        /// <summary>
        /// Funktion zum Update an das Gerät in die SIF
        /// Beispiel:
        /// SIF.SIF->updateToSIF(char const *pacType, int64 int64Base,
        ///                    long32 lDevice, CValueTypeTable const &vtTypes) const;
        /// </summary>
        public CFunctionParameterList SIF_UpdateToSIF { get; set; }
        /// <summary>
        /// Funktion zum Anlegen von Objekten in SIF und OPU
        /// Beispiel:
        /// SIF.m_pDirGraviton->Create(CH_INT32, m_int64SIFDeviceBase,
        ///                                "Example Parameter Stored In Meta DRAM", 1, m_lDevice, m_int64DevReadBase, m_int64DevWriteBase, m_pSIF.vt());
        /// </summary>
        public CFunctionParameterList SIF_Create { get; set; }
        /// <summary>
        /// Returns the linked name's text. The constructors always assign name, so it is not null
        /// here unless it is set to null later.
        /// </summary>
        public override string ToString()
        {
            return name.ToString();
        }

        /// <summary>
        /// Builds a blank entry. Every hook starts from a descriptor obtained from an empty string,
        /// and every SIF list starts from a list constructed with only the database. id stays -1
        /// until the caller sets it, as loadFrom and the table constructor do.
        /// </summary>
        public CDirectoryEntry(CDirectoryTable a_parent)
        {
            parent = a_parent;
            // The name is bound to the database, which is the table's parent, and to the
            // DirectoryName source. It is replaced later if a Name column is loaded.
            name = new CLinkedString(a_parent.parent, lstring.Source.DirectoryName);
            state = new CDirectoryState(this);
            view = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true);
            cyclicAction = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            m_nCyclicTime = 10;
            preRead = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            preEdit = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            preWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            postRead = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            postEdit = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            m_PostWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            // parent was assigned above, so parent.parent is the same database as a_parent.parent.
            SIF_Create = new CFunctionParameterList(parent.parent);
            SIF_UpdateToSIF = new CFunctionParameterList(parent.parent);
            SIF_UpdateFromSIF = new CFunctionParameterList(parent.parent);
            SIF_Read = new CFunctionParameterList(parent.parent);
            m_SIF_Write = new CFunctionParameterList(parent.parent);
        }
        /// <summary>
        /// Kopier-Konstruktor
        /// </summary>
        /// <param name="a_parent"></param>
        /// <param name="a_EntryToCopy"></param>
        public CDirectoryEntry(CDirectoryTable a_parent, CDirectoryEntry a_EntryToCopy)
        {
            // Skips the blank-entry constructor: copyFrom assigns every field that constructor
            // would set, so nothing is left null.
            parent = a_parent;
            copyFrom(a_EntryToCopy);
        }
        /// <summary>
        /// Kopiert die Daten aus a_EntryToCopy in diesen Eintrag
        /// </summary>
        /// <param name="a_EntryToCopy"></param>
        public void copyFrom(CDirectoryEntry a_EntryToCopy)
        {
            // Every member is rebuilt through its type's copy constructor, so the copy holds new
            // wrapper instances instead of the source's references. The id and SIF_DLL values are
            // copied as they are.
            id = a_EntryToCopy.id;
            name = new CLinkedString(a_EntryToCopy.name);
            // The state is rebuilt with this entry as its parent, so state.database resolves
            // through the copy and not through the source entry.
            state = new CDirectoryState(this, a_EntryToCopy.state);
            view = new CFunctionDesc(a_EntryToCopy.view);
            cyclicAction = new CFunctionDesc(a_EntryToCopy.cyclicAction);
            // Copies the field directly, bypassing the cyclicTime range check; the source value
            // already passed that check or is the default 10.
            m_nCyclicTime = a_EntryToCopy.m_nCyclicTime;
            preRead = new CFunctionDesc(a_EntryToCopy.preRead);
            preEdit = new CFunctionDesc(a_EntryToCopy.preEdit);
            preWrite = new CFunctionDesc(a_EntryToCopy.preWrite);
            postRead = new CFunctionDesc(a_EntryToCopy.postRead);
            postEdit = new CFunctionDesc(a_EntryToCopy.postEdit);
            m_PostWrite = new CFunctionDesc(a_EntryToCopy.m_PostWrite);
            SIF_DLL = a_EntryToCopy.SIF_DLL;
			SIF_Create = new CFunctionParameterList(a_EntryToCopy.SIF_Create);
            SIF_UpdateToSIF = new CFunctionParameterList(a_EntryToCopy.SIF_UpdateToSIF);
            SIF_UpdateFromSIF = new CFunctionParameterList(a_EntryToCopy.SIF_UpdateFromSIF);
            SIF_Read = new CFunctionParameterList(a_EntryToCopy.SIF_Read);
            m_SIF_Write = new CFunctionParameterList(a_EntryToCopy.m_SIF_Write);
        }
    } //class CDirectoryEntry

    /// <summary>
    /// Der Datensatz ist zugriffs-gesperrt
    /// </summary>
    public class CDirectoryState : CTroDBObject
    {
        /// <summary>
        /// State to entry to table to database.
        /// </summary>
        public override CTroDatabase database
        {
            get { return parent.parent.parent; }
        }
        /// <summary>
        /// All four flags start false.
        /// </summary>
        public CDirectoryState(CDirectoryEntry a_parent)
        {
            parent = a_parent;
        }
        /// <summary>
        /// Kopier-Konstruktor
        /// </summary>
        /// <param name="a_parent"></param>
        /// <param name="a_StateToCopy"></param>
        public CDirectoryState(CDirectoryEntry a_parent, CDirectoryState a_StateToCopy)
        {
            parent = a_parent;
            open = a_StateToCopy.open;
            read = a_StateToCopy.read;
            m_bWrite = a_StateToCopy.m_bWrite;
            individual = a_StateToCopy.individual;
        }
        /// <summary>
        /// Parses a token by letter presence with case-sensitive IndexOf: "RWO" sets read, write
        /// and open, while lowercase letters and other characters are ignored. The token "ORWI"
        /// sets all four flags.
        /// </summary>
        public CDirectoryState(CDirectoryEntry a_parent, string a_strToken)
        {
            parent = a_parent;
            open = (a_strToken.IndexOf('O') >= 0);
            read = (a_strToken.IndexOf('R') >= 0);
            m_bWrite = (a_strToken.IndexOf('W') >= 0);
            // 'E' or 'X' in the token rejects the whole token with an exception. No execute flag
            // exists to store.
            if (a_strToken.IndexOf('E') >= 0 || a_strToken.IndexOf('X') >= 0)
            {
                throw new System.Exception("Executeflag bei Directory Eintrag");
            }
            individual = (a_strToken.IndexOf('I') >= 0);
        }
        private bool m_bWrite;
        public CDirectoryEntry parent { get; set; }
        /// <summary>
        /// Editieren der Daten erlaubt in GUI-Tabelle 
        /// </summary>	
        public bool open { get; set; }
        /// <summary>
        /// Daten aus dem Speicher können gelesen werden
        /// </summary>
        public bool read { get; set; }
        /// <summary>
        /// Daten in den Speicher können geschrieben werden
        /// </summary>
        public bool write
        {
            get { return m_bWrite; }
            set { m_bWrite = value; }
        }
        /// <summary>
        /// Attributwerte 0..7 des physikalischen Geräts
        /// können individuell im Baum dieser Element
        /// eingestellt werden
        /// </summary>
        public bool individual { get; set; }
        /// <summary>
        /// Konvertiert den Zustand in ein Token String, der in der Token Datenbank gespeichert wird
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Writes the letters in the fixed order O, R, W, I. A loaded token "RWO" is therefore
            // saved back as "ORW", and a state with no flags gives "".
            string str = "";
            if (open) { str += "O"; }
            if (read) { str += "R"; }
            if (m_bWrite) { str += "W"; }
            if (individual) { str += "I"; }
            return str;
        }
    } //class CDirectoryState

    /// <summary>
    /// The directory table of one database: it stores entries by id and converts them to and from
    /// the "_DIRECTORY" table of a CTurboDataSet.
    /// </summary>
    public class CDirectoryTable : CTroDBObject, ITroTable
    {
        public override CTroDatabase database
        {
            get { return parent; }
        }
        /// <summary>
        /// Keys are entry ids, so Values lists entries in ascending id order, and saveTo writes
        /// rows in that order. Adding an id that is already present throws.
        /// </summary>
        public SortedList<int, CDirectoryEntry> directoryEntries { get; } = new SortedList<int, CDirectoryEntry>();
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="a_parent"></param>
        public CDirectoryTable(CTroDatabase a_parent)
        {
            // A new table always holds entry 0, named "IXRIRIO Gerät", so an empty database still
            // has one device. loadFrom replaces it.
            parent = a_parent;
            CDirectoryEntry d = new CDirectoryEntry(this);
            d.id = 0;
            d.name = new CLinkedString(a_parent, lstring.Source.DirectoryName);
            lstring name = new lstring(a_parent._LANGUAGE, lstring.Source.DirectoryName);
            name.setString("IXRIRIO Gerät", 0);
            d.name.lstring = name;
            directoryEntries.Add(d.id, d);
        }
        /// <summary>
        /// Parent Datenbank
        /// </summary>
        public CTroDatabase parent { get; set; } = null;
        /// <summary>
        /// Lädt das Table-Objekt aus dem TurboDataSet.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // Drops the current entries first so a reload does not merge with earlier content.
            directoryEntries.Clear();
            CTurboDataTable tab = a_DataSet.getTable("_DIRECTORY");
            if (tab == null)
            {
                throw new System.Exception("Tabelle _DIRECTORY wurde nicht gefunden.");
            }
            // ID and Name are required. A Type column makes the whole table invalid.
            if (!tab.containsColumn("ID"))
            {
                throw new System.Exception("_DIRECTORY Tabelle muss eine Spalte ID haben.");
            }
            if (!tab.containsColumn("Name"))
            {
                throw new System.Exception("_DIRECTORY Tabelle muss eine Spalte Name haben.");
            }
            if (tab.containsColumn("Type"))
            {
                throw new System.Exception("_DIRECTORY Tabelle darf keine Spalte Type haben.");
            }
            try
            {
                // Each row becomes a fresh blank entry, and its fields are then overwritten from
                // the row's columns.
                for (int i = 0; i < tab.getRowCount(); i++)
                {
                    Debug.Assert(parent != null);
                    CDirectoryEntry entry = new CDirectoryEntry(this);
                    string strID = tab.getItem("ID", i);
                    // An id with an ordinal "0x" prefix is parsed as hexadecimal: "0x0000001A"
                    // gives 26. Any other id is parsed as decimal, and a negative or non-numeric
                    // id throws.
                    if (strID.StartsWith("0x", StringComparison.Ordinal))
                    {
                        // One hex id anywhere in the table switches the whole database to hex
                        // output in saveTo.
                        parent.saveWithHex = true;
                        entry.id = (int)(Convert.ToUInt32(strID, 16));
                    }
                    else
                    {
                        entry.id = (int)UInt32.Parse(strID);
                    }
                    // From version 4.2 on, every entry gets all four state flags, and the State
                    // column is no longer accepted.
                    if (parent._STATIC.isVersion42OrNewer)
                    {
                        entry.state.read = true;
                        entry.state.write = true;
                        entry.state.open = true;
                        entry.state.individual = true;
                    }
                    try
                    {
                        // Columns are matched by header name through getColumnName, so their order
                        // in the loaded table does not matter.
                        string[] row = tab.getRow(i);
                        for (int j = 0; j < row.Length; j++)
                        {
                            string strColName = tab.getColumnName(j);
                            // Columns not listed here are skipped without error, and ID was
                            // already parsed above.
                            switch (strColName)
                            {
                                case "ID":
                                    break;

                                case "Name":
                                    entry.name = new CLinkedString(row[j], a_LanguageTable, lstring.Source.DirectoryName, false);
                                    break;

                                case "State":
                                    // On a 4.2 or newer database, a State column fails the row and
                                    // with it the whole load.
                                    if (parent._STATIC.isVersion42OrNewer)
                                    {
                                        throw new System.Exception("Spalte State in _DIRECTORY wird in aktuellen Datenbank nicht mehr unterstützt.");
                                    }
                                    entry.state = new CDirectoryState(entry, row[j]);
                                    break;

                                case "View":
                                    entry.view = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true);
                                    break;

                                case "CyclicAction":
                                    entry.cyclicAction = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "CyclicTime":
                                    // A blank cell keeps the default 10. A value of "0" passes the
                                    // parse but the cyclicTime setter rejects it, and a negative
                                    // value fails in UInt32.Parse.
                                    if (row[j].Trim().Length > 0)
                                    {
                                        entry.cyclicTime = (int)UInt32.Parse(row[j]);
                                    }
                                    break;

                                case "PreRead":
                                    entry.preRead = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "PreEdit":
                                    entry.preEdit = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "PreWrite":
                                    entry.preWrite = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "PostRead":
                                    entry.postRead = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "PostEdit":
                                    entry.postEdit = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "PostWrite":
                                    entry.postWrite = CFunctionDesc.getFunctionDesc(row[j], a_LanguageTable, true, true);
                                    break;

                                case "SIF_DLL":
                                    entry.SIF_DLL = row[j];
                                    break;

                                case "SIF_Read":
                                    entry.SIF_Read = new CFunctionParameterList(row[j], a_LanguageTable, lstring.Source.FunctionArgument);
                                    break;

                                case "SIF_Write":
                                    entry.SIF_Write = new CFunctionParameterList(row[j], a_LanguageTable, lstring.Source.FunctionArgument);
                                    break;

                                case "SIF_Create":
                                    entry.SIF_Create = new CFunctionParameterList(row[j], a_LanguageTable, lstring.Source.FunctionArgument);
                                    break;

                                case "SIF_UpdateFromSIF":
                                    entry.SIF_UpdateFromSIF = new CFunctionParameterList(row[j], a_LanguageTable, lstring.Source.FunctionArgument);
                                    break;

                                case "SIF_UpdateToSIF":
                                    entry.SIF_UpdateToSIF = new CFunctionParameterList(row[j], a_LanguageTable, lstring.Source.FunctionArgument);
                                    break;
                            }
                        }
                        // The entry is stored only after all its columns parse. A duplicate id
                        // makes SortedList.Add throw, and the row then fails like any other.
                        directoryEntries.Add(entry.id, entry);
                    }
                    catch (System.Exception ex)
                    {
                        // Prefixes the message with the row's id, for example "Zeile ID:7: ...".
                        // ID parsing sits outside this inner try, so an unparsable id is reported
                        // only with the table prefix.
                        throw new System.Exception("Zeile ID:" + entry.id + ": " + ex.Message);
                    }
                }

                // Reached only when every row loads; if any row throws, "_DIRECTORY" stays in the
                // data set.
                a_DataSet.removeTable("_DIRECTORY");
            }
            catch (System.Exception ex)
            {
                // Adds the table prefix, so a row error reads "Tabelle _DIRECTORY, Zeile ID:7:
                // ...".
                throw new System.Exception("Tabelle _DIRECTORY, " + ex.Message);
            }
        }

        /// <summary>
        /// With saveWithHex, 26 becomes "0x0000001a", padded to eight lowercase hex digits.
        /// Otherwise it becomes "26". Either form is accepted again by loadFrom.
        /// </summary>
        private string convertIDtoString(int a_nID)
        {
            if (parent.saveWithHex)
            {
                return ("0x" + a_nID.ToString("x8"));
            }
            else
            {
                return a_nID.ToString();
            }
        }

        /// <summary>
        /// Belegt a_DataSet mit der Tabelle, die dieses Objekt enthält.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            // This flag is true when the database is not version 4.2 or newer, and only then is
            // the State column written. This matches loadFrom, which rejects State on 4.2 or
            // newer.
            bool bVersion42OrNewer = !parent._STATIC.isVersion42OrNewer;
            bool bNeedViewColumn = false;
            bool bNeedPreReadColumn = false;
            bool bNeedPreEditColumn = false;
            bool bNeedPreWriteColumn = false;
            bool bNeedPostReadColumn = false;
            bool bNeedPostEditColumn = false;
            bool bNeedPostWriteColumn = false;
            bool bNeedSIF_DLLColumn = false;
            bool bNeedSIF_CreateColumn = false;
            bool bNeedSIF_UpdateFromSIFColumn = false;
            bool bNeedSIF_UpdateToSIFColumn = false;
            bool bNeedSIF_ReadColumn = false;
            bool bNeedSIF_WriteColumn = false;
            bool bNeedCyclicColumns = false;
            //Tabelle anlegen
            CTurboDataTable tab = new CTurboDataTable("_DIRECTORY");
            // Starts at 2 for ID and Name, and every added column increments it, so it gives the
            // length of each row array below.
            int nColumnCount = 2;
            //Namen der Spalten
            tab.addColumn("ID");    //0
            tab.addColumn("Name");  //1
            if (a_bExplain)
            {
                tab.addColumn("NameD");
                nColumnCount++;
            }
            if (bVersion42OrNewer)
            {
                tab.addColumn("State");
                nColumnCount++;
            }
            // Marks a column as needed when any entry has a non-empty descriptor, a non-empty
            // SIF_DLL or at least one SIF parameter.
            foreach (CDirectoryEntry entryI in directoryEntries.Values)
            {
                if (!entryI.view.isEmpty)
                {
                    bNeedViewColumn = true;
                }
                if (!entryI.cyclicAction.isEmpty)
                {
                    bNeedCyclicColumns = true;
                }
                if (!entryI.preRead.isEmpty)
                {
                    bNeedPreReadColumn = true;
                }
                if (!entryI.preEdit.isEmpty)
                {
                    bNeedPreEditColumn = true;
                }
                if (!entryI.preWrite.isEmpty)
                {
                    bNeedPreWriteColumn = true;
                }
                if (!entryI.postRead.isEmpty)
                {
                    bNeedPostReadColumn = true;
                }
                if (!entryI.postEdit.isEmpty)
                {
                    bNeedPostEditColumn = true;
                }
                if (!entryI.postWrite.isEmpty)
                {
                    bNeedPostWriteColumn = true;
                }
                if (entryI.SIF_DLL != "")
                {
                    bNeedSIF_DLLColumn = true;
                }
                if (entryI.SIF_Create.parameters.Count > 0)
                {
                    bNeedSIF_CreateColumn = true;
                }
                if (entryI.SIF_UpdateFromSIF.parameters.Count > 0)
                {
                    bNeedSIF_UpdateFromSIFColumn = true;
                }
                if (entryI.SIF_UpdateToSIF.parameters.Count > 0)
                {
                    bNeedSIF_UpdateToSIFColumn = true;
                }
                if (entryI.SIF_Read.parameters.Count > 0)
                {
                    bNeedSIF_ReadColumn = true;
                }
                if (entryI.SIF_Write.parameters.Count > 0)
                {
                    bNeedSIF_WriteColumn = true;
                }

                // Once every optional column is known to be needed, the remaining entries cannot
                // change the outcome, so the scan stops early.
                if (bNeedPreReadColumn && bNeedPreEditColumn && bNeedPreWriteColumn && bNeedPostReadColumn
                  && bNeedPostEditColumn && bNeedPostWriteColumn && bNeedViewColumn
                  && bNeedCyclicColumns && bNeedSIF_DLLColumn && bNeedSIF_CreateColumn && bNeedSIF_UpdateFromSIFColumn
                  && bNeedSIF_UpdateToSIFColumn && bNeedSIF_ReadColumn && bNeedSIF_WriteColumn)
                {
                    break;
                }
            }

            // Columns are added in this order, and the row loop fills cells in the same order by
            // advancing nColNr. Any new column must be inserted at the same position in both
            // places, or cells land under the wrong header.
            if (bNeedViewColumn)
            {
                tab.addColumn("View");
                nColumnCount++;
            }
            if (bNeedPreReadColumn)
            {
                tab.addColumn("PreRead");
                nColumnCount++;
            }
            if (bNeedPreEditColumn)
            {
                tab.addColumn("PreEdit");
                nColumnCount++;
            }
            if (bNeedPreWriteColumn)
            {
                tab.addColumn("PreWrite");
                nColumnCount++;
            }
            if (bNeedPostReadColumn)
            {
                tab.addColumn("PostRead");
                nColumnCount++;
            }
            if (bNeedPostEditColumn)
            {
                tab.addColumn("PostEdit");
                nColumnCount++;
            }
            if (bNeedPostWriteColumn)
            {
                tab.addColumn("PostWrite");
                nColumnCount++;
            }
            if (bNeedSIF_DLLColumn)
            {
                tab.addColumn("SIF_DLL");
                nColumnCount++;
            }
            if (bNeedSIF_CreateColumn)
            {
                tab.addColumn("SIF_Create");
                nColumnCount++;
            }
            if (bNeedSIF_UpdateFromSIFColumn)
            {
                tab.addColumn("SIF_UpdateFromSIF");
                nColumnCount++;
            }
            if (bNeedSIF_UpdateToSIFColumn)
            {
                tab.addColumn("SIF_UpdateToSIF");
                nColumnCount++;
            }
            if (bNeedSIF_ReadColumn)
            {
                tab.addColumn("SIF_Read");
                nColumnCount++;
            }
            if (bNeedSIF_WriteColumn)
            {
                tab.addColumn("SIF_Write");
                nColumnCount++;
            }
            // CyclicAction and CyclicTime are written together, and both depend only on whether
            // some entry has a non-empty cyclic action.
            if (bNeedCyclicColumns)
            {
                tab.addColumn("CyclicAction");
                tab.addColumn("CyclicTime");
                nColumnCount += 2;
            }

            int nEntryCounter = 0;
            //Zeilen hinzufügen
            foreach (CDirectoryEntry entryI in directoryEntries.Values)
            {
                // Entries that lack a hook still get a cell in that hook's column whenever another
                // entry needed the column, holding whatever saveTolken returns for the empty
                // descriptor.
                string[] row = new string[nColumnCount];
                // Column 0 holds the ID and column 1 the Name; each optional column advances
                // nColNr by one.
                int nColNr = 2;
                row[0] = convertIDtoString(entryI.id);
                // The name is saved as a language-table token. When a_bExplain is set, its comment
                // is also written to the NameD column that follows.
                row[1] = entryI.name.saveTolken(a_LanguageTable);
                if (a_bExplain)
                {
                    row[nColNr] = entryI.name.getComment();
                    nColNr++;
                }
                if (bVersion42OrNewer)
                {
                    row[nColNr] = entryI.state.ToString();
                    nColNr++;
                }
                if (bNeedViewColumn)
                {
                    row[nColNr] = entryI.view.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPreReadColumn)
                {
                    row[nColNr] = entryI.preRead.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPreEditColumn)
                {
                    row[nColNr] = entryI.preEdit.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPreWriteColumn)
                {
                    row[nColNr] = entryI.preWrite.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPostReadColumn)
                {
                    row[nColNr] = entryI.postRead.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPostEditColumn)
                {
                    row[nColNr] = entryI.postEdit.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedPostWriteColumn)
                {
                    row[nColNr] = entryI.postWrite.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedSIF_DLLColumn)
                {
                    row[nColNr] = entryI.SIF_DLL;
                    nColNr++;
                }
                if (bNeedSIF_CreateColumn)
                {
                    row[nColNr] = entryI.SIF_Create.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedSIF_UpdateFromSIFColumn)
                {
                    row[nColNr] = entryI.SIF_UpdateFromSIF.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedSIF_UpdateToSIFColumn)
                {
                    row[nColNr] = entryI.SIF_UpdateToSIF.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedSIF_ReadColumn)
                {
                    row[nColNr] = entryI.SIF_Read.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedSIF_WriteColumn)
                {
                    row[nColNr] = entryI.SIF_Write.saveTolken(a_LanguageTable);
                    nColNr++;
                }
                if (bNeedCyclicColumns)
                {
                    row[nColNr] = entryI.cyclicAction.saveTolken(a_LanguageTable);
                    nColNr++;
                    // The time is written only when it carries information: an entry with an empty
                    // action and the default 10 gets "", which loadFrom reads back as 10. An entry
                    // with an empty action and time 50 gets "50".
                    if (!entryI.cyclicAction.isEmpty || (entryI.cyclicTime != 10))
                    {
                        row[nColNr] = entryI.cyclicTime.ToString();
                    }
                    else
                    {
                        row[nColNr] = "";
                    }
                    nColNr++;
                }
                tab.addRow(row);
                nEntryCounter++;
            }
            // The finished table is handed to the data set, which loadFrom later reads back by the
            // same "_DIRECTORY" name.
            a_DataSet.addTable(tab);
        }

        /// <summary>
        /// Returns the fixed table name used by loadFrom and saveTo.
        /// </summary>
        public override string ToString()
        {
            return "_DIRECTORY";
        }
    } //class CDirectoryTable
} //namespace TroDatabase
