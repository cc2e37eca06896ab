using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;
using System.Collections.Generic;


namespace IXRIRIO.HartCommunicationDatabase
{
   /// <summary>
   /// HART command to read values
   /// </summary>
   public class CHartReadCommand : CHartCommandBase
   {
      /// <summary>
      /// parse the given TurboDataTable and prepare the command to be sent to the HART bus
      /// </summary>
      /// <param name="a_CommandTable">data table with command</param>
      /// <param name="a_nRow">row to parse from</param>
      public override void parse(CTurboDataTable a_CommandTable, int a_nRow, Dictionary<string,CParameter<CHartReadCommand, CHartWriteCommand>> a_parameterDict)
      {
         // Reads only the HartCommandRead column; an empty cell leaves a command with no bytes.
         parseByteArray(a_CommandTable.getItem("HartCommandRead", a_nRow), a_parameterDict);
      }

      /// <summary>
      /// add the reading command columns to the given command table
      /// </summary>
      /// <param name="a_commandTable">target table to add the columns to</param>
      public override void addTableColumns(CTurboDataTable a_commandTable)
      {
         // Column name must match the one used in parse and setTableRowItems.
         a_commandTable.addColumn("HartCommandRead");
      }

      /// <summary>
      /// set the given command table rows items from this command
      /// </summary>
      /// <param name="a_commandTable">target table to write command into</param>
      /// <param name="a_nRow">target row to write items into</param>
      public override void setTableRowItems(CTurboDataTable a_commandTable, int a_nRow)
      {
         // Writes placeholders back as $[id]$ so the row can be parsed again.
         a_commandTable.setItem("HartCommandRead", a_nRow, generateCommandColumnString());
      }



      /// <summary>
      /// generate the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nBusAddress">bus address to send the command to</param>
      /// <returns>command in framed form</returns>
      public byte[] getHARTCommand(byte a_nPreambleCount, byte a_nBusAddress)
      {
         // Uses short addressing, so only command 0 is accepted; sends no extra data.
         return getHARTCommandBase(a_nPreambleCount, a_nBusAddress, new byte[0]);
      }

      /// <summary>
      /// generate the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nExpandedDeviceType">device type to send the command to</param>
      /// <param name="a_nSerialNumber">serial number of device to send the command to</param>
      /// <returns>command in framed form</returns>
      public byte[] getHARTCommand(byte a_nPreambleCount, ushort a_nExpandedDeviceType, int a_nSerialNumber)
      {
         // Long addressing allows any command number; only the low 24 bits of the serial number
         // are used.
         return getHARTCommandBase(a_nPreambleCount, a_nExpandedDeviceType, a_nSerialNumber, new byte[0]);
      }
   }
}
