/*
 * Builds HART read commands that fetch several class/option values in one request, and the lookup
 * that maps single-option read commands to packed class/option keys. generateCELOptLookup scans
 * commandsDict for plain single-option reads and records each parameter id with its packed key and
 * extra read delay. It also sets the float conversion flag. createNewCELCommand then uses that
 * flag and parameterDict to encode a grouped command column, so the flag stays false unless the
 * lookup has run first.
 */
using System.Collections.Generic;
using IXRIRIO.HartCommunicationDatabase;
using IXRIRIO.CommunicationDatabase;
using System.Linq;



namespace IXRIRIO.HART
{
    public class CCELHARTCommunicationDatabaseManager : CCELCommunicationDatabaseManager<CHartReadCommand, CHartWriteCommand>
    {
        /// <summary>
        /// Subtracted from each command's readDelay to give the extra access time recorded per
        /// option.
        /// </summary>
        const int DEFAULT_READ_DELAY = 50;
        /// <summary>
        /// Set by the last matching command seen in generateCELOptLookup; chooses the first header
        /// byte of generated commands.
        /// </summary>
        private bool m_bWithFloatConversion;

        public CCELHARTCommunicationDatabaseManager()
        {
            maxDataAccessTime = 200;
            maxCommandSize = 48;
            maxStructSize = 76;
        }
        protected override CCommunicationCommand<CHartReadCommand, CHartWriteCommand> createNewCELCommand(SortedList<int, string> a_celOptDict, IEnumerable<int> a_parametersInThisStruct)
        {
            CCommunicationCommand<CHartReadCommand, CHartWriteCommand> commandElement = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>();
            commandElement.isGenerated = true;
            commandElement.isFixed = true;
            commandElement.isWriteable = false;
            commandElement.isReadable = true;
            // Layout: header byte, class count, then for each class its 16-bit number (low byte
            // first), an option count byte and its 16-bit options. Example: keys 0x00030001 and
            // 0x00030002 give 86 01 03 00 02 01 00 02 00.
            List<byte> commandColumnBytes = new List<byte>();
            if (m_bWithFloatConversion)
            {
                commandColumnBytes.Add(0x87); //UINT32|REAL
            }
            else
            {
                commandColumnBytes.Add(0x86); //UINT32
            }
            commandColumnBytes.Add(0); //Count classes
            
            int curClass = -1;
            int curClassIdx = -1;

            CStruct<CHartReadCommand, CHartWriteCommand> commandStruct = new CStruct<CHartReadCommand, CHartWriteCommand>();
            // A new class group opens only when the class differs from the previous key, so input
            // where one class appears in separate runs repeats that class entry; counts are single
            // bytes and wrap past 255.
            foreach (var packedOptID in a_parametersInThisStruct)
            {
                // Packed key: class in the high 16 bits, option in the low 16 bits, as built in
                // generateCELOptLookup.
                int clas = packedOptID >> 16;
                int opt = packedOptID & 0xFFFF;
                if (clas != curClass)
                {
                    commandColumnBytes[1]++; //Count classes
                    commandColumnBytes.Add((byte)(clas & 0xFF));
                    commandColumnBytes.Add((byte)(clas >> 8));
                    curClass = clas;
                    curClassIdx = commandColumnBytes.Count;
                    commandColumnBytes.Add(0x00);
                }
                commandColumnBytes[curClassIdx]++; //Count opts
                commandColumnBytes.Add((byte)(opt & 0xFF));
                commandColumnBytes.Add((byte)(opt >> 8));

                commandStruct.addParameter(parameterDict[a_celOptDict[packedOptID]]);
            }
            commandElement.readCommand = new CHartReadCommand() { isVirtualCommand = false, commandColumnBytes = commandColumnBytes.ToArray() };
            commandElement.Struct = commandStruct;
            commandElement.readTimeout = 1500;
            // Reuses the first command's response code table; First throws if commandsDict is
            // empty.
            commandElement.respCodeTable = commandsDict.First().Value.respCodeTable;
            return commandElement;
        }
        protected override void generateCELOptLookup()
        {
            m_celOptNameDict = new Dictionary<string, int>();
            m_celDataAccessTimeDict = new Dictionary<int, int>();
            foreach (var command in commandsDict.Values)
            {
                if (command.isReadable && !command.readCommand.isVirtualCommand && command.Struct is CItemStruct<CHartReadCommand, CHartWriteCommand>)
                {
                    CParameter<CHartReadCommand, CHartWriteCommand> optionParam = command.Struct.parameters[0];
                    // Only fixed-size parameters with a 6-byte read are taken, and the first
                    // command seen for a parameter id wins.
                    if(optionParam.isFixedSize && !m_celOptNameDict.ContainsKey(optionParam.id) && command.readCommand.size == 6)
                    {
                        // Accepted layout: header 0x80 or 0x82, class in bytes 1-2 little-endian,
                        // byte 3 holding an option count of one, option in bytes 4-5.
                        if ((command.readCommand.commandColumnBytes[0] == 0x80 || command.readCommand.commandColumnBytes[0] == 0x82) && command.readCommand.commandColumnBytes[3] == 0x01)
                        {
                            m_bWithFloatConversion = (command.readCommand.commandColumnBytes[0]) == 0x82; //0x80 without conversion, 0x82 with conversion
                            int clas = command.readCommand.commandColumnBytes[1];
                            clas |= (command.readCommand.commandColumnBytes[2] << 8);
                            int opt = command.readCommand.commandColumnBytes[4];
                            opt |= (command.readCommand.commandColumnBytes[5] << 8);
                            m_celOptNameDict.Add(optionParam.id, (clas << 16) | opt);
                            // Add throws if two parameter ids resolve to the same packed key.
                            m_celDataAccessTimeDict.Add((clas << 16) | opt, command.readDelay - DEFAULT_READ_DELAY);
                        }
                    }                   
                }
            }
        }
    }
}
