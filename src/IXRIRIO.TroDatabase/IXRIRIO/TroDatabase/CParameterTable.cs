/*
 * Loads and saves one parameter table of a version, converting between a CTurboDataSet table and a
 * SortedList of CParameter objects keyed by ID. loadFrom checks the required columns and sorts
 * every column name into controller, mapping, VER_ version, known or other groups. It then reads
 * each row through CParameter.readFromRow and finally removes the source table from the data set.
 * saveTo works the other way: a first pass over all parameters decides which optional columns are
 * needed, the header is written in a fixed order, and each row is filled in exactly the same
 * order. The hex ID width found while loading is kept in hexStringSize, alongside a flag on the
 * database, and both are reused when IDs are written.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CParameterTable : CTroDBObject, ITroTable, IParameterTable
    {
        /// <summary>
        /// The version table's parent is the database.
        /// </summary>
        public override CTroDatabase database
        {
            get
            {
                return parent.parent;
            }
        }

        /// <summary>
        /// Names of columns starting with "Mapping", in the order they appeared; they are written
        /// back after the controller columns.
        /// </summary>
        private List<string> m_mappingColumnNames = new List<string>();
        /// <summary>
        /// Column names the loader recognises itself. A column that matches none of these and none
        /// of the Controller, Mapping or VER_ prefixes goes into otherColumnNames and is written
        /// back unchanged. Matching is exact and case-sensitive.
        /// </summary>
        private readonly string[] KNOWN_COLUMNS = new string[]{
            "ID","Name","ShortName","DeviceName","Comment","Help","Unit",
            // SDC_Constants
            "Default","DependencyDefault","Range","DependencyRange","Class","Edit","State","Conversion","PostEdit",
            // Functions
            "NameD","ShortNameD","DeviceNameD","CommentD","UnitD","Type","PreRead","PreEdit","PreWrite","PostRead","PostWrite",
            //other SDC handling
            "ParamIndexDescription","DependencyParams"
            ,"DataType","ReferenceParam"
            ,"Persistence","ConfigParam","ChangeInfoParam"
            ,"BaseDataStorage"
            ,"DataAccessTime"
            ,"DelayedTransfer"
            ,"Consultation"
            ,"Aspects"
            };

        /// <summary>
        /// Default name. loadFrom replaces it with the real table name, which must start with
        /// _PARAMETER.
        /// </summary>
        public string name { get; set; } = "_PARAMETER";
        /// <summary>
        /// Version numbers taken from VER_&lt;n&gt; column names; each one becomes a column named
        /// VER_&lt;n&gt; again on save.
        /// </summary>
        private List<int> m_versionIncludeIDs = new List<int>();
        /// <summary>
        /// Keyed by parameter ID, so Add rejects duplicate IDs and saveTo writes rows in ascending
        /// ID order.
        /// </summary>
        public SortedList<int, IParameter> parameters { get; } = new SortedList<int, IParameter>();

        /// <summary>
        /// Names of columns starting with "Controller". A parameter's persistentControllerIndex
        /// indexes into this list when persistence is saved.
        /// </summary>
        public List<string> controllerColumnNames { get; } = new List<string>();
        public List<string> otherColumnNames { get; } = new List<string>();

        public CParameterTable(CVersionTable a_parent)
        {
            parent = a_parent;
        }

        public CParameterTable(CVersionTable a_parent, CParameterTable a_TableToCopy)
        {
            parent = a_parent;
            copyFrom(a_TableToCopy);
        }

        /// <summary>
        /// Deep-copies the parameters, binding each copy to this table, and copies the other,
        /// mapping and version column lists. controllerColumnNames and hexStringSize are not
        /// touched and keep this table's values.
        /// </summary>
        public void copyFrom(CParameterTable a_TableToCopy)
        {
            name = a_TableToCopy.name;
            parameters.Clear();
            foreach (CParameter parameter in a_TableToCopy.parameters.Values)
            {
                CParameter newParameter = new CParameter(this, parameter);
                parameters.Add(newParameter.id, newParameter);
            }
            otherColumnNames.Clear();
            otherColumnNames.AddRange(a_TableToCopy.otherColumnNames);
            mappingColumnNames.Clear();
            mappingColumnNames.AddRange(a_TableToCopy.mappingColumnNames);
            versionIncludeIDs.Clear();
            versionIncludeIDs.AddRange(a_TableToCopy.versionIncludeIDs);
        }

        /// <summary>
        /// Widest number of hex digits seen in a 0x-prefixed ID of this table, at least 4, or 0 if
        /// no ID here was hex. convertIDtoString pads IDs to this width.
        /// </summary>
        public int hexStringSize { get; private set; }

        public CVersionTable parent { get; set; }

        public override string ToString()
        {
            return name;
        }

        public List<string> mappingColumnNames { get { return m_mappingColumnNames; } }
        public List<int> versionIncludeIDs { get { return m_versionIncludeIDs; } }

        /// <summary>
        /// Precondition: a_strTableName starts with _PARAMETER. If the data set has no such table,
        /// the method returns with the parameters and most column lists emptied and nothing
        /// removed.
        /// </summary>
        public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            if (!a_strTableName.StartsWith("_PARAMETER", StringComparison.Ordinal))
                throw new Exception("Tabelle " + a_strTableName + ": PARAMETER Tabellen müssen mit _PARAMETER beginnen !");
            name = a_strTableName;
            parameters.Clear();

            otherColumnNames.Clear();
            m_mappingColumnNames.Clear();
            controllerColumnNames.Clear();

            CTurboDataTable table = a_DataSet.getTable(name);
            if (table == null)
                return;
            // Required columns are only checked when the table has rows, so an empty table with
            // any header loads. State is required only when _STATIC.isVersion42OrNewer is false.
            if ( table.getRowCount() != 0 )
            {
                if (!table.containsColumn("ID"))
                    throw new Exception(name + " Tabelle muss eine Spalte ID haben.");
                if (!table.containsColumn("Name"))
                    throw new Exception(name + " Tabelle muss eine Spalte Name haben.");
                if (!table.containsColumn("Unit"))
                    throw new Exception(name + " Tabelle muss eine Spalte Unit haben.");
                if (!table.containsColumn("Default"))
                    throw new Exception(name + " Tabelle muss eine Spalte Default haben.");
                if (!table.containsColumn("Range"))
                    throw new Exception(name + " Tabelle muss eine Spalte Range haben.");
                if (!table.containsColumn("Class"))
                    throw new Exception(name + " Tabelle muss eine Spalte Class haben.");
                if (!table.containsColumn("Edit"))
                    throw new Exception(name + " Tabelle muss eine Spalte Edit haben.");
                if (!parent.parent._STATIC.isVersion42OrNewer && !table.containsColumn("State"))
                    throw new Exception(name + " Tabelle muss eine Spalte State haben.");
                if (!table.containsColumn("Conversion"))
                    throw new Exception(name + " Tabelle muss eine Spalte Conversion haben.");
            }

            // Prefix tests are ordinal and run in this order, so a column such as
            // "ControllerMapping" counts as a controller column. A VER_ suffix that is not an
            // integer makes int.Parse throw.
            for (int i = 0; i < table.getColumnCount(); i++)
            {
                string strColumnName = table.getColumnName(i);
                if (strColumnName.StartsWith("Controller", StringComparison.Ordinal))
                    controllerColumnNames.Add(strColumnName);
                else if (strColumnName.StartsWith("Mapping", StringComparison.Ordinal))
                    m_mappingColumnNames.Add(strColumnName);
                else if (strColumnName.StartsWith("VER_", StringComparison.Ordinal))
                    m_versionIncludeIDs.Add(int.Parse(strColumnName.Substring(4)));
                else
                {
                    bool bKnown = false;
                    if (!bKnown)
                    {
                        foreach (string knownColumn in KNOWN_COLUMNS)
                            if (knownColumn == strColumnName)
                            {
                                bKnown = true;
                                break;
                            }
                    }

                    if (!bKnown)
                        otherColumnNames.Add(strColumnName);
                }
            }

            // Reset before the rows so that the width reflects only this table's IDs.
            hexStringSize = 0;

            for (int i=0; i< table.getRowCount(); i++)
            {
                string strID = table.getItem("ID", i);
                // Any hex ID switches the whole database to hex output. Example: "0x1A" gives 2
                // digits, which is raised to the minimum of 4, while "0x12345" gives 5. Trim
                // applies to the width but not to the 0x test, so an ID with leading spaces is not
                // treated as hex.
                if (strID.StartsWith("0x", StringComparison.Ordinal))
                {
                    parent.parent.saveWithHex = true;
                    hexStringSize = Math.Max(hexStringSize, strID.Trim().Length - 2);
                    if (hexStringSize < 4)
                        hexStringSize = 4;
                }

                CParameter row = new CParameter(this);
                // Preset to -1 so the error message below can tell whether readFromRow got as far
                // as assigning an ID.
                row.id = -1;
                try
                {
                    // A failed read and a duplicate ID from SortedList.Add both land in the catch.
                    // It rethrows a plain Exception carrying the table name and, if known, the ID,
                    // without the original exception as inner exception.
                    row.readFromRow(table, i, a_LanguageTable);
                    parameters.Add(row.id, row);
                }
                catch (Exception e)
                {
                    string msg = "Tabelle " + name + "," + e.Message;
                    if (row.id >= 0)
                        msg += " ID:" + row.id.ToString();
                    throw new Exception(msg);
                }
            }
            // The source table is removed only after every row was read; if an exception is thrown
            // above, it stays in the data set.
            a_DataSet.removeTable(name);
        }

        /// <summary>
        /// Example with hex output and hexStringSize 4: ID 26 gives "0x001a", with lower-case,
        /// zero-padded digits. If the database saves hex but this table had no hex IDs, the width
        /// is 0 and 26 gives "0x1a".
        /// </summary>
        private string convertIDtoString(int a_nID)
        {
            if (parent.parent.saveWithHex)
            {
                return "0x" + a_nID.ToString("x" + hexStringSize.ToString());
            }
            else
                return a_nID.ToString();
        }

        /// <summary>
        /// Builds a new table and adds it to the data set. Each flag below is set when at least one
        /// parameter has a non-empty or non-default value for that column. DependencyDefault and
        /// DependencyRange are always present when _STATIC.isVersion42OrNewer is true.
        /// </summary>
        public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            bool bNeedsDeviceName = false;
            bool bNeedsDependencyDefault = parent.parent._STATIC.isVersion42OrNewer;
            bool bNeedsDependencyRange = parent.parent._STATIC.isVersion42OrNewer;
            bool bNeedsPreRead = false;
            bool bNeedsPreEdit = false;
            bool bNeedsPreWrite = false;
            bool bNeedsPostRead = false;
            bool bNeedsPostEdit = false;
            bool bNeedsPostWrite = false;
            bool bNeedsFormat = false;
            bool bNeedsDependencyParams = false;
            bool bNeedsDataType = false;
            bool bNeedsReferenceParam = false;
            bool bNeedsPersistence = false;
            bool bNeedsDelayedTransfer = false;
            bool bNeedsBaseDataStorage = false;
            bool bNeedsDataAccessTime = false;
            bool bNeedsConsultation = false;
            bool bNeedsAspects = false;
            bool bNeedsHelp = false;
            string strFirstConsultation = "";
            // Consultation is compared case-insensitively with the first parameter's value. With a
            // single parameter the reference stays "", so that parameter still gets the column if
            // it has any consultation text.
            if (parameters.Count > 1 )
                strFirstConsultation = parameters.Values[0].consultation.ToLowerInvariant();

            // With more than one PARAMETER table in the version, the Consultation column is always
            // written.
            if (parent.PARAMETERTables.Count > 1)
                bNeedsConsultation = true;
            foreach (CParameter parameter in parameters.Values)
            {
                if (!parameter.preRead.isEmpty)
                    bNeedsPreRead = true;
                if (!parameter.preEdit.isEmpty)
                    bNeedsPreEdit = true;
                if (!parameter.preWrite.isEmpty)
                    bNeedsPreWrite = true;
                if (!parameter.postRead.isEmpty)
                    bNeedsPostRead = true;
                if (!parameter.postEdit.isEmpty)
                    bNeedsPostEdit = true;
                if (!parameter.postWrite.isEmpty)
                    bNeedsPostWrite = true;
                if (parameter.deviceName.ToString() != "")
                    bNeedsDeviceName = true;
                if (parameter.dependencyDefault.ToString() != "")
                    bNeedsDependencyDefault = true;
                if (parameter.dependencyRange.ToString() != "")
                    bNeedsDependencyRange = true;
                if (parameter.paramIndexDescription != "")
                    bNeedsFormat = true;
                if (parameter.dependencyParams.Count > 0)
                    bNeedsDependencyParams = true;
                if (parameter.dataType.ToString() != "")
                    bNeedsDataType = true;
                if (parameter.referenceParam.ToString() != "")
                    bNeedsReferenceParam = true;
                if (parameter.persistence != PersistenceType.FALSE)
                    bNeedsPersistence = true;
                if (parameter.delayedTransfer)
                    bNeedsDelayedTransfer = true;
                if (parameter.baseDataStorage)
                    bNeedsBaseDataStorage = true;
                if (parameter.dataAccessTime > 0)
                    bNeedsDataAccessTime = true;
                if (parameter.consultation.ToLowerInvariant() != strFirstConsultation)
                    bNeedsConsultation = true;
                if (parameter.aspects != "")
                    bNeedsAspects = true;
                if (parameter.help.ToString() != "")
                    bNeedsHelp = true;
            }

            CTurboDataTable table = new CTurboDataTable(name);

            // Eleven columns are always written: ID, Name, ShortName, Comment, Unit, Default,
            // Range, Class, Edit, State and Conversion. Each optional addColumn below adds one
            // more, and the final count sizes every row's values array.
            int nColCount = 11;

            table.addColumn("ID");
            table.addColumn("Name");
            // With a_bExplain set, a ...D column holding the entry's getComment text follows its
            // source column.
            if (a_bExplain)
            {
                table.addColumn("NameD");
                nColCount++;
            }

            table.addColumn("ShortName");
            if (a_bExplain)
            {
                table.addColumn("ShortNameD");
                nColCount++;
            }

            if (bNeedsDeviceName)
            {
                table.addColumn("DeviceName");
                nColCount++;
                if (a_bExplain)
                {
                    table.addColumn("DeviceNameD");
                    nColCount++;
                }
            }

            // Format
            if (bNeedsFormat)
            {
                table.addColumn("ParamIndexDescription");
                nColCount++;
            }

            table.addColumn("Comment");
            if (a_bExplain)
            {
                table.addColumn("CommentD");
                nColCount++;
            }

            if (bNeedsHelp)
            {
                table.addColumn("Help");
                nColCount++;
            }

            table.addColumn("Unit");
            table.addColumn("Default");
            if (bNeedsDependencyDefault)
            {
                table.addColumn("DependencyDefault");
                nColCount++;
            }
 
            table.addColumn("Range");
            if (bNeedsDependencyRange)
            {
                table.addColumn("DependencyRange");
                nColCount++;
            }

            table.addColumn("Class");
            table.addColumn("Edit");
            // State is always written, even though loading accepts a table without it.
            table.addColumn("State");
            table.addColumn("Conversion");

            if (bNeedsPreRead)
            {
                table.addColumn("PreRead");
                nColCount++;
            }

            if (bNeedsPreEdit)
            {
                table.addColumn("PreEdit");
                nColCount++;
            }
            if (bNeedsPreWrite)
            {
                table.addColumn("PreWrite");
                nColCount++;
            }

            if (bNeedsPostRead)
            {
                table.addColumn("PostRead");
                nColCount++;
            }

            if (bNeedsPostEdit)
            {
                table.addColumn("PostEdit");
                nColCount++;
            }
            if (bNeedsPostWrite)
            {
                table.addColumn("PostWrite");
                nColCount++;
            }

            if (bNeedsDependencyParams)
            {
                table.addColumn("DependencyParams");
                nColCount++;
            }

            if (bNeedsReferenceParam)
            {
                table.addColumn("ReferenceParam");
                nColCount++;
            }

            if (bNeedsDataType)
            {
                table.addColumn("DataType");
                nColCount++;
            }

            if (bNeedsPersistence)
            {
                table.addColumn("Persistence");
                nColCount++;
            }

            if (bNeedsDelayedTransfer)
            {
                table.addColumn("DelayedTransfer");
                nColCount++;
            }

            if (bNeedsBaseDataStorage)
            {
                table.addColumn("BaseDataStorage");
                nColCount++;
            }

            if (bNeedsDataAccessTime)
            {
                table.addColumn("DataAccessTime");
                nColCount++;
            }

            // Controller, mapping and version columns come from the names collected at load. Each
            // parameter's controllerColumns, mappingColumns and versionIncludeColumns must
            // therefore hold as many entries as these lists. Extra entries run past the end of the
            // values array, and missing ones shift later cells into the wrong columns.
            foreach (string strColumnName in controllerColumnNames)
            {
                table.addColumn(strColumnName);
                nColCount++;
            }

            foreach (string strColumnName in m_mappingColumnNames)
            {
                table.addColumn(strColumnName);
                nColCount++;
            }

            foreach (int nId in m_versionIncludeIDs)
            {
                table.addColumn("VER_" + nId.ToString());
                nColCount++;
            }

            if (bNeedsConsultation)
            {
                table.addColumn("Consultation");
                nColCount++;
            }

            if (bNeedsAspects)
            {
                table.addColumn("Aspects");
                nColCount++;
            }

            foreach (string strColumnName in otherColumnNames)
            {
                table.addColumn(strColumnName);
                nColCount++;
            }

            // Each row must write its values in exactly the order in which the columns were added
            // above, so adding or moving a column means changing both blocks together.
            foreach (CParameter parameter in parameters.Values)
            {
                string[] values = new string[nColCount];
                int nColIndex = 0;

                values[nColIndex] = convertIDtoString(parameter.id);
                nColIndex++;
                values[nColIndex] = parameter.name.saveTolken(a_LanguageTable);
                nColIndex++;
                if (a_bExplain)
                {
                    values[nColIndex] = parameter.name.getComment();
                    nColIndex++;
                }

                values[nColIndex] = parameter.shortName.saveTolken(a_LanguageTable);
                nColIndex++;
                if (a_bExplain)
                {
                    values[nColIndex] = parameter.shortName.getComment();
                    nColIndex++;
                }

                if (bNeedsDeviceName)
                {
                    values[nColIndex] = a_LanguageTable.saveTolken(parameter.deviceName);
                    nColIndex++;
                    if (a_bExplain)
                    {
                        values[nColIndex] = parameter.deviceName.getComment();
                        nColIndex++;
                    }
                }

                // Format
                if (bNeedsFormat)
                {
                    values[nColIndex] = parameter.paramIndexDescription;
                    nColIndex++;
                }

                values[nColIndex] = parameter.comment.saveTolken(a_LanguageTable);
                nColIndex++;
                if (a_bExplain)
                {
                    values[nColIndex] = parameter.comment.getComment();
                    nColIndex++;
                }

                if (bNeedsHelp)
                {
                    values[nColIndex] = parameter.help.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                values[nColIndex] = parameter.unit.saveTolken(a_LanguageTable);
                nColIndex++;
                values[nColIndex] = parameter.Default.saveTolken(a_LanguageTable);
                nColIndex++;

                if(bNeedsDependencyDefault)
                {
                    values[nColIndex] = parameter.dependencyDefault.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                values[nColIndex] = parameter.range.saveTolken(a_LanguageTable);
                nColIndex++;

                if (bNeedsDependencyRange)
                {
                    values[nColIndex] = parameter.dependencyRange.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                values[nColIndex] = parameter.Class.ToString();
                nColIndex++;
                values[nColIndex] = parameter.edit.saveTolken(a_LanguageTable);
                nColIndex++;
                values[nColIndex] = parameter.state.ToString();
                nColIndex++;

                // Saving has a side effect: combo box and toggle parameters get
                // conversion.tableLink set to true on the parameter itself before the conversion
                // is written.
                if ((parameter.Class.classtype == CClass.CLASSES.COMBOBOX) || (parameter.Class.classtype == CClass.CLASSES.TOGGLE))
                {
                    if (!parameter.conversion.tableLink)
                        parameter.conversion.tableLink = true;
                }

                values[nColIndex] = parameter.conversion.saveTolken(a_LanguageTable);
                nColIndex++;

                if (bNeedsPreRead)
                {
                    values[nColIndex] = parameter.preRead.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                if (bNeedsPreEdit)
                {
                    values[nColIndex] = parameter.preEdit.saveTolken(a_LanguageTable);
                    nColIndex++;
                }
                if (bNeedsPreWrite)
                {
                    values[nColIndex] = parameter.preWrite.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                if (bNeedsPostRead)
                {
                    values[nColIndex] = parameter.postRead.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                if (bNeedsPostEdit)
                {
                    values[nColIndex] = parameter.postEdit.saveTolken(a_LanguageTable);
                    nColIndex++;
                }
                if (bNeedsPostWrite)
                {
                    values[nColIndex] = parameter.postWrite.saveTolken(a_LanguageTable);
                    nColIndex++;
                }

                if (bNeedsDependencyParams)
                {
                    values[nColIndex] = parameter.dependencyParams.ToString();
                    nColIndex++;
                }

                if (bNeedsReferenceParam)
                {
                    values[nColIndex] = parameter.referenceParam.ToString();
                    nColIndex++;
                }

                if (bNeedsDataType)
                {
                    values[nColIndex] = parameter.dataType.ToString();
                    nColIndex++;
                }

                if (bNeedsPersistence)
                {
                    // Persistence is written as its ToString text. When persistentControllerIndex
                    // is 0 or more, ":" plus the controller column name at that index is appended,
                    // e.g. index 0 with controller columns [Controller1] appends ":Controller1".
                    values[nColIndex] = parameter.persistence.ToString();
                    if (parameter.persistentControllerIndex >= 0)
                        values[nColIndex] += ":" + controllerColumnNames[parameter.persistentControllerIndex];
                    nColIndex++;
                }

                if (bNeedsDelayedTransfer)
                {
                    // Booleans are written with bool.ToString, giving "True" or "False".
                    values[nColIndex] = parameter.delayedTransfer.ToString();
                    nColIndex++;
                }

                if (bNeedsBaseDataStorage)
                {
                    values[nColIndex] = parameter.baseDataStorage.ToString();
                    nColIndex++;
                }

                if (bNeedsDataAccessTime)
                {
                    values[nColIndex] = parameter.dataAccessTime.ToString();
                    nColIndex++;
                }

                foreach (ControllerColumnType controllerColumnType in parameter.controllerColumns)
                {
                    values[nColIndex] = controllerColumnType.ToString();
                    nColIndex++;
                }

                foreach (string strMapping in parameter.mappingColumns)
                {
                    values[nColIndex] = strMapping;
                    nColIndex++;
                }

                foreach (bool bVersionIncludeIDs in parameter.versionIncludeColumns)
                {
                    values[nColIndex] = bVersionIncludeIDs.ToString();
                    nColIndex++;
                }

                if (bNeedsConsultation)
                {
                    values[nColIndex] = parameter.consultation;
                    nColIndex++;
                }

                if (bNeedsAspects)
                {
                    values[nColIndex] = parameter.aspects;
                    nColIndex++;
                }

                // Like the controller and mapping lists, these values must match otherColumnNames
                // in count and order.
                foreach (string strOtherColumn in parameter.otherColumns)
                {
                    values[nColIndex] = strOtherColumn;
                    nColIndex++;
                }

                table.addRow(values);
            }

            a_DataSet.addTable(table);
        }

    }

}
