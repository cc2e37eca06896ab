/*
 * Reads and writes the _MAIN table, a two-column Type/Name list of settings, as typed properties.
 * loadFrom resets every property to its default, fills them row by row, checks table names and
 * version rules, and then removes the table from the data set; saveTo builds a new table from the
 * properties and adds it. Version 4.2 or newer rejects ONLINEMODUS and ALARMSYSTEM rows on load
 * and does not write them, and writes TREE_AUTO_DEP instead. Links are parsed with CLink, texts
 * with CLinkedString or the language table, and functions through CFunctionDesc.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Manages the _MAIN table. An object oriented and human readable representation.
    /// </summary>
    public class CMainTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// The corresponding database
        /// </summary>
        public override CTroDatabase database
        {
            // The database is the one owning the parent version table.
            get { return parent.parent; }
        }

        /// <summary>
        /// The name of the table.
        /// </summary>
        public string name { get; set; } = "_MAIN";

        /// <summary>
        /// All messages of the ECos protocol.
        /// Saved as PROTOCOL properties in _MAIN table. 
        /// </summary>
        public List<CLinkedString> protocols { get; } = new List<CLinkedString>();

        /// <summary>
        /// Has to be always true.
        /// </summary>
        public bool onlinemode { get; set; } = true;

        /// <summary>
        /// Has to be always true.
        /// </summary>
        public bool alarmsystem { get; set; }

        /// <summary>
        /// The precision with which other apps (e.g. EKS8726) calculate.
        /// </summary>
        public double precision { get; set; } = 1e-6;

        /// <summary>
        /// Links to the files to use.
        /// </summary>
        public CLinkCollection setFilenames { get; set; }

        /// <summary>
        /// Displays the version
        /// </summary>
        public CLink versionParameter { get; set; }

        /// <summary>
        /// Filled from the CONVERSION row and written back only when not empty.
        /// </summary>
        public CFunctionDesc conversion { get; set; }

        public CFunctionDesc globalValidate { get; set; }

        /// <summary>
        /// Hides parts of the infobar (e.g. when no alarms for EKS are configured)
        /// </summary>
        public CFunctionDesc infobarView { get; set; }

        public CFunctionDesc globalPreWrite { get; set; }

        public CFunctionDesc globalPostWrite { get; set; }
        
        /// <summary>
        /// "" means no HELP row; loaded names must start with _HELP.
        /// </summary>
        public string helpTable { get; set; }

        /// <summary>
        /// The Namur tab in EKO8891 uses the _NAMUR_TREE table.
        /// </summary>
        public string namurTreeTable { get; set; }
        
        /// <summary>
        /// Read with bool.Parse and written only for 4.2 or newer databases.
        /// </summary>
        public bool treeAutoDep { get; set; }

        public lstring toolbar { get; set; }

        public lstring invalidVersion { get; set; }

        /// <summary>
        /// "" means no ICONLIST row; loading allows at most one.
        /// </summary>
        public string iconTable { get; set; } = "";
        


        /// <summary>
        /// Sets empty defaults bound to the database's language table, so every property is
        /// non-null before loadFrom runs.
        /// </summary>
        public CMainTable(CVersionTable a_parent)
        {
            parent = a_parent;
            helpTable = "";
            namurTreeTable = "";
            treeAutoDep = false;
            toolbar = new lstring(a_parent.parent._LANGUAGE, lstring.Source.MainToolbar);
            conversion = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true);
            invalidVersion = new lstring(a_parent.parent._LANGUAGE, lstring.Source.MainInvalidVersion);
            globalValidate = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            infobarView = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, false);
            globalPreWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            globalPostWrite = CFunctionDesc.getFunctionDesc("", a_parent.parent._LANGUAGE, true, true);
            versionParameter = new CLink(a_parent.parent);
            setFilenames = new CLinkCollection(a_parent.parent);
        }
        
        /// <summary>
        /// setFilenames is created before copyFrom because copyFrom clears and refills the existing
        /// collection.
        /// </summary>
        public CMainTable(CVersionTable a_parent, CMainTable a_TableToCopy)
        {
            parent = a_parent;
            setFilenames = new CLinkCollection(a_parent.parent);
            copyFrom(a_TableToCopy);
        }

        /// <summary>
        /// Every link, string and function description is copied into a new object, so editing the
        /// copy leaves the source table unchanged; copied links keep the source links' database.
        /// </summary>
        public void copyFrom(CMainTable a_TableToCopy)
        {
            this.versionParameter = new CLink(a_TableToCopy.versionParameter);
            toolbar = new lstring(a_TableToCopy.toolbar);
            invalidVersion = new lstring(a_TableToCopy.invalidVersion);
            name = a_TableToCopy.name;
            helpTable = a_TableToCopy.helpTable;
            this.namurTreeTable = a_TableToCopy.namurTreeTable;
            this.treeAutoDep = a_TableToCopy.treeAutoDep;
            onlinemode = a_TableToCopy.onlinemode;
            
            // Clearing first makes copying onto an existing table replace its protocols instead of
            // appending.
            this.protocols.Clear();
            foreach (var item in a_TableToCopy.protocols)
            {
                this.protocols.Add(new CLinkedString(item));
            }
            alarmsystem = a_TableToCopy.alarmsystem;
            this.precision = a_TableToCopy.precision;
            
            this.setFilenames.Clear();
            foreach (var item in a_TableToCopy.setFilenames)
            {
                this.setFilenames.Add(new CLink(item));
            }

            this.conversion = new CFunctionDesc(a_TableToCopy.conversion);
            this.globalValidate = new CFunctionDesc(a_TableToCopy.globalValidate);
            this.infobarView = new CFunctionDesc(a_TableToCopy.infobarView);
            this.globalPreWrite = new CFunctionDesc(a_TableToCopy.globalPreWrite);
            this.globalPostWrite = new CFunctionDesc(a_TableToCopy.globalPostWrite);
            this.iconTable = a_TableToCopy.iconTable;
        }




        public CVersionTable parent { get; set; }

        public override string ToString()
        {
            return name;
        }



        /// <summary>
        /// Steps run in this order: check the name, find the table, require Type and Name columns,
        /// reset defaults, apply version rules, read rows, remove the table. If any row throws, the
        /// table stays in the data set.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // Example: "_MAIN_2" is accepted, "MAIN" is not.
            if (!a_strTableName.StartsWith("_MAIN", StringComparison.Ordinal))
                throw new Exception("Tabelle " + a_strTableName + ": MAIN Tabellen müssen mit _MAIN beginnen !");

            name = a_strTableName;

            CTurboDataTable MainTable = a_DataSet.getTable(name);

            if (MainTable == null)
                throw new Exception("Tabelle " + name + " wurde nicht gefunden.");


            if (!MainTable.containsColumn("Type"))
                throw new Exception(name + " Tabelle muss eine Spalte Type haben.");

            if (!MainTable.containsColumn("Name"))
                throw new Exception(name + " Tabelle muss eine Spalte Name haben.");


            helpTable = "";
            namurTreeTable = "";
            onlinemode = true;
            treeAutoDep = false;
            protocols.Clear();
            alarmsystem = false;
            precision = 1e-6;
            setFilenames.Clear();
            // A fresh empty link lets a later VERSION_PARAMETER row parse into it; without such a
            // row the link stays EMPTY and saveTo skips it.
            versionParameter = new CLink(parent.parent);
            toolbar = new lstring(parent.parent._LANGUAGE, lstring.Source.MainToolbar);
            conversion = CFunctionDesc.getFunctionDesc("", a_LanguageTable, true);
            globalValidate = CFunctionDesc.getFunctionDesc("", a_LanguageTable, true);
            infobarView = CFunctionDesc.getFunctionDesc("", a_LanguageTable, true);
            globalPreWrite = CFunctionDesc.getFunctionDesc("", a_LanguageTable, true);
            globalPostWrite = CFunctionDesc.getFunctionDesc("", a_LanguageTable, true);

            // On 4.2 or newer the alarm system is always on, because ALARMSYSTEM rows are rejected
            // further down.
            if (parent.parent._STATIC.isVersion42OrNewer)
            {
                alarmsystem = true;
                onlinemode = true;
            }

            iconTable = "";

            invalidVersion = new lstring(a_LanguageTable, lstring.Source.MainInvalidVersion);

            // Each row is dispatched on its Type; the Name column carries the value.
            for (int nRow = 0; nRow < MainTable.getRowCount(); nRow++)
            {
                string strName = MainTable.getItem("Name", nRow);


                switch (MainTable.getItem("Type", nRow))
                {
                    // These types are accepted and ignored, so saveTo does not write them back.
                    case "ADDRESS":
                        break;
                    case "DLL_PRIVATE":
                        break;
                    case "ADDRESS_INFOBAR":
                        break;

                    case "HELP":
                        helpTable = strName;
                        if (!helpTable.StartsWith("_HELP", StringComparison.Ordinal))
                            throw new Exception("HELP Tabellen müssen mit _HELP beginnen.");
                        break;
                    case "NAMUR_TREE":
                        namurTreeTable = strName;
                        if (!namurTreeTable.StartsWith("_NAMUR_TREE", StringComparison.Ordinal))
                            throw new Exception("NAMUR_TREE Tabellen müssen mit _NAMUR_TREE beginnen.");
                        break;
                    // Tables with MEMOPEN or MEMORYMODULE rows cannot be loaded at all.
                    case "MEMOPEN":
                        throw new Exception("MEMOPEN kann nicht geladen werden. Bitte auf _SDC umstellen.");
                    case "MEMORYMODULE":
                        throw new Exception("MEMORYMODULE kann nicht geladen werden. Bitte auf _SDC umstellen.");
                    case "ICONLIST":
                        // A second ICONLIST row throws.
                        if(iconTable != "")
                            throw new Exception("Tabelle " + name + ": Es darf nur eine _ICON Tabelle geben.");
                        iconTable = strName;
                        break;
                    case "ONLINEMODUS":
                        if (parent.parent._STATIC.isVersion42OrNewer)
                        {
                            throw new Exception("Tabelle " + name + ":Eintrag ONLINEMODUS ist in aktuellen Datenbanken nicht mehr erlaubt.");
                        }
                        // Any value except "0" turns online mode on.
                        onlinemode = (strName != "0");
                        break;
                    case "GLOBALVALIDATE":
                        globalValidate = CFunctionDesc.getFunctionDesc(strName, a_LanguageTable, true, true);
                        break;
                    case "CONVERSION":
                        conversion = CFunctionDesc.getFunctionDesc(strName, a_LanguageTable, true);
                        break;
                    case "PROTOCOL":
                        CLinkedString link = new CLinkedString(strName, a_LanguageTable, lstring.Source.SdcProtcolName);
                        protocols.Add(link);
                        break;
                    case "ALARMSYSTEM":
                        if (parent.parent._STATIC.isVersion42OrNewer)
                        {
                            throw new Exception("Tabelle " + name + ":Eintrag ALARMSYSTEM ist in aktuellen Datenbanken nicht mehr erlaubt.");
                        }
                        // The check is case-insensitive after trimming, so " off " switches it off
                        // and any other text switches it on.
                        if (strName.Trim().ToUpperInvariant() != "OFF")
                            alarmsystem = true;
                        break;
                    case "PRECISION":
                        // Parsed with the invariant culture, so "1E-06" or "0.001" work; other
                        // text throws FormatException.
                        precision = double.Parse(strName, CultureInfo.InvariantCulture);
                        break;
                    case "SETFILENAME":
                        // Only one non-empty SETFILENAME row is allowed; an empty value adds
                        // nothing, so a second row after an empty one still passes.
                        if (setFilenames.Count != 0)
                            throw new Exception("Es darf nur einen SETFIELNAME Eintrag in der Tabelle " + name + " geben!");
                        makeLinkCollection(strName, setFilenames);
                        break;
                    case "VERSION_PARAMETER":
                        // Each row reparses the same link, so the last VERSION_PARAMETER row wins.
                        versionParameter.parse(strName, false);
                        break;
                    case "INFOBAR_VIEW":
                        infobarView = CFunctionDesc.getFunctionDesc(strName, a_LanguageTable, true, false);
                        break;
                    case "GLOBAL_PRE_WRITE":
                        globalPreWrite = CFunctionDesc.getFunctionDesc(strName, a_LanguageTable, true, false);
                        break;
                    case "GLOBAL_POST_WRITE":
                        globalPostWrite = CFunctionDesc.getFunctionDesc(strName, a_LanguageTable, true, false);
                        break;
                    case "TOOLBAR":
                        toolbar = a_LanguageTable.getLString(strName, lstring.Source.MainToolbar);
                        break;
                    case "INVALIDVERSION":
                        invalidVersion = a_LanguageTable.getLString(strName, lstring.Source.MainInvalidVersion);
                        break;
                    case "TREE_AUTO_DEP":
                        // bool.Parse accepts only "True" or "False" in any case; "1" throws.
                        treeAutoDep = bool.Parse(strName);
                        break;

                    default:
                        // Unknown types stop loading with an exception.
                        throw new Exception(name + " hat einen unbekannten Eintrag:" + MainTable.getItem("Type", nRow));
                }
            }
            
            a_DataSet.removeTable(name);
        }



        /// <summary>
        /// Rows are written in a fixed order that does not follow the order they were loaded in;
        /// ignored types such as ADDRESS are lost.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable(name);
            table.addColumn("Type");
            table.addColumn("Name");

            if (helpTable != "")
                addRow(table, "HELP", helpTable);

            if (namurTreeTable != "")
                addRow(table, "NAMUR_TREE", namurTreeTable);

            // Older databases always get both rows, written as "1"/"0" and "ON"/"OFF", which
            // loadFrom reads back.
            if (!parent.parent._STATIC.isVersion42OrNewer)
            {
                if (onlinemode)
                    addRow(table, "ONLINEMODUS", "1");
                else
                    addRow(table, "ONLINEMODUS", "0");

                if (alarmsystem)
                    addRow(table, "ALARMSYSTEM", "ON");
                else
                    addRow(table, "ALARMSYSTEM", "OFF");
            }

            // Written with the invariant culture, so the default 1e-6 becomes "1E-06", which
            // double.Parse reads back.
            addRow(table, "PRECISION", precision.ToString(CultureInfo.InvariantCulture));

            // An EMPTY link serializes to "" and gives no row.
            if (versionParameter.ToString() != "")
                addRow(table, "VERSION_PARAMETER", versionParameter.ToString());


            if (!conversion.isEmpty)
                addRow(table, "CONVERSION", conversion.saveTolken(a_LanguageTable));

            if (!globalValidate.isEmpty)
                addRow(table, "GLOBALVALIDATE", globalValidate.saveTolken(a_LanguageTable));

            if (!infobarView.isEmpty)
                addRow(table, "INFOBAR_VIEW", infobarView.saveTolken(a_LanguageTable));

            if (!globalPreWrite.isEmpty)
                addRow(table, "GLOBAL_PRE_WRITE", globalPreWrite.saveTolken(a_LanguageTable));

            if (!globalPostWrite.isEmpty)
                addRow(table, "GLOBAL_POST_WRITE", globalPostWrite.saveTolken(a_LanguageTable));

            if (iconTable != "")
                addRow(table, "ICONLIST", iconTable);


            if (!string.IsNullOrEmpty(invalidVersion))
                addRow(table, "INVALIDVERSION", a_LanguageTable.saveTolken(invalidVersion));

            // bool.ToString writes "True" or "False", matching what bool.Parse accepts on load.
            if (parent.parent._STATIC.isVersion42OrNewer)
                addRow(table, "TREE_AUTO_DEP", this.treeAutoDep.ToString());


            if (makeLinkString(setFilenames) != "")
                addRow(table, "SETFILENAME", makeLinkString(setFilenames));

            foreach (CLinkedString protocol in protocols)
            {
                addRow(table, "PROTOCOL", protocol.saveTolken(a_LanguageTable));
            }

            if (toolbar.ToString() != "")
                addRow(table, "TOOLBAR", a_LanguageTable.saveTolken(toolbar));

            a_DataSet.addTable(table);
        }

        /// <summary>
        /// Values must follow the column order created in saveTo: Type first, then Name.
        /// </summary>
        private void addRow(CTurboDataTable a_table, string a_strType, string a_strName)
        {
            string[] astrLine = new string[2];
            astrLine[0] = a_strType;
            astrLine[1] = a_strName;
            a_table.addRow(astrLine);
        }

        /// <summary>
        /// Joins non-empty link texts with commas; links &amp;120, EMPTY and &amp;T40 give
        /// "&amp;120,&amp;T40".
        /// </summary>
        private string makeLinkString(CLinkCollection a_LinkCollection)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < a_LinkCollection.Count; i++)
            {
                var item = a_LinkCollection[i];

                string str = item.ToString();

                if (str.Length > 0)
                {
                    if (result.Length > 0)
                        result.Append(',');
                    result.Append(str);
                }
            }
            return result.ToString();
        }

        /// <summary>
        /// Splits on commas without removing line breaks and keeps links that parse as EMPTY, for
        /// example "abc", which makeLinkString then drops when saving.
        /// </summary>
        private void makeLinkCollection(string a_strToken, CLinkCollection a_LinkCollection)
        {
            if (a_strToken.Length == 0)
                return;

            string[] strToken = a_strToken.Split(new[] { ',' });
            foreach (string strElement in strToken)
            {
                CLink newLink = new CLink(strElement, false, parent.parent);
                a_LinkCollection.Add(newLink);
            }
        }
    }
}
