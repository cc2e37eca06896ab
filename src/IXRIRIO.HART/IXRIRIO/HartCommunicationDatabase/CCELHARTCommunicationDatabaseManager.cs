using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.HartCommunicationDatabase
{
   /// <summary>
   /// manager that is used to access the HART CEL communication database.
   /// </summary>
   public class CCELHARTCommunicationDatabaseManager : CCELCommunicationDatabaseManager<CHartReadCommand, CHartWriteCommand>
   {
      /// <summary>
      /// default delay for response after commands
      /// </summary>
      const int DEFAULT_READ_DELAY = 50;

      /// <summary>
      /// flag is set when format commands with floats instead of binary numbers
      /// </summary>
      private bool m_bWithFloatConversion;


      /// <summary>
      /// constructor
      /// </summary>
      public CCELHARTCommunicationDatabaseManager()
      {
         // The generated multi-value read commands must fit these size limits, so they bound how
         // many parameters one command can combine.
         maxDataAccessTime =  200;     // default value for the
                                       // maximum data access time.
         maxCELCommandSize = 220;      // maximum command size
         maxCELStructSize = 220;       // maximum structure size
      }


      /// <summary>
      /// create a new HART command that reads the given parameters
      /// </summary>
      /// <param name="a_celOptDict">OPT id to parameter name dictionary</param>
      /// <param name="a_parametersInThisStruct">prameters that shall be read by the command</param>
      protected override CCommunicationCommand<CHartReadCommand, CHartWriteCommand> createNewCELCommand(SortedList<int, string> a_celOptDict, IEnumerable<int> a_parametersInThisStruct)
      {
         // Builds a command of the form [cmd, device count, then per device: device low, device
         // high, address count, addresses low/high...]; parameters must arrive grouped by device
         // or a device block is repeated.
         CCommunicationCommand<CHartReadCommand, CHartWriteCommand> resultCmd;         // the resulting command
         List<byte> readCommandBytes = new List<byte>();                               // byte array with command body only
         CStruct<CHartReadCommand, CHartWriteCommand> resultStruct;                    // the resulting Struct

         resultCmd = new CCommunicationCommand<CHartReadCommand, CHartWriteCommand>();
         resultCmd.isGenerated = true;
         resultCmd.isFixed = true;
         resultCmd.isWriteable = false;
         resultCmd.isReadable = true;

         // create command header bytes, depending on m_bWithFloatConversion flag
         if (m_bWithFloatConversion)
         {
            readCommandBytes.Add((byte)0x87);    // command: read floats
         }
         else
         {
            // Byte 1 counts device blocks, not parameters, and is a byte, so more than 255 device
            // blocks would wrap it to zero.
            readCommandBytes.Add((byte)0x86);    // command: read values
         }
         readCommandBytes.Add((byte)0x00);       // parameter count counter / command length for buffer in bytes


         // Starts at -1 so the first parameter always opens a new device block.
         int nLastDevice = -1;
         int nBusAddrIndex = -1;

         // create struct and add parameters to command
         resultStruct = new CStruct<CHartReadCommand, CHartWriteCommand>();
         foreach (int optID in a_parametersInThisStruct)
         {
            // The OPT id packs the device in the upper 16 bits and the value address in the lower
            // 16, as built in generateCELOptLookup; e.g. 0x00030012 gives device 3, address 0x12.
            int nDevice = optID >> 16;
            int nBusAddress = optID & 0xFFFF;

            if (nDevice != nLastDevice)
            {
               // A new device block increments the block count and writes the device
               // little-endian.
               readCommandBytes[1]++;
               readCommandBytes.Add((byte)(nDevice & 0xFF));
               readCommandBytes.Add((byte)(nDevice >> 8));

               nLastDevice = nDevice;
               // Remembers where this block's address count byte sits so later addresses of the
               // same device increment it in place.
               nBusAddrIndex = readCommandBytes.Count;
               readCommandBytes.Add((byte)0x00);
            }
            // Per-block address count is a byte; more than 255 consecutive addresses for one
            // device would wrap.
            readCommandBytes[nBusAddrIndex]++;
            readCommandBytes.Add((byte)(nBusAddress & 0xFF));
            readCommandBytes.Add((byte)(nBusAddress >> 8));

            // Throws if the OPT id or its parameter name is not present in the dictionaries.
            resultStruct.addParameter(parameterDict[a_celOptDict[optID]]);
         }

         resultCmd.readCommand = new CHartReadCommand();
         resultCmd.readCommand.isVirtualCommand = false;
         resultCmd.readCommand.commandColumnBytes = readCommandBytes.ToArray();
         resultCmd.Struct = resultStruct;
         resultCmd.readTimeout = 1500;

         // Reuses the response code table of the first known command; throws if commandsDict is
         // empty.
         resultCmd.respCodeTable = commandsDict.First().Value.respCodeTable;
         return resultCmd;
      }


      /// <summary>
      /// generate the dictionary with the CEL option ids and the corresponding parameter names
      /// </summary>
      protected override void generateCELOptLookup()
      {
         // Only single-parameter 6-byte read commands 0x80 or 0x82 qualify; bytes are [cmd, bus
         // addr low, high, count, value addr low, high].
         m_celOptNameDict = new Dictionary<string, int>();
         m_celDataAccessTimeDict = new Dictionary<int, int>();

         foreach (CCommunicationCommand<CHartReadCommand, CHartWriteCommand> commandEnum in commandsDict.Values)
         {
            if (commandEnum.isReadable &&
                !commandEnum.readCommand.isVirtualCommand &&       // only look at readable commands which are not virtual
                commandEnum.Struct is CItemStruct<CHartReadCommand, CHartWriteCommand>)     // item structs only
            {
               // Item structs are taken to hold at least one parameter; an empty one throws here.
               CParameter<CHartReadCommand, CHartWriteCommand> paramEnum = commandEnum.Struct.parameters[0];

               // The ContainsKey check skips later commands for an already registered parameter,
               // so the first qualifying command wins.
               if (paramEnum.isFixedSize && !m_celOptNameDict.ContainsKey(paramEnum.id) && commandEnum.readCommand.size == 6)
               {
                  // format must be: read command with 6 bytes
                  if (commandEnum.readCommand.commandColumnBytes[0] == 0x80 ||
                      commandEnum.readCommand.commandColumnBytes[0] == 0x82)
                  {
                     if (commandEnum.readCommand.commandColumnBytes[3] == 1)                               // specified parameters: only 1
                     {
                        // Set from each qualifying command, so the last one decides whether
                        // generated commands use 0x87 or 0x86.
                        m_bWithFloatConversion = commandEnum.readCommand.commandColumnBytes[0] == 0x82;

                        int nBusAddr = commandEnum.readCommand.commandColumnBytes[1];
                        nBusAddr |= commandEnum.readCommand.commandColumnBytes[2] << 8;

                        int nValueAddr = commandEnum.readCommand.commandColumnBytes[4];
                        nValueAddr |= commandEnum.readCommand.commandColumnBytes[5] << 8;

                        // Key layout (bus << 16) | value address matches what createNewCELCommand
                        // unpacks; e.g. bus 2, address 5 gives 0x20005.
                        m_celOptNameDict.Add(paramEnum.id, (nBusAddr << 16) | nValueAddr);
                        // Stores the extra delay above the 50 ms default; a read delay below that
                        // gives a negative value. A duplicate packed key throws here.
                        m_celDataAccessTimeDict.Add((nBusAddr << 16) | nValueAddr, commandEnum.readDelay - DEFAULT_READ_DELAY);
                     }
                  }
               }
            }
         }
      }

   }
}
