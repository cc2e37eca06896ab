/*
 * Holds one communication command with an optional read half and an optional write half, each with
 * its own delay, timeout and command object. loadCommandXML fills it from one table row and
 * resolves the Details entry to a struct. If no struct has that name, it wraps the matching
 * parameter in a new single-item struct and adds it to the shared struct dictionary. Either way
 * the struct gets a back-link through Struct.command. saveCommandXML writes the command back to a
 * table row, and saveCommandBinary writes it to a stream. loadCommandBinary must read the fields
 * in exactly the order saveCommandBinary writes them.
 */
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.CommunicationDatabase
{
    [DebuggerDisplay("{id}, isReadable:{isReadable}, isWriteable:{isWriteable}")]
    public class CCommunicationCommand<TReadCommand, TWriteCommand> : ICommunicationCommand
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public bool isGenerated { get; set; }

        public CResponseCodeTable respCodeTable { get; set; }

        public CStruct<TReadCommand, TWriteCommand> Struct { get; set; }

        public TReadCommand readCommand { get; set; }
        public TWriteCommand writeCommand { get; set; }

        public int readTimeout { get; set; }

        public int writeTimeout { get; set; }

        public string nameD { get; set; }

        public bool isFixed { get; set; }

        public string id { get; set; }

        public bool isReadable { get; set; }
        public bool isWriteable { get; set; }

        /// <summary>
        /// This is only usable when isReadable is true, because readCommand is created only for
        /// readable commands.
        /// </summary>
        public int readCommandSize { get { return readCommand.size; } }

        public int readDelay { get; set; }

        public int writeCommandSize { get { return writeCommand.size; } }

        public int writeDelay { get; set; }

        public CCommunicationCommand()
        {
            isGenerated = false;
            isFixed = false;
        }

        /// <summary>
        /// Any failure inside is rethrown as a plain Exception carrying the command ID and the
        /// inner message only, so the original exception type is lost.
        /// </summary>
        public void loadCommandXML(CTurboDataTable a_commandsTable, int a_nRow, Dictionary<string, CStruct<TReadCommand, TWriteCommand>> a_structDict, Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_ParameterDict, IEnumerable<CResponseCodeTable> a_responseCodeTables)
        {
            id = a_commandsTable.getItem("ID", a_nRow);

            try
            {
                string type = a_commandsTable.getItem("CmdType", a_nRow);
                // The match is case-insensitive and ignores surrounding spaces, so " rw " sets
                // both flags. Any other value, including an empty one, throws and is reported with
                // the command ID.
                switch (type.ToUpperInvariant().Trim())
                {
                    case "R":
                        isReadable = true;
                        break;
                    case "W":
                        isWriteable = true;
                        break;
                    case "RW":
                        isReadable = true;
                        isWriteable = true;
                        break;
                    default:
                        throw new ArgumentException("CmdType " + type + " unknown.");
                }

                // An empty cell gives a delay of 0. If the column is absent, the property keeps
                // its value, which is 0 on a fresh instance.
                if ((isReadable) && (a_commandsTable.containsColumn("ReadDelay")))
                {
                    string test = a_commandsTable.getItem("ReadDelay", a_nRow);
                    if (string.IsNullOrEmpty(test))
                        readDelay = 0;
                    else
                        readDelay = int.Parse(test);

                }

                if ((isWriteable) && (a_commandsTable.containsColumn("WriteDelay")))
                {
                    string test = a_commandsTable.getItem("WriteDelay", a_nRow);
                    if (string.IsNullOrEmpty(test))
                        writeDelay = 0;
                    else
                        writeDelay = int.Parse(test);
                }

                // Unlike the delays, an empty timeout cell is not treated as 0, so int.Parse
                // throws.
                if (isReadable && a_commandsTable.containsColumn("ReadTimeout"))
                {
                    readTimeout = int.Parse(a_commandsTable.getItem("ReadTimeout", a_nRow));
                }

                if (isWriteable && a_commandsTable.containsColumn("WriteTimeout"))
                {
                    writeTimeout = int.Parse(a_commandsTable.getItem("WriteTimeout", a_nRow));
                }

                // Both command objects parse the same row and share the parameter dictionary.
                if (isReadable)
                {
                    readCommand = new TReadCommand();
                    readCommand.parse(a_commandsTable, a_nRow, a_ParameterDict);
                }

                if (isWriteable)
                {
                    writeCommand = new TWriteCommand();
                    writeCommand.parse(a_commandsTable, a_nRow, a_ParameterDict);
                }

                string details = a_commandsTable.getItem("Details", a_nRow);

                // A struct name takes precedence over a parameter with the same name.
                if (a_structDict.ContainsKey(details))
                {
                    // Each struct can serve only one command, so a second command naming it is
                    // rejected.
                    if (a_structDict[details].command != null)
                        throw new ArgumentException("Mehr als ein COMMAND benutzt die STRUCT_/CMD_ Tabelle " + details);
                    Struct = a_structDict[details];
                    Struct.command = this;
                }
                else if (a_ParameterDict.ContainsKey(details))
                {
                    // A VOID parameter can only back a write-only command.
                    if (a_ParameterDict[details].type == TParameterType.Void && isReadable)
                        throw new ArgumentException("Es ist nicht möglich, einen Parameter vom Typ VOID zu lesen.");

                    CItemStruct<TReadCommand, TWriteCommand> thisStruct = new CItemStruct<TReadCommand, TWriteCommand>(a_ParameterDict[details]);
                    // The wrapper is added to the shared dictionary, so the caller's dictionary
                    // grows during loading. Dictionary.Add throws if the name is already present.
                    a_structDict.Add(thisStruct.name, thisStruct);
                    thisStruct.command = this;
                    Struct = thisStruct;
                }
                else
                {
                    throw new ArgumentException("Wert '" + details + "' in Details-Spalte konnte nicht zugeordnet werden.");
                }

                // If no table has this name, respCodeTable stays null without an error.
                if (a_commandsTable.containsColumn("ResponseCodes"))
                {
                    string respCodeTableName = a_commandsTable.getItem("ResponseCodes", a_nRow);
                    assignRespCodeTable(a_responseCodeTables, respCodeTableName);
                }

                if (a_commandsTable.containsColumn("NameD"))
                    nameD = a_commandsTable.getItem("NameD", a_nRow);

                // bool.Parse accepts "True" or "false" in any letter case; anything else throws.
                if (a_commandsTable.containsColumn("Fixed"))
                {
                    isFixed = bool.Parse(a_commandsTable.getItem("Fixed", a_nRow));
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Command ID " + id + " Fehler:" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the field first and then takes the first table whose name matches, so a name with
        /// no match leaves no table assigned.
        /// </summary>
        private void assignRespCodeTable(IEnumerable<CResponseCodeTable> a_responseCodeTables, string a_strRespCodeTableName)
        {
            respCodeTable = null;
            foreach (CResponseCodeTable respCodeTable in a_responseCodeTables)
                if (respCodeTable.name == a_strRespCodeTableName)
                {
                    this.respCodeTable = respCodeTable;
                    return;
                }
        }


        /// <summary>
        /// Struct must already be set, because its name is written to the Details column.
        /// </summary>
        public void saveCommandXML(CTurboDataTable a_CommandsTable, int a_nRow)
        {
            a_CommandsTable.setItem("ID", a_nRow, id);

            if (isReadable)
            {
                readCommand.setTableRowItems(a_CommandsTable, a_nRow);
            }

            if (isWriteable)
            {
                writeCommand.setTableRowItems(a_CommandsTable, a_nRow);
            }

            // Builds the CmdType the loader expects: readable gives "R", writeable gives "W", both
            // give "RW". Neither flag gives an empty string, which loadCommandXML would reject.
            string type = "";
            if (isReadable)
            {
                type += "R";
            }
            if (isWriteable)
            {
                type += "W";
            }
            a_CommandsTable.setItem("CmdType", a_nRow, type);

            a_CommandsTable.setItem("Details", a_nRow, Struct.name);

            // Delay and timeout columns are written only for enabled directions, just as the
            // loader reads them only then.
            if (this.isReadable)
            {
                a_CommandsTable.setItem("ReadDelay", a_nRow, readDelay.ToString());
                a_CommandsTable.setItem("ReadTimeout", a_nRow, readTimeout.ToString());
            }

            if (this.isWriteable)
            {
                a_CommandsTable.setItem("WriteDelay", a_nRow, writeDelay.ToString());
                a_CommandsTable.setItem("WriteTimeout", a_nRow, writeTimeout.ToString());
            }

            if (respCodeTable != null)
            {
                a_CommandsTable.setItem("ResponseCodes", a_nRow, respCodeTable.name);
            }
            if (!string.IsNullOrEmpty(nameD))
            {
                a_CommandsTable.setItem("NameD", a_nRow, nameD);
            }
            // bool.ToString gives "True" or "False", which bool.Parse in the loader reads back.
            a_CommandsTable.setItem("Fixed", a_nRow, isFixed.ToString());
        }

        /// <summary>
        /// The write order here defines the binary layout, and loadCommandBinary must read it in
        /// the same sequence. The layout is: ID, readable flag and read block, writeable flag and
        /// write block, struct name, response-code name, fixed flag.
        /// </summary>
        public void saveCommandBinary(System.IO.BinaryWriter a_binaryWriter)
        {
            a_binaryWriter.Write(id);

            a_binaryWriter.Write(isReadable);

            if (isReadable)
            {
                a_binaryWriter.Write(readDelay);
                a_binaryWriter.Write(this.readTimeout);
                readCommand.saveCommandBinary(a_binaryWriter);
            }

            a_binaryWriter.Write(isWriteable);

            if (isWriteable)
            {
                a_binaryWriter.Write(this.writeDelay);
                a_binaryWriter.Write(this.writeTimeout);
                writeCommand.saveCommandBinary(a_binaryWriter);
            }

            a_binaryWriter.Write(Struct.name);

            if (respCodeTable != null)
            {
                a_binaryWriter.Write(respCodeTable.name);
            }
            else
            {
                // When no table is assigned, an empty name is written so the layout stays fixed.
                // On load this name goes through the same lookup by name.
                a_binaryWriter.Write("");
            }
            a_binaryWriter.Write(isFixed);
        }

        /// <summary>
        /// Reads the layout written by saveCommandBinary. Each direction's delay, timeout and
        /// command data are present only when the flag before them is true.
        /// </summary>
        internal void loadCommandBinary(System.IO.BinaryReader a_binaryReader, Dictionary<string, CStruct<TReadCommand, TWriteCommand>> a_structDict, Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_ParameterDict, IEnumerable<CResponseCodeTable> a_responseCodeTables)
        {
            id = a_binaryReader.ReadString();
            isReadable = a_binaryReader.ReadBoolean();

            if (isReadable)
            {
                readDelay = a_binaryReader.ReadInt32();
                readTimeout = a_binaryReader.ReadInt32();

                readCommand = new TReadCommand();
                readCommand.loadCommandBinary(a_binaryReader, a_ParameterDict);
            }

            isWriteable = a_binaryReader.ReadBoolean();

            if (isWriteable)
            {
                writeDelay = a_binaryReader.ReadInt32();
                writeTimeout = a_binaryReader.ReadInt32();

                writeCommand = new TWriteCommand();
                writeCommand.loadCommandBinary(a_binaryReader, a_ParameterDict);
            }

            // The struct is resolved the same way as in the XML path: an existing struct first,
            // otherwise the parameter is wrapped in a new single-item struct.
            string structName = a_binaryReader.ReadString();
            if (a_structDict.ContainsKey(structName))
            {
                Struct = a_structDict[structName];
                Struct.command = this;
            }
            else if (a_ParameterDict.ContainsKey(structName))
            {
                CItemStruct<TReadCommand, TWriteCommand> thisStruct = new CItemStruct<TReadCommand, TWriteCommand>(a_ParameterDict[structName]);
                
                a_structDict.Add(thisStruct.name, thisStruct);
                thisStruct.command = this;
                Struct = thisStruct;
            }
            else
            {
                throw new ArgumentException("Wert '" + structName + "' konnte nicht zugeordnet werden.");
            }

            // The response-code name is read and looked up before the final fixed flag, matching
            // the write order.
            assignRespCodeTable(a_responseCodeTables, a_binaryReader.ReadString());
            isFixed = a_binaryReader.ReadBoolean();
        }
    }
}
