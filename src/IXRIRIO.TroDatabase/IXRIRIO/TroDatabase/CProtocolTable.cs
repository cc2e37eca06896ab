/*
 * Loads and saves one protocol table of a version, stored in the data set as rows of Type and Name
 * pairs. loadFrom resets every field and then dispatches on each row's Type. NAME, LIBRARY,
 * DATA_SOURCE, HIDDEN and ADDRESS_INFOBAR fill properties, ADDRESS fills address and is also kept
 * as a communication parameter, and every other type is kept in order as a communication
 * parameter. saveTo writes the properties back, leaving out defaults where it can, and
 * getCommunicationParameter looks up the kept entries by type.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CProtocolTable : CTroDBObject, ITroTable
    {
        public override CTroDatabase database
        {
            get
            {
                return parent.parent;
            }
        }

        /// <summary>
        /// tableName and dataSource stay null until loadFrom or copyFrom sets them; the other
        /// reference properties get new objects here.
        /// </summary>
        public CProtocolTable(CVersionTable a_parent)
        {
            parent = a_parent;
            protocolName = new lstring(a_parent.parent._LANGUAGE, lstring.Source.SdcProtcolName);
            communicationParameters = new List<KeyValuePair<string, CFunctionLinkedString>>();
            address = new CLink(a_parent.parent);
        }

        public CProtocolTable(CVersionTable a_parent, CProtocolTable a_ToCopy)
        {
            parent = a_parent;
            copyFrom(a_ToCopy);
        }

        /// <summary>
        /// Copies the strings and flags, and builds new protocolName, address and communication
        /// parameter objects from the source's.
        /// </summary>
        public void copyFrom(CProtocolTable a_TableToCopy)
        {
            tableName = a_TableToCopy.tableName;
            // dataSource and hidden are copied as well.
            dataSource = a_TableToCopy.dataSource;
            hidden = a_TableToCopy.hidden;
            protocolName = new lstring(a_TableToCopy.protocolName);
            communicationParameters = new List<KeyValuePair<string, CFunctionLinkedString>>();
            foreach (KeyValuePair<string, CFunctionLinkedString> parameter in a_TableToCopy.communicationParameters)
                communicationParameters.Add(new KeyValuePair<string, CFunctionLinkedString>(parameter.Key, new CFunctionLinkedString(parameter.Value)));
            m_strLibrary = a_TableToCopy.m_strLibrary;
            address = new CLink(a_TableToCopy.address);
            addressInfoBar = a_TableToCopy.addressInfoBar;
        }

        // table fields

        public List<KeyValuePair<string, CFunctionLinkedString>> communicationParameters { get; private set; }

        /// <summary>
        /// Empty by default. loadFrom first sets it to null and then requires a LIBRARY row to
        /// replace it.
        /// </summary>
        private string m_strLibrary = "";
        public string library
        {
            get { return m_strLibrary; }
            set { m_strLibrary = value; }
        }

        // general properties
        public CVersionTable parent { get; set; }

        public string tableName { get; set; }
        public lstring protocolName { get; set; }
        public string dataSource { get; set; }
        public bool hidden { get; set; }
        public CLink address { get; set; }
        public bool addressInfoBar { get; set; }

        public override string ToString()
        {
            return tableName;
        }

        /// <summary>
        /// Unlike the parameter table, a missing data set table is an error here. protocolName and
        /// m_strLibrary are set to null so the checks after the loop can tell whether NAME and
        /// LIBRARY rows were seen.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            if (!a_strTableName.StartsWith("_SDC", StringComparison.Ordinal))
                throw new Exception("Tabelle " + a_strTableName + ": Protokoll Tabellen müssen mit _SDC beginnen !");
            tableName = a_strTableName;
            CTurboDataTable table = a_DataSet.getTable(tableName);
            if (table == null)
                throw new Exception("Tabelle " + tableName + " wurde nicht gefunden.");

            if (!table.containsColumn("Type"))
                throw new Exception(tableName + " Tabelle muss eine Spalte Type haben.");
            if (!table.containsColumn("Name"))
                throw new Exception(tableName + " Tabelle muss eine Spalte Name haben.");

            protocolName = null;
            m_strLibrary = null;
            dataSource = "DEVICE";
            hidden = false;
            address = new CLink(parent.parent);
            addressInfoBar = false;

            communicationParameters = new List<KeyValuePair<string, CFunctionLinkedString>>();

            for (int i = 0; i < table.getRowCount(); i++)
            {
                string strName = table.getItem("Name", i);
                // Types are matched case-sensitively. A repeated NAME, LIBRARY or other property
                // row overwrites the earlier one, while repeated unknown types are all kept.
                switch (table.getItem("Type", i))
                {
                    case "NAME":
                        protocolName = a_LanguageTable.getLString(strName, lstring.Source.SdcProtcolName);
                        break;
                    case "LIBRARY":
                        m_strLibrary = strName;
                        break;
                    case "DATA_SOURCE":
                        dataSource = strName;
                        break;
                    case "HIDDEN":
                        // Any text bool.Parse rejects, such as "yes", throws FormatException.
                        hidden = bool.Parse(strName);
                        break;
                    case "ADDRESS":
                        // The address is parsed into address and also stored as an entry, so
                        // getCommunicationParameter("ADDRESS") finds it. saveTo, however, writes
                        // it from address only.
                        address.parse(strName, false, false);
                        communicationParameters.Add(new KeyValuePair<string, CFunctionLinkedString>(table.getItem("Type", i), new CFunctionLinkedString(strName, a_LanguageTable, lstring.Source.SdcAddress, null, false)));
                        break;
 					case "ADDRESS_INFOBAR":
                        // Any value other than OFF, in any letter case and including an empty one,
                        // turns the info bar on.
                        addressInfoBar = strName.ToUpperInvariant() != "OFF";
                        break;
					default:
                        communicationParameters.Add(new KeyValuePair<string, CFunctionLinkedString>(table.getItem("Type", i), new CFunctionLinkedString(strName, a_LanguageTable, lstring.Source.SdcOtherEntry, null, false)));
                        break;
                }
            }

            if (protocolName == null)
                throw new Exception(tableName + " Tabelle muss eine NAME Zeile haben.");
            if (m_strLibrary == null)
                throw new Exception(tableName + " Tabelle muss eine LIBRARY Zeile haben.");

            // The table is removed only after both mandatory rows are confirmed, so a table that
            // fails stays in the data set.
            a_DataSet.removeTable(a_strTableName);
        }

        /// <summary>
        /// Rows are saved in a fixed order: NAME, LIBRARY, optional DATA_SOURCE and HIDDEN, other
        /// entries in stored order, ADDRESS, then ADDRESS_INFOBAR. This order can differ from the
        /// loaded one. DATA_SOURCE is left out when it is DEVICE and HIDDEN when false, matching
        /// the load defaults, while ADDRESS_INFOBAR is always written as ON or OFF.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            CTurboDataTable table = new CTurboDataTable(tableName);
            table.addColumn("Type");
            table.addColumn("Name");

            addRow(table, "NAME", a_LanguageTable.saveTolken(protocolName));
            addRow(table, "LIBRARY", m_strLibrary);

            if (dataSource != "DEVICE")
                addRow(table, "DATA_SOURCE", dataSource);

            if (hidden)
                addRow(table, "HIDDEN", "true");

            // The ADDRESS entry is skipped because the address row is written from address below.
            // Changing the stored entry's value therefore does not change the saved address.
            foreach (KeyValuePair<string, CFunctionLinkedString> communicationParameter in communicationParameters)
                if (communicationParameter.Key != "ADDRESS")
                    addRow(table, communicationParameter.Key, communicationParameter.Value.saveTolken(a_LanguageTable));

            // An empty address writes no ADDRESS row.
            if (address.ToString() != "")
                addRow(table, "ADDRESS", address.ToString());

            if (addressInfoBar)
                addRow(table, "ADDRESS_INFOBAR", "ON");
            else
                addRow(table, "ADDRESS_INFOBAR", "OFF");

            a_DataSet.addTable(table);
        }

        private void addRow(CTurboDataTable a_table, string a_strType, string a_strName)
        {
            string[] values = new string[2];

            values[0] = a_strType;
            values[1] = a_strName;

            a_table.addRow(values);
        }

        /// <summary>
        /// Linear search that returns the first entry whose type matches exactly, or null if none
        /// does. NAME, LIBRARY and the other property rows are not in this list.
        /// </summary>
        public CFunctionLinkedString getCommunicationParameter(string a_strCommunicationParameterName)
        {
            foreach (KeyValuePair<string, CFunctionLinkedString> keyValuePair in communicationParameters)
            {
                if (keyValuePair.Key == a_strCommunicationParameterName)
                {
                    return keyValuePair.Value;
                }
            }
            return null;
        }
    }
}
