using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CommunicationDatabase;

namespace IXRIRIO.CommunicationDatabase.SSP
{
    /// <summary>
    /// Specialized version of the CCELCommunicationDatabaseManager, which is configured for a single SSP-Device.
    /// Use this class for a SSP Device component
    /// </summary>
    public class CCELSSPCommunicationDatabaseManager: CCELCommunicationDatabaseManager<CSSPReadCommand, CSSPWriteCommand>
    {
        /// <summary>
        /// Default Read Delay
        /// </summary>
        private const int DEFAULT_READ_DELAY = 50;


        /// <summary>
        /// Constructor: Setup specific constants for SSP
        /// </summary>
        public CCELSSPCommunicationDatabaseManager()
        {
            // The base class reads these limits when merging reads; commands and structs are
            // capped at 240 bytes so a merged request stays within one telegram.
            maxDataAccessTime = 1000;
            maxCELCommandSize = 240;
            maxCELStructSize = 240;
        }


        /// <summary>
        /// Create a new simple read commmand by the CEL-API for a SSP device (the Generic Communication Database does not care for the implementation detail of the commands).
        /// This function is used for building an optimized CEL-read-command to access SSP-objects at once.
        /// A new readcommand consists of a new read command and a new CStruct to evaluate the result of the new read command.
        /// After a call to this function a new object was created within the communication database 
        /// and it can be used in the createCELOptimizedCommands function.
        /// </summary>
        /// <param name="a_celOptDict">Original command set by the CEL-API</param>
        /// <param name="a_parametersInThisStruct">Parameters to implement on command.</param>
        protected override CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> createNewCELCommand(SortedList<int, String> a_celOptDict, IEnumerable<int> a_parametersInThisStruct)
        {
            // Generated commands are read-only and fixed, so a merged read never turns into a
            // write and is never regenerated from table data.
            var resultCommand = new CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand>();
            resultCommand.isGenerated = true;
            resultCommand.isFixed = true;
            resultCommand.isWriteable = false;
            resultCommand.isReadable = true;

            //SSP layout is one big telegram consisting of N subgroups. A subgroup is identified by a group identifier and can contain M subgroup parameters
            //this means maximal 255 groups and 255 subgroup parameters are possible. A group id is also limited to 0xFFFF

            //Start the command.
            var sspREadTelegram = new List<Byte> { 0x03, 0x00 };

            // A value of -1 never matches a real group id (0..0xFFFF), so the first parameter
            // always opens a group.
            Int32 currentGroup = -1;    //we start with no group
            Int32 currentGroupCounterIdx = -1;
            CStruct<CSSPReadCommand, CSSPWriteCommand> newStruct = new CStruct<CSSPReadCommand,CSSPWriteCommand>();

            //Add the individual parameters to command and struct.
            foreach (var paramId in a_parametersInThisStruct)
            {
                // Packed ids hold the group in the upper 16 bits and the parameter in the lower
                // 16, e.g. 0x00020005 is group 2, parameter 5.
                var groupID = paramId >> 16;
                var paramBitNr = paramId & 0xFFFF;

                // Only consecutive ids with the same group share a header; ids arrive sorted, so
                // each group appears once.
                if (groupID != currentGroup) //if we had a new group create it
                {
                    // Byte 1 of the telegram is the group count; one more increment past 0xFF
                    // would wrap to zero.
                    if (sspREadTelegram[1] == 0xFF)
                    {
                        //cant add more groups than 255
                        throw new InvalidOperationException("More than 255 objects in a Command is not valid.");
                    }                               
                    // The group id is written low byte first, then the high byte.
                    sspREadTelegram[1]++; //increase global group counter        
                    //add the group header
                    sspREadTelegram.Add( (Byte)(groupID & 0xFF));
                    sspREadTelegram.Add((Byte)(groupID >> 8));
                    currentGroup = groupID;
                    //add a paramcounter for this group and remind it
                    currentGroupCounterIdx = sspREadTelegram.Count;
                    sspREadTelegram.Add(0x00);
                }

                //now add the parameter ID within this group and increase the param counter
                if (sspREadTelegram[currentGroupCounterIdx] == 0xFF)
                {
                    throw new InvalidOperationException("More than 255 parameters in a Command is not valid.");
                }
                // Each parameter adds 2 bytes, e.g. group 2 with parameters 5 and 6 gives 02 00 02
                // 05 00 06 00.
                sspREadTelegram[currentGroupCounterIdx]++;
                sspREadTelegram.Add((Byte) (paramBitNr & 0xFF));
                sspREadTelegram.Add((Byte) (paramBitNr >> 8));

                //Add the Parameter to the new struct.
                newStruct.addParameter(parameterDict[a_celOptDict[paramId]]);   //finally all parameters are collected in the output struct
            }

            resultCommand.readCommand = new CSSPReadCommand { isVirtualCommand = false, command = sspREadTelegram.ToArray() };
            resultCommand.Struct = newStruct;
            resultCommand.readTimeout = 1500;
            // The response-code table is taken from the first database command; this throws if the
            // database holds no commands.
            resultCommand.respCodeTable = commandsDict.First().Value.respCodeTable;

            return resultCommand;
        }


        /// <summary>
        /// Function to prepare the CEL-Commands:
        /// Generate a new SortedList of possible CEL-Commands (handled by id, not by command string like the base class does).
        /// Generate a new SortedList of possible CEL-Commands with execution time.
        /// </summary>
        protected override void generateCELOptLookup()
        {
            // Both lookups are rebuilt from scratch, so commands removed since the last call leave
            // no stale entries.
            m_celOptNameDict = new Dictionary<string, int>();
            m_celDataAccessTimeDict = new Dictionary<int, int>();
            foreach (var command in commandsDict.Values)
            {
                //Find out if command is ok:
                if (command.isReadable == true)
                {
                    if (!command.readCommand.isVirtualCommand)
                    {
                        //Only normal commands - skip virtual commands.
                        //only simple index commands - skip all commands to read other tables than "Current"
                        if (command.Struct is CItemStruct<CSSPReadCommand, CSSPWriteCommand>)
                        {
                            // An item struct is taken to hold exactly one parameter, at index 0.
                            CParameter<CSSPReadCommand, CSSPWriteCommand> param = command.Struct.parameters[0];

                            if (param.isFixedSize)  //only fixed size params. dont want to optimize on dynamic size data
                            {
                                // If several commands read the same parameter, only the first one
                                // met is kept.
                                if (!m_celOptNameDict.ContainsKey(param.id))
                                {
                                    //for now only the 6 byte telegrams with a single group holding a single parameter
                                    if (command.readCommand.size == 6
                                        && command.readCommand.command[0] == 0
                                        && command.readCommand.command[3] == 1
                                        )
                                    {
                                        // The group and parameter ids are read low byte first,
                                        // matching what createNewCELCommand writes.
                                        int groupId = command.readCommand.command[1];
                                        groupId |= command.readCommand.command[2] << 8;
                                        int paramId = command.readCommand.command[4];
                                        paramId |= command.readCommand.command[5] << 8;
                                        m_celOptNameDict.Add(param.id, (groupId << 16) | paramId);
                                        // The stored access time is the read delay minus the 50 ms
                                        // default; a delay below 50 gives a negative value.
                                        m_celDataAccessTimeDict.Add((groupId << 16) | paramId, command.readDelay - DEFAULT_READ_DELAY);    //add Data Access Time for optimizing SendAndReceiveCEL
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
