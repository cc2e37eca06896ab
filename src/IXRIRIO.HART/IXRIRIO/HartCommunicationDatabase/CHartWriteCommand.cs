using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.HartCommunicationDatabase
{
   /// <summary>
   /// HART command to write values
   /// </summary>
   public class CHartWriteCommand : CHartCommandBase
   {
      /// <summary>
      /// parse the given TurboDataTable and prepare the command to be sent to the HART bus
      /// </summary>
      /// <param name="a_CommandTable">data table with command</param>
      /// <param name="a_nRow">row to parse from</param>
      public override void parse(CTurboDataTable a_CommandTable, int a_nRow, Dictionary<string, CParameter<CHartReadCommand, CHartWriteCommand>> a_parameterDict)
      {
         // Reads only the HartCommandWrite column; an empty cell leaves a command with no bytes.
         parseByteArray(a_CommandTable.getItem("HartCommandWrite", a_nRow), a_parameterDict);
      }

      /// <summary>
      /// add the writing command columns to the given command table
      /// </summary>
      /// <param name="a_commandTable">target table to add the columns to</param>
      public override void addTableColumns(CTurboDataTable a_commandTable)
      {
         // Column name must match the one used in parse and setTableRowItems.
         a_commandTable.addColumn("HartCommandWrite");
      }

      /// <summary>
      /// set the given command table rows items from this command
      /// </summary>
      /// <param name="a_commandTable">target table to write command into</param>
      /// <param name="a_nRow">target row to write items into</param>
      public override void setTableRowItems(CTurboDataTable a_commandTable, int a_nRow)
      {
         // Writes placeholders back as $[id]$ so the row can be parsed again.
         a_commandTable.setItem("HartCommandWrite", a_nRow, generateCommandColumnString());
      }




      /// <summary>
      /// generate the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nBusAddress">bus address to send the command to</param>
      /// <param name="a_nData">data to send in command</param>
      public byte[] getHARTCommand(byte a_nPreambleCount, byte a_nBusAddress, byte[] a_nData)
      {
         // Short addressing: throws unless the command number is 0. Data plus command body must
         // stay within 255 bytes.
         return getHARTCommandBase(a_nPreambleCount, a_nBusAddress, a_nData);
      }

      /// <summary>
      /// generate the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nExpandedDeviceType">device type to send the command to</param>
      /// <param name="a_nSerialNumber">serial number of device to send the command to</param>
      /// <param name="a_nData">data to send in command</param>
      public byte[] getHARTCommand(byte a_nPreambleCount, ushort a_nExpandedDeviceType, int a_nSerialNumber, byte[] a_nData)
      {
         // Long addressing: any command number; data is appended after the parameter-filled body
         // and before the checksum.
         return getHARTCommandBase(a_nPreambleCount, a_nExpandedDeviceType, a_nSerialNumber, a_nData);
      }
   }
}
