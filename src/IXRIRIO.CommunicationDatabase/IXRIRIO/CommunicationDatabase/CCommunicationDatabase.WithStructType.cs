/*
 * Holds a communication description as three ID-keyed dictionaries (parameters, structs, commands)
 * plus response code tables, and reads or writes it either through a CTurboDataSet or XML file or
 * through a sequential binary stream. Loading runs in dependency order: parameters first, then
 * structs that look up parameters by ID, then response code tables, then commands that resolve
 * structs, parameters and response tables. Saving leaves out generated entries, CItemStruct
 * wrappers and, in the parameter table, dummy parameters. removeUnfixed and
 * updateParameterStructReferences prune the loaded model and rebuild each parameter's list of
 * containing structs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
    public class CCommunicationDatabase<TReadCommand, TWriteCommand, TStruct>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TStruct : CStruct<TReadCommand, TWriteCommand>, new()
    {
        /// <summary>
        /// Three-character column names of the Strings table found at XML load;
        /// saveRespCodeTablesXML writes them back as language columns.
        /// </summary>
        private List<string> m_strLanguages = new List<string>();
        private List<CResponseCodeTable> m_responseCodeTables = new List<CResponseCodeTable>();

        public CCommunicationDatabase()
        {
            commandsDict = new Dictionary<string, CCommunicationCommand<TReadCommand, TWriteCommand>>();
            parameterDict = new Dictionary<string, CParameter<TReadCommand, TWriteCommand>>();
            structDict = new Dictionary<string, CStruct<TReadCommand, TWriteCommand>>();
        }

        public Dictionary<string, CCommunicationCommand<TReadCommand, TWriteCommand>> commandsDict { get; set; }

        public Dictionary<string, CParameter<TReadCommand, TWriteCommand>> parameterDict { get; set; }

        public Dictionary<string, CStruct<TReadCommand, TWriteCommand>> structDict { get; set; }

        [Obsolete]
        public void loadBinary(string a_strFilename)
        {
            FileStream fileStream = File.OpenRead(a_strFilename);
            loadBinary(fileStream);
            fileStream.Close();
        }

        [Obsolete]
        public virtual void loadBinary(FileStream a_fileStream)
        {
            // The binary layout is four sections in a fixed order matching saveBinary, and each
            // section starts with an Int32 record count.
            BinaryReader binaryReader = new BinaryReader(a_fileStream);
            loadParamTypeTableBinary(binaryReader);
            loadStructTablesBinary(binaryReader);
            loadRespCodeTablesBinary(binaryReader);
            loadCommandsTableBinary(binaryReader);
        }

        private void loadCommandsTableBinary(BinaryReader a_binaryReader)
        {
            // commandsDict.Add throws on a repeated command ID.
            int commandCount = a_binaryReader.ReadInt32();
            commandsDict.Clear();
            for (int index = 0; index < commandCount; ++index)
            {
                CCommunicationCommand<TReadCommand, TWriteCommand> communicationCommand = new CCommunicationCommand<TReadCommand, TWriteCommand>();
                communicationCommand.loadCommandBinary(a_binaryReader, structDict, parameterDict, m_responseCodeTables);
                commandsDict.Add(communicationCommand.id, communicationCommand);
            }
        }

        private void loadParamTypeTableBinary(BinaryReader a_binaryReader)
        {
            int parameterCount = a_binaryReader.ReadInt32();
            parameterDict.Clear();
            for (int index = 0; index < parameterCount; ++index)
            {
                CParameter<TReadCommand, TWriteCommand> stParameter = new CParameter<TReadCommand, TWriteCommand>();
                // Each record is the ID string followed by the type info block read by
                // loadTypeInfoBinary.
                stParameter.id = a_binaryReader.ReadString();
                loadTypeInfoBinary(stParameter, a_binaryReader);
                parameterDict.Add(stParameter.id, stParameter);
            }
        }

        private void loadRespCodeTablesBinary(BinaryReader a_binaryReader)
        {
            // Clears the list behind responseCodeTables in place, so a list assigned through that
            // setter is emptied too.
            responseCodeTables.Clear();
            int tableCount = a_binaryReader.ReadInt32();
            for (int index = 0; index < tableCount; ++index)
            {
                CResponseCodeTable responseCodeTable = new CResponseCodeTable();
                responseCodeTable.loadBinary(a_binaryReader);
                responseCodeTables.Add(responseCodeTable);
            }
        }

        private void loadStructTablesBinary(BinaryReader a_binaryReader)
        {
            structDict.Clear();
            int structCount = a_binaryReader.ReadInt32();
            for (int structIndex = 0; structIndex < structCount; ++structIndex)
            {
                TStruct tstruct = new TStruct
                {
                    name = a_binaryReader.ReadString()
                };
                // Each struct lists its parameters by ID. A true flag marks a dummy parameter
                // whose type info is stored inline and which is then also registered in
                // parameterDict. Otherwise the ID must already be in parameterDict from the
                // parameter section.
                int parameterCount = a_binaryReader.ReadInt32();
                for (int parameterIndex = 0; parameterIndex < parameterCount; ++parameterIndex)
                {
                    string strId = a_binaryReader.ReadString();
                    CParameter<TReadCommand, TWriteCommand> stParameter;
                    if (a_binaryReader.ReadBoolean())
                    {
                        stParameter = new CParameter<TReadCommand, TWriteCommand>();
                        stParameter.isDummyValue = true;
                        loadTypeInfoBinary(stParameter, a_binaryReader);
                        bool isConstParameter = a_binaryReader.ReadBoolean();
                        if (isConstParameter)
                            stParameter.parameterValue = a_binaryReader.ReadString();
                        stParameter.isConstParameter = isConstParameter;
                        // Add throws if a dummy ID collides with an existing parameter ID.
                        parameterDict.Add(strId, stParameter);
                    }
                    else
                        stParameter = parameterDict[strId];
                    // For a shared parameter this reassigns the same ID it was stored under.
                    stParameter.id = strId;
                    tstruct.addParameter(stParameter);
                }
                structDict.Add(tstruct.name, tstruct);
            }
        }

        private void loadTypeInfoBinary(CParameter<TReadCommand, TWriteCommand> a_parameter, BinaryReader a_binaryReader)
        {
            // Six fields in fixed order: three enum bytes, a UInt16 size written from totalBits, a
            // fixed-size flag and a Double conversion; this must stay in step with
            // saveTypeInfoBinary.
            a_parameter.type = (TParameterType)a_binaryReader.ReadByte();
            a_parameter.byteOrder = (TByteOrder)a_binaryReader.ReadByte();
            a_parameter.stringType = (TStringType)a_binaryReader.ReadByte();
            a_parameter.size = new TBitByteSize(a_binaryReader.ReadUInt16());
            a_parameter.isFixedSize = a_binaryReader.ReadBoolean();
            a_parameter.conversion = a_binaryReader.ReadDouble();
        }

        public void loadXML(string a_strFilename)
        {
            CTurboDataSet a_dataSet = new CTurboDataSet();
            a_dataSet.readXml(a_strFilename, true);
            loadXML(a_dataSet);
        }

        /// <summary>
        /// PARAM_TYPE is required, and its absence throws ArgumentException. COMMANDS is optional,
        /// and when it is missing commandsDict keeps whatever it held before this call.
        /// </summary>
        public virtual void loadXML(CTurboDataSet a_dataSet)
        {
            CTurboDataTable paramTypeTable = a_dataSet.getTable("PARAM_TYPE");
            if (paramTypeTable == null)
            {
                throw new ArgumentException("Communication Database must have a 'PARAM_TYPE' table!");
            }
            loadParamTypeTableXML(paramTypeTable);
            loadStructTablesXML(a_dataSet);
            loadRespCodeTablesXML(a_dataSet);
            CTurboDataTable commandsTable = a_dataSet.getTable("COMMANDS");
            if (commandsTable != null)
            {
                loadCommandsTableXML(commandsTable);
            }
        }

        private void loadCommandsTableXML(CTurboDataTable a_commandsTable)
        {
            // A fresh dictionary replaces the old one, so references to the previous commandsDict
            // still see the old commands.
            commandsDict = new Dictionary<string, CCommunicationCommand<TReadCommand, TWriteCommand>>();
            for (int row = 0; row < a_commandsTable.rowCount; row++)
            {
                CCommunicationCommand<TReadCommand, TWriteCommand> stCommand = new CCommunicationCommand<TReadCommand, TWriteCommand>();
                stCommand.loadCommandXML(a_commandsTable, row, structDict, parameterDict, m_responseCodeTables);
                // The explicit check reports a repeated command ID together with that ID instead
                // of the dictionary's generic error.
                if (commandsDict.ContainsKey(stCommand.id))
                {
                    throw new Exception("Kommand mit gleicher ID kommt mind. 2 mal vor. ID:" + stCommand.id);
                }
                commandsDict.Add(stCommand.id, stCommand);
            }
        }

        private void loadParamTypeTableXML(CTurboDataTable a_paramTypeTable)
        {
            parameterDict.Clear();
            for (int row = 0; row < a_paramTypeTable.rowCount; row++)
            {
                // ID and Type columns are required; NameD and Conversion are read only when the
                // table has those columns.
                CParameter<TReadCommand, TWriteCommand> stParam = new CParameter<TReadCommand, TWriteCommand>(a_paramTypeTable.getItem("ID", row), a_paramTypeTable.getItem("Type", row));
                if (a_paramTypeTable.containsColumn("NameD"))
                {
                    stParam.nameD = a_paramTypeTable.getItem("NameD", row);
                }

                if (a_paramTypeTable.containsColumn("Conversion"))
                {
                    string strConversion = a_paramTypeTable.getItem("Conversion", row);
                    // An empty Conversion cell keeps the conversion set by the CParameter
                    // constructor; numbers are parsed with invariant culture, so 0.5 is accepted
                    // and 0,5 is not.
                    if (!string.IsNullOrEmpty(strConversion))
                    {
                        stParam.conversion = Double.Parse(strConversion, CultureInfo.InvariantCulture);
                    }
                }


                if (parameterDict.ContainsKey(stParam.id))
                {
                    throw new Exception("Parameter mit gleicher ID kommt mind. 2 mal vor. ID:" + stParam.id);
                }
                parameterDict.Add(stParam.id, stParam);

            }
        }

        private void loadRespCodeTablesXML(CTurboDataSet a_dataSet)
        {
            m_responseCodeTables = new List<CResponseCodeTable>();
            // Every table whose name begins with RESP_CODE becomes one CResponseCodeTable, and all
            // of them share the same Strings table.
            for (int i = 0; i < a_dataSet.getTableCount(); i++)
            {
                if (a_dataSet.getTable(i).name.StartsWith("RESP_CODE", StringComparison.Ordinal))
                {
                    CTurboDataTable stTextTable = a_dataSet.getTable("Strings");
                    if (stTextTable != null)
                    {
                        m_strLanguages.Clear();
                        // Language columns are recognized only by a name length of exactly three.
                        // The list is rebuilt for each RESP_CODE table with the same result, and
                        // it stays unchanged when there is no RESP_CODE or no Strings table.
                        foreach (string strColumn in stTextTable.columns.Where(c => c.Length == 3))
                        {
                            m_strLanguages.Add(strColumn);
                        }
                    }

                    CResponseCodeTable stRespCode = new CResponseCodeTable(a_dataSet.getTable(i), a_dataSet.getTable("Strings"));
                    m_responseCodeTables.Add(stRespCode);
                }
            }
        }

        private void loadStructTablesXML(CTurboDataSet a_dataSet)
        {
            structDict.Clear();
            for (int i = 0; i < a_dataSet.getTableCount(); i++)
            {
                // Struct tables are found by the name prefix CMD_ or STRUCT_, compared ordinally,
                // so case must match.
                if (a_dataSet.getTable(i).name.StartsWith("CMD_", StringComparison.Ordinal)||
                    a_dataSet.getTable(i).name.StartsWith("STRUCT_", StringComparison.Ordinal))
                {
                    try
                    {
                        TStruct stStruct = new TStruct();
                        stStruct.loadFromTurboDataTable(a_dataSet.getTable(i), parameterDict);
                        structDict.Add(stStruct.name, stStruct);
                    }
                    catch (Exception e)
                    {
                        // Load errors and duplicate struct names are rethrown with the table name,
                        // keeping only the message of the caught exception.
                        throw new Exception("Fehler in "+ a_dataSet.getTable(i).name +": " + e.Message);                        
                    }

                }
            }
        }

        [Obsolete]
        public void saveBinary(string a_strFilename)
        {
            FileStream fileStream = File.Create(a_strFilename);
            saveBinary(fileStream);
            fileStream.Close();
        }

        [Obsolete]
        public void saveBinary(FileStream a_fileStream)
        {
            BinaryWriter binWriter = new BinaryWriter(a_fileStream);

            saveParamTypeTableBinary(binWriter);
            saveStructTablesBinary(binWriter);
            saveRespCodeTablesBinary(binWriter);

            saveCommandTableBinary(binWriter);

            binWriter.Flush();
        }

        private void saveCommandTableBinary(BinaryWriter a_binaryWriter)
        {
            int commandCount = 0;
            foreach (CCommunicationCommand<TReadCommand, TWriteCommand> stCmd in commandsDict.Values)
            {
                // The count is written before the records, so generated commands are skipped in
                // both passes to keep count and records equal.
                if (!(stCmd.isGenerated)) commandCount++;
            }
            a_binaryWriter.Write(commandCount);
            foreach (CCommunicationCommand<TReadCommand, TWriteCommand> stCmd in commandsDict.Values)
            {
                if (!(stCmd.isGenerated)) stCmd.saveCommandBinary(a_binaryWriter);
            }
        }

        private void saveParamTypeTableBinary(BinaryWriter a_binaryWriter)
        {
            int paramCount = 0;
            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                // Dummy parameters are left out here because they are written inline with their
                // struct; generated ones are not written anywhere.
                if (!stParam.isDummyValue && !stParam.isGenerated) paramCount++;
            }
            a_binaryWriter.Write(paramCount);
            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                if (!stParam.isDummyValue && !stParam.isGenerated)
                {
                    a_binaryWriter.Write(stParam.id);
                    saveTypeInfoBinary(stParam, a_binaryWriter);
                }
            }
        }

        private void saveRespCodeTablesBinary(BinaryWriter a_binaryWriter)
        {
            // The property returns m_responseCodeTables, so the count matches the records written
            // below.
            a_binaryWriter.Write(responseCodeTables.Count);
            foreach (CResponseCodeTable responseCodeTable in m_responseCodeTables)
            {
                responseCodeTable.saveBinary(a_binaryWriter);
            }
        }

        private void saveStructTablesBinary(BinaryWriter a_binaryWriter)
        {
            int structCount = 0;
            foreach (CStruct<TReadCommand, TWriteCommand> stStruct in structDict.Values)
            {
                // Only real structs are written; CItemStruct wrappers are neither counted nor
                // saved.
                if (!(stStruct is CItemStruct<TReadCommand, TWriteCommand>)) structCount++;
            }
            a_binaryWriter.Write(structCount);
            foreach (CStruct<TReadCommand, TWriteCommand> stStruct in structDict.Values)
            {
                if (!(stStruct is CItemStruct<TReadCommand, TWriteCommand>))
                {
                    a_binaryWriter.Write(stStruct.name);
                    a_binaryWriter.Write(stStruct.parameters.Count);
                    foreach (CParameter<TReadCommand, TWriteCommand> stParameter in stStruct.parameters)
                    {
                        a_binaryWriter.Write(stParameter.id);
                        // The dummy flag tells loadStructTablesBinary whether to read inline type
                        // info or look the ID up in parameterDict.
                        a_binaryWriter.Write(stParameter.isDummyValue);
                        if (stParameter.isDummyValue)
                        {
                            saveTypeInfoBinary(stParameter, a_binaryWriter);
                            a_binaryWriter.Write(stParameter.isConstParameter);
                            if (stParameter.isConstParameter)
                                a_binaryWriter.Write(stParameter.parameterValue);
                        }
                    }
                }
            }
        }

        private void saveTypeInfoBinary(CParameter<TReadCommand, TWriteCommand> a_parameter, BinaryWriter a_binaryWriter)
        {
            a_binaryWriter.Write((byte)a_parameter.type);
            a_binaryWriter.Write((byte)a_parameter.byteOrder);
            a_binaryWriter.Write((byte)a_parameter.stringType);
            // Stored in a UInt16 and read back through the TBitByteSize constructor on load.
            a_binaryWriter.Write((ushort)a_parameter.size.totalBits);
            a_binaryWriter.Write(a_parameter.isFixedSize);
            a_binaryWriter.Write(a_parameter.conversion);
        }

        public void saveXML(string a_strFilename, bool a_bWithNameD, string a_strDataSetName)
        {
            CTurboDataSet dataSet = new CTurboDataSet();
            saveXML(dataSet, a_bWithNameD);
            dataSet.name = a_strDataSetName;
            dataSet.saveXml(a_strFilename);
        }

        /// <summary>
        /// Write order differs from load order; loadXML finds tables by name or prefix, not by
        /// position.
        /// </summary>
        public void saveXML(CTurboDataSet a_dataSet, bool a_bWithNameD)
        {
            saveParamTypeTableXML(a_dataSet, a_bWithNameD);
            saveStructTablesXML(a_dataSet);
            saveCommandTableXML(a_dataSet);
            saveRespCodeTablesXML(a_dataSet);
        }

        private void saveCommandTableXML(CTurboDataSet a_dataSet)
        {
            CTurboDataTable stCommandsTable = new CTurboDataTable("COMMANDS");
            stCommandsTable.addColumn("ID");
            foreach (CCommunicationCommand<TReadCommand, TWriteCommand> stCommand in commandsDict.Values)
            {
                // A NameD column is added once if any command, generated or not, has a non-empty
                // nameD.
                if (!string.IsNullOrEmpty(stCommand.nameD))
                {
                    stCommandsTable.addColumn("NameD");
                    break;
                }
            }

            // Read and write columns are taken from the first readable command and the first
            // writable command, and the loop stops as soon as both are found.
            bool bReadInit = false;
            bool bWriteInit = false;
            foreach (CCommunicationCommand<TReadCommand, TWriteCommand> stCommand in commandsDict.Values)
            {
                if (stCommand.isReadable && !bReadInit)
                {
                    stCommand.readCommand.addTableColumns(stCommandsTable);
                    bReadInit = true;
                }
                if (stCommand.isWriteable && !bWriteInit)
                {
                    stCommand.writeCommand.addTableColumns(stCommandsTable);
                    bWriteInit = true;
                }
                if (bReadInit & bWriteInit)
                {
                    break;
                }
            }
            stCommandsTable.addColumn("CmdType");
            stCommandsTable.addColumn("Details");
            stCommandsTable.addColumn("ReadDelay");
            stCommandsTable.addColumn("ReadTimeout");
            stCommandsTable.addColumn("WriteDelay");
            stCommandsTable.addColumn("WriteTimeout");
            stCommandsTable.addColumn("ResponseCodes");
            stCommandsTable.addColumn("Fixed");
            // iRow counts only written rows, so row numbers stay consecutive when generated
            // commands are skipped.
            int iRow = 0;
            foreach (CCommunicationCommand<TReadCommand, TWriteCommand> stCommand in commandsDict.Values)
            {
                if (!(stCommand.isGenerated))
                {
                    stCommandsTable.addRow();
                    stCommand.saveCommandXML(stCommandsTable, iRow);
                    iRow++;
                }
            }

            a_dataSet.addTable(stCommandsTable);
        }


        private void saveParamTypeTableXML(CTurboDataSet a_dataSet, bool a_bWithNameD)
        {
            CTurboDataTable stParamTable = new CTurboDataTable("PARAM_TYPE");
            stParamTable.addColumn("ID");
            stParamTable.addColumn("Type");

            bool bWithNameD = false;
            bool bWithConversion = false;
            // The Conversion and NameD columns are decided by scanning every parameter, including
            // dummy and generated ones that get no row.
            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                if (stParam.nameD != null)
                {
                    bWithNameD = true;
                }
                if (stParam.conversion != 1)
                {
                    bWithConversion = true;
                }
            }

            if (bWithConversion)
            {
                stParamTable.addColumn("Conversion");
            }

            // NameD is written only when the caller asks for it and at least one parameter has a
            // non-null nameD.
            bWithNameD = bWithNameD & a_bWithNameD;
            if (bWithNameD)
            {
                stParamTable.addColumn("NameD");
            }

            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                if (!stParam.isDummyValue && !stParam.isGenerated)
                {
                    int iRowId = stParamTable.rowCount;
                    stParamTable.addRow();

                    stParamTable.setItem(0, iRowId, stParam.id.ToString());
                    stParamTable.setItem(1, iRowId, stParam.typeToString());

                    // Column positions follow the addColumn order: ID at 0, Type at 1, then
                    // Conversion at 2 if present and NameD next. With both columns present NameD
                    // lands at 3; with NameD alone it lands at 2.
                    int colElement = 2;
                    if (bWithConversion)
                    {
                        // A conversion of 1 leaves the cell empty, and on load an empty cell keeps
                        // the constructor's conversion.
                        if (stParam.conversion != 1)
                        {
                            stParamTable.setItem(colElement, iRowId, stParam.conversion.ToString(CultureInfo.InvariantCulture));
                        }
                        colElement++;
                    }
                    if (bWithNameD)
                    {
                        stParamTable.setItem(colElement, iRowId, stParam.nameD);
                        colElement++;
                    }
                }
            }
            a_dataSet.addTable(stParamTable);
        }


        private void saveRespCodeTablesXML(CTurboDataSet a_dataSet)
        {
            // One Strings table, holding ID plus the language columns collected at load, is passed
            // to the save of every response code table.
            CTurboDataTable stTextTable = new CTurboDataTable("Strings");
            stTextTable.addColumn("ID");
            foreach (string strLanguage in m_strLanguages)
            {
                stTextTable.addColumn(strLanguage);
            }
            foreach (CResponseCodeTable stRespCode in m_responseCodeTables)
            {
                stRespCode.save(a_dataSet, stTextTable);
            }
        }

        private void saveStructTablesXML(CTurboDataSet a_dataSet)
        {
            foreach (CStruct<TReadCommand, TWriteCommand> stStruct in structDict.Values)
            {
                if (!(stStruct is CItemStruct<TReadCommand, TWriteCommand>))
                {
                    CTurboDataTable stStructTable = stStruct.toTurboDataTable();
                    a_dataSet.addTable(stStructTable);
                }
            }
        }

        public List<CResponseCodeTable> responseCodeTables
        {
            get { return m_responseCodeTables; }
            set { m_responseCodeTables = value; }
        }

        public void removeUnfixed()
        {
            // IDs are collected into lists first because removing from a dictionary while
            // enumerating its values throws.
            IList<string> commandIds = commandsDict.Values.Where(c => !c.isFixed).Select(c => c.id).ToList();

            foreach (string id in commandIds)
            {
                commandsDict.Remove(id);
            }


            // A struct is dropped when its command was removed in the step above.
            IList<string> structNames = structDict.Values.Where(s => !commandsDict.ContainsKey(s.command.id)).Select(s => s.name).ToList();

            foreach (string name in structNames)
            {
                structDict.Remove(name);
            }

            // Must run after struct pruning so that parameter struct lists reflect only surviving
            // structs; parameters then used by no struct are removed.
            updateParameterStructReferences();

            IList<string> paramIds = parameterDict.Values.Where(p => p.structs.Count == 0).Select(p => p.id).ToList();

            foreach (string paramid in paramIds)
            {
                parameterDict.Remove(paramid);
            }
        }

        public void updateParameterStructReferences()
        {
            // Every parameter starts with an empty list, so a parameter in no struct ends with
            // Count 0. A struct parameter whose ID is absent from parameterDict makes the lookup
            // throw KeyNotFoundException.
            Dictionary<string, List<CStruct<TReadCommand, TWriteCommand>>> paramToStructDict = new Dictionary<string, List<CStruct<TReadCommand, TWriteCommand>>>(parameterDict.Count);
            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                paramToStructDict[stParam.id] = new List<CStruct<TReadCommand, TWriteCommand>>(2);
            }
            foreach (CStruct<TReadCommand, TWriteCommand> stStruct in structDict.Values)
            {
                foreach (CParameter<TReadCommand, TWriteCommand> stParam in stStruct.parameters)
                {
                    // A struct that lists one parameter twice is added to that parameter's list
                    // twice.
                    paramToStructDict[stParam.id].Add(stStruct);
                }
            }
            foreach (CParameter<TReadCommand, TWriteCommand> stParam in parameterDict.Values)
            {
                // Each list is sorted with the default comparer for the struct type and replaces
                // the parameter's previous list.
                paramToStructDict[stParam.id].Sort();
                stParam.structs = paramToStructDict[stParam.id];
            }
        }
    }
}
