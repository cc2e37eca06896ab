using IXRIRIO.CommunicationDatabase;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;


namespace IXRIRIO.HartCommunicationDatabase
{
   /// <summary>
   /// abstract base class for reading and writing commands
   /// </summary>
   public abstract partial class CHartCommandBase : CReadWriteCommandBase<CHartReadCommand, CHartWriteCommand>
   {
      /// <summary>
      /// HART command frame type
      /// </summary>
      public enum FrameType
      {
         /// <summary>
         /// Member order matters: the numeric value of MASTER_TO_SLAVE (2) is written as the frame
         /// delimiter byte.
         /// </summary>
         INVALID_FRAME_TYPE_0,
         BURST_FRAME,
         MASTER_TO_SLAVE,
         INVALID_FRAME_TYPE_3,
         INVALID_FRAME_TYPE_4,
         INVALID_FRAME_TYPE_5,
         SLAVE_TO_MASTER,
         INVALID_FRAME_TYPE_7
      }

      /// <summary>
      /// the bytes forming the HART command
      /// </summary>
      public byte[] commandColumnBytes { get; set; }


      /// <summary>
      /// constructor
      /// </summary>
      public CHartCommandBase() 
      {
         // Starts empty so size and string generation work before anything is parsed.
         commandColumnBytes = new byte[0];
      }

      /// <summary>
      /// read this command from the given binary reader
      /// </summary>
      /// <param name="a_binaryReader">target binary reader</param>
      /// <param name="a_parameterDict">dictionary with all parameters</param>
      public override void loadCommandBinary(BinaryReader a_binaryReader, Dictionary<string, CParameter<CHartReadCommand, CHartWriteCommand>> a_parameterDict)
      {
         isVirtualCommand = a_binaryReader.ReadBoolean();
         if (isVirtualCommand == false)
         {
            // Command length is stored in one byte, so saveCommandBinary truncates lengths above
            // 255 and the round trip breaks.
            commandColumnBytes = a_binaryReader.ReadBytes(a_binaryReader.ReadByte());

            // load parameters
            int nParamCount = a_binaryReader.ReadByte();
            paramsReplaceList.Capacity = nParamCount;
            for (int nParam = 0; nParam < nParamCount; nParam++)
            {
               int nPos = a_binaryReader.ReadByte();
               string strParamID = a_binaryReader.ReadString();

               CParameter<CHartReadCommand, CHartWriteCommand> parameter;
               parameter = a_parameterDict[strParamID];

               // Keys are byte offsets into commandColumnBytes; duplicate offsets throw when
               // added.
               paramsReplaceList.Add(nPos, parameter);
            }
         }
      }

      /// <summary>
      /// write this command to the given binary writer
      /// </summary>
      /// <param name="a_binaryWriter">target binary writer</param>
      public override void saveCommandBinary(BinaryWriter a_binaryWriter)
      {
         a_binaryWriter.Write(isVirtualCommand);

         if (isVirtualCommand == false)
         {
            // Format must stay in step with loadCommandBinary: flag, length byte, bytes, parameter
            // count byte, then offset byte plus id per parameter.
            a_binaryWriter.Write((byte)(commandColumnBytes.Length));
            a_binaryWriter.Write(commandColumnBytes);

            // save parameters
            a_binaryWriter.Write((byte)(paramsReplaceList.Count));
            foreach (KeyValuePair<int, CParameter<CHartReadCommand, CHartWriteCommand>> entry in paramsReplaceList)
            {
               a_binaryWriter.Write((byte)(entry.Key));
               a_binaryWriter.Write(entry.Value.id);
            }
         }
      }

      /// <summary>
      /// return the size of this command in bytes
      /// </summary>
      public override int size
      {
         get
         {
            // either based on real HARt command or the replaced parameters
            int nReplaceParadim = 0;
            if (paramsReplaceList.Count > 0)
            {
               // The last entry is taken as the highest offset, which holds when paramsReplaceList
               // is ordered by key; its end can exceed the stored bytes.
               nReplaceParadim = paramsReplaceList.Last().Key + paramsReplaceList.Last().Value.size.totalBytes;
            }
            return Math.Max(commandColumnBytes.Length, nReplaceParadim);
         }
      }


      /// <summary>
      /// generate the HART command as string, with replacing the byte parameters with its ids
      /// </summary>
      protected string generateCommandColumnString()
      {
         if (isVirtualCommand)
         {
            return "$[Virtual]$";
         }

         int nPos = 0;
         string strHartCommand = "";
         while (nPos < commandColumnBytes.Length)
         {
            if (strHartCommand != "")
            {
               strHartCommand += ",";
            }

            // A placeholder spans its parameter's byte count, so those zero filler bytes are
            // skipped and the output parses back to the same layout.
            if (paramsReplaceList.ContainsKey(nPos))
            {
               string strReplaced = "$[" + paramsReplaceList[nPos].id + "]$";
               strHartCommand += strReplaced;

               nPos += paramsReplaceList[nPos].size.bytes;
            }
            else
            {
               strHartCommand += commandColumnBytes[nPos].ToString();

               nPos++;
            }
         }

         return strHartCommand;
      }

      /// <summary>
      /// get the command bytes with the parameter values filled in
      /// </summary>
      public byte[] getReplacedCommandColumnBytes()
      {
         // Sized by size, not by the stored length, so a parameter reaching past the stored bytes
         // still fits.
         byte[] csvLine = new byte[size];
         commandColumnBytes.CopyTo(csvLine, 0);

         foreach (KeyValuePair<int, CParameter<CHartReadCommand, CHartWriteCommand>> replaceEntry in paramsReplaceList)
         {
            // getByteArrayFromValue takes a bit offset; byte 3 becomes bit 24.
            int nOffset = replaceEntry.Key * 8;        // convert byte pos to bit pos
            CParameter<CHartReadCommand, CHartWriteCommand> parameter = replaceEntry.Value;

            parameter.getByteArrayFromValue(csvLine, ref nOffset);
         }

         return csvLine;
      }


      /// <summary>
      /// parse the commands from the given string
      /// </summary>
      /// <example>
      /// command from string could e.g. look like this:  "00,80,26,43"
      /// command from string with parameter could e.g. look like this:  "00,80,$[SSN]$,$[LDN]$"
      /// </example>
      /// <param name="a_strValue">command string</param>
      /// <param name="a_parameterDict">dictionary with all parameter data</param>
      protected void parseByteArray(string a_strValue, Dictionary<string, CParameter<CHartReadCommand, CHartWriteCommand>> a_parameterDict)
      {
         if (String.IsNullOrEmpty(a_strValue))
         {
            commandColumnBytes = new byte[0];

         }
         else if (a_strValue.ToLower() == "$[virtual]$")
         {
            // Leaves commandColumnBytes unchanged; the marker is matched case-insensitively.
            isVirtualCommand = true;
         }
         else
         {
            string[] strBytes = a_strValue.Split(',');
            if (strBytes.Length == 0)
            {
               throw new Exception("There are no command bytes!");
            }

            List<byte> bytes = new List<byte>(strBytes.Length);
            for (int nInd = 0; nInd < strBytes.Length; ++nInd)
            {
               // Placeholders reserve zero bytes now and are filled per send in
               // getReplacedCommandColumnBytes, which is why only fixed, whole-byte, real
               // parameters are accepted.
               if (strBytes[nInd].StartsWith("$[") && strBytes[nInd].EndsWith("]$"))
               {
                  // this is a parameter reference
                  string strParamId = strBytes[nInd].Substring(2, strBytes[nInd].Length - 4);
                  if (!a_parameterDict.ContainsKey(strParamId))
                  {
                     throw new Exception("Der Parameter " + strParamId + " konnte nicht gefunden werden.");
                  }

                  CParameter<CHartReadCommand, CHartWriteCommand> param = a_parameterDict[strParamId];
                  if (!param.isFixedSize)
                  {
                     throw new Exception("Only params with constant size are permitted!");
                  }
                  if (param.isDummyValue)
                  {
                     throw new Exception("Only real params are permitted!");
                  }
                  if (param.size.bits != 0)
                  {
                     throw new Exception("Only params with complete byte lengths are permitted!");
                  }

                  paramsReplaceList.Add(bytes.Count, param);
                  for (int nCount = 0; nCount < param.size.bytes; nCount++)
                  {
                     bytes.Add(0);
                  }
               }
               else if (strBytes[nInd].StartsWith("0x"))
               {
                  // parse hex value
                  bytes.Add(  Convert.ToByte(strBytes[nInd].Substring(2), 16)   );
               }
               else
               {
                  // parse decimal value
                  bytes.Add(byte.Parse(strBytes[nInd]));
               }
            }
            commandColumnBytes = bytes.ToArray();
         }
      }


      /// <summary>
      /// check the given command context for a valid check sum
      /// </summary>
      /// <param name="a_command">command frame to check</param>
      /// <returns>true when commands check sum is valid</returns>
      public static bool checkChecksum(byte[] a_command)
      {
         // The checksum covers everything after the leading 0xFF bytes up to, but not including,
         // the last byte.
         byte nPreambleCount = getPreambleCount(a_command);
         byte nChkSum = makeCheckSum(a_command, nPreambleCount, a_command.Length - nPreambleCount - 1);
         return a_command[a_command.Length - 1] == nChkSum;
      }

      /// <summary>
      /// extract the preamble count from given command frame
      /// </summary>
      /// <param name="a_command">command frame to extract from</param>
      /// <returns>number of 0xFF bytes at the beginning of the command</returns>
      private static byte getPreambleCount(byte[] a_command)
      {
         // An all-0xFF frame reports zero preambles. The byte cast limits counting to frames
         // shorter than 256 bytes.
         for (byte nPreamble = 0; nPreamble < (byte)a_command.Length; nPreamble++)
         {
            if (a_command[nPreamble] != 0xFF)
            {
               return nPreamble;
            }
         }
         return 0;
      }

      /// <summary>
      /// get the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nBusAddress">bus address to send the command to</param>
      /// <param name="a_nData">additional transmit data (filled with escapes and checksum)</param>
      protected byte[] getHARTCommandBase(byte a_nPreambleCount, byte a_nBusAddress, byte[] a_nData)
      {
         // Short addressing is only permitted for command number 0; any other command throws.
         if (commandColumnBytes[0] != 0) throw new NotSupportedException("Only Command 0 is allowed to be addressed with the old, short polling address.");
         return getHARTCommandBase(a_nPreambleCount, a_nBusAddress, 0x0000, -1, true, a_nData);
      }

      /// <summary>
      /// get the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nExpandedDeviceType">device type to send the command to</param>
      /// <param name="a_nSerialNumber">serial number of device to send the command to</param>
      /// <param name="a_nData">additional transmit data (filled with escapes and checksum)</param>
      protected byte[] getHARTCommandBase(byte a_nPreambleCount, ushort a_nExpandedDeviceType, int a_nSerialNumber, byte[] a_nData)
      {
         return getHARTCommandBase(a_nPreambleCount, 0x00, a_nExpandedDeviceType, a_nSerialNumber, false, a_nData);
      }

      /// <summary>
      /// get the HART command that can be send to the hart bus
      /// </summary>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nBusAddress">bus address to send the command to</param>
      /// <param name="a_nExpandedDeviceType">device type to send the command to</param>
      /// <param name="a_nDeviceID">whole deviceID incl device type and serial number of device to send the command to</param>
      /// <param name="a_nData">additional transmit data (filled with escapes and checksum)</param>
      private byte[] getHARTCommandBase(byte a_nPreambleCount, byte a_nBusAddress, ushort a_nExpandedDeviceType, int a_nDeviceID, bool a_bUseShortAddress, byte[] a_nData)
      {
         byte[] nCmdCol = getReplacedCommandColumnBytes();

         byte[] nTxCommand;
         if (a_bUseShortAddress)
            nTxCommand = new byte[a_nPreambleCount + 1 + 1 + 1 + 1 + (nCmdCol.Length - 1) + a_nData.Length + 1];
         else
            nTxCommand = new byte[a_nPreambleCount + 1 + 1 + 5 + 1 + (nCmdCol.Length - 1) + a_nData.Length + 1];


         int nTxCmdIndex = 0;

         for (int i = 0; i < a_nPreambleCount; i++)
         {
            nTxCommand[nTxCmdIndex++] = 0xFF;
         }

         nTxCommand[nTxCmdIndex] = (byte)FrameType.MASTER_TO_SLAVE;
         if (! a_bUseShortAddress)
            nTxCommand[nTxCmdIndex] |= 0x80;
         nTxCmdIndex++;

         if (a_bUseShortAddress)
         {
            nTxCommand[nTxCmdIndex++] = a_nBusAddress;
         }
         else
         {
            // Only the low 6 bits of the high device-type byte are kept, so its top two bits are
            // dropped.
            nTxCommand[nTxCmdIndex++] = (byte)((a_nExpandedDeviceType >> 8) & 0x3F);
            nTxCommand[nTxCmdIndex++] = (byte)(a_nExpandedDeviceType & 0xFF);

            // Only the low 24 bits of the device id are sent.
            nTxCommand[nTxCmdIndex++] = (byte)((a_nDeviceID >> 16) & 0xFF);
            nTxCommand[nTxCmdIndex++] = (byte)((a_nDeviceID >> 8) & 0xFF);
            nTxCommand[nTxCmdIndex++] = (byte)(a_nDeviceID & 0xFF);
         }

         nTxCommand[nTxCmdIndex++] = nCmdCol[0]; //Command

         // Byte Count
         int nLength = a_nData.Length + nCmdCol.Length - 1;  // -1 because command is already in nCmdCol
         // The byte count field is one byte, so body plus data over 255 bytes is rejected.
         if (nLength > 0xff) throw new NotSupportedException("Message too long.");
         nTxCommand[nTxCmdIndex++] = (byte)(a_nData.Length + nCmdCol.Length - 1);  // -1 because command is already in nCmdCol

         Array.Copy(nCmdCol, 1, nTxCommand, nTxCmdIndex, nCmdCol.Length - 1);
         nTxCmdIndex += nCmdCol.Length - 1;

         a_nData.CopyTo(nTxCommand, nTxCmdIndex);
         nTxCmdIndex += a_nData.Length;

         nTxCommand[nTxCmdIndex] = makeCheckSum(nTxCommand, a_nPreambleCount, nTxCommand.Length - 1 - a_nPreambleCount);

         return nTxCommand;
      }

      /// <summary>
      /// compute HART's crc checksum
      /// </summary>
      /// <param name="a_nData">the byte buffer to check</param>
      /// <param name="a_nPreambleCount">number of 0xFF bytes at the beginning of the command</param>
      /// <param name="a_nSize">the length of the buffer</param>
      /// <returns>the crc checksum</returns>
      public static byte makeCheckSum(byte[] a_nData, byte a_nPreambleCount, int a_nSize)
      {
         // The checksum is a plain XOR of all bytes in the range, not a CRC; e.g. 0x02 ^ 0x80 ^
         // 0x00 = 0x82.
         byte nCheckSum = 0;

         for (int i = 0; i < a_nSize; i++)
         {
            nCheckSum ^= a_nData[i + a_nPreambleCount];
         }

         return nCheckSum;
      }
   }

}
