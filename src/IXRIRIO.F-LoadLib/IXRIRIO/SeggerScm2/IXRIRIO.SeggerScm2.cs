/*
 * Reads and writes framed commands for a serial communication module on top of the base class's
 * serial connection and command database manager. writeCommand waits the command's write delay,
 * applies its timeout, drops pending input and sends the command's byte array. readCommand then
 * parses the reply one byte at a time with a state machine over MessageByte. The reply is either a
 * single acknowledge byte 0x90 or a frame of start token 0x68, the length sent twice, a second
 * 0x68, the fixed bytes 0x80 and 0x00, a command ID, the data, a one-byte checksum and end token
 * 0x16. Every single-byte read goes through readByte, which retries up to m_maxErrorRetries times.
 * Results and errors of both directions are written into the command object rather than thrown.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.SeggerScm2
{
   /// <summary>
   /// Implementation of the communication module (CommunicationModule).
   /// </summary>
   public class CSeggerScm2 : Communication.Modules.CSerialConnectionScm<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand>
   {
      #region Constants

      /// <summary>
      /// Parameter name matched by setCommunicationParameter after lower-casing, so any casing of
      /// it sets m_maxErrorRetries.
      /// </summary>
      private const string COMM_PARAM_MAX_ERROR_RETRIES = "maxerrorretries";

      #endregion //Constants

      #region Types

      /// <summary>
      /// States of the readCommand parser, listed in the order the frame's bytes arrive; nextByte
      /// holds the state that the next received byte is checked against.
      /// </summary>
      private enum MessageByte
      {
         START_TOKEN = 0,
         DATA_LENGTH1 = 1,
         DATA_LENGTH2 = 2,
         START_TOKEN2 = 3,
         DA_BYTE = 4,
         SA_BYTE = 5,
         COMMAND_ID = 6,
         DATA = 7,
         CHECKSUM = 8,
         END_TOKEN = 9,
         /// <summary>
         /// Set after a valid end token; doReturn ends the loop in the same pass, so no byte is
         /// ever parsed in this state.
         /// </summary>
         FINISHED = 10,
      }

      #endregion //Types

      #region Fields

      /// <summary>
      /// Last timeout passed to the connection by updateTimeout; it starts at 0, so a first
      /// requested timeout of 0 is never sent to the connection.
      /// </summary>
      private int m_lastTimeout;
      private CommunicationDatabase.CCommunicationDatabaseManager<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand> m_communicationDatabaseManager = new IXRIRIO.CommunicationDatabase.CCommunicationDatabaseManager<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand>();
      /// <summary>
      /// Logger handed out by the log property; it starts as a CNullLogging instance and is
      /// replaced by whatever the setter receives.
      /// </summary>
      private GenericSCM2.ILogging m_logging = new GenericSCM2.CNullLogging();
      /// <summary>
      /// Number of receive attempts readByte makes for each byte before reporting failure; set
      /// through the maxerrorretries parameter. A value of 0 or less makes every read fail at once.
      /// </summary>
      private int m_maxErrorRetries = 3;
      /// <summary>
      /// One-byte buffer reused by every readByte call; its content only counts right after a
      /// successful receive.
      /// </summary>
      private byte[] m_receiveBuffer = new byte[1];

      #endregion //Fields

      #region Properties

      protected override CommunicationDatabase.CCommunicationDatabaseManager<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand, CommunicationDatabase.CStruct<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand>> communicationDatabaseManager
      {
         get { return m_communicationDatabaseManager; }
      }

      /// <summary>
      /// Asks the base class first. Only when that yields null or empty is the name checked here:
      /// databasefilename, in any casing, falls back to the base's databaseFileName, and every
      /// other name gives an empty string rather than null.
      /// </summary>
      public override string getCommunicationParameter(string a_strParameterName)
      {
         addLogLine("getCommunicationParameter, Args: " + a_strParameterName, 0);
         string retVal = base.getCommunicationParameter(a_strParameterName);

         if (string.IsNullOrEmpty(retVal))
         {
            string parametername = a_strParameterName.ToLower();
            switch (parametername)
            {
               case "databasefilename":
                  retVal = base.databaseFileName;
                  break;
               default:
                  retVal = string.Empty;
                  break;
            }
         }

         addLogLine("getCommunicationParameter, Return Value: " + retVal, 0);
         return retVal;
      }

      /// <summary>
      /// Returns the ILogging interface through which the communication module logs its messages.
      /// </summary>
      public override GenericSCM2.ILogging log
      {
         get
         {
            return m_logging;
         }
         set
         {
            m_logging = value;
         }
      }

      /// <summary>
      /// Returns the name of the communication module represented by this instance.
      /// </summary>
      public override string moduleName
      {
         get
         {
            return "LegacyScm2";
         }
      }

      #endregion //Properties

      #region Methods

      /// <summary>
      /// Tries to receive one byte, retrying while the connection reports failure. With the default
      /// of 3, three failed receives in a row give false and a_result 0. An exception from
      /// receiveData is not retried and goes to the caller.
      /// </summary>
      private bool readByte(out byte a_result)
      {
         int retries = 0;
         while (retries < m_maxErrorRetries)
         {
            if (!serialConnection.receiveData(m_receiveBuffer, 1))
            {
               retries++;
               continue;
            }
            a_result = m_receiveBuffer[0];
            return true;
         }

         a_result = 0;
         return false;
      }

      protected override void readCommand(CommunicationDatabase.CCommunicationCommand<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand> a_command, GenericSCM2.ProgressDelegate a_progessDelegate)
      {
         addLogLine("readCommand", 0);
         // The result is reset first, so every early return below leaves empty data plus only the
         // error fields that return sets itself.
         a_command.readCommand.dataBytes = new byte[0];
         a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.NO_ERROR;
         a_command.readCommand.errorText = string.Empty;

         //handle read delay
         if (a_command.readDelay > 0)
         {
            // The read delay is waited out before the timeout is applied and before any byte is
            // read.
            System.Threading.Thread.Sleep(a_command.readDelay);
         }

         string errorText = string.Empty;
         try
         {
            updateTimeout(a_command.readTimeout);
            bool doReturn = false;
            MessageByte nextByte = MessageByte.START_TOKEN;
            // Sum of the DA, SA, command ID and data bytes; the length bytes and start tokens are
            // not part of it.
            int checkSum = 0;
            byte receiveByte;
            int datalength = 0;

            do
            {
               // One byte is read per loop pass. A failed read anywhere ends the method with
               // TIMEOUT and skips the closing log line.
               if (!readByte(out receiveByte))
               {
                  a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.TIMEOUT;
                  a_command.readCommand.errorText = "Timeout detected!";
                  return;
               }

               switch (nextByte)
               {
                  case MessageByte.START_TOKEN:
                     byte[] fails;

                     // The byte just read is passed in as the first candidate, so a start token
                     // found here is already consumed and the next pass reads the first length
                     // byte. At most three bytes are examined for a start or acknowledge byte.
                     var failCount = SyncToExpectedDataByte(out fails, receiveByte, 3);

                     if (failCount == -1)
                     {
                        //timeout while sync
                        a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.TIMEOUT;
                        a_command.readCommand.errorText = "Timeout detected!";
                        return;
                     }
                     else if (failCount == 1)
                     {
                        nextByte = MessageByte.DATA_LENGTH1;
                        if (fails != null && fails.Length > 0)
                        {
                           // We did sync in this case, so just warn in tracer.
                           CTracer.traceWarning("CSeggerScm2.readCommand", "byte fails:" + BitConverter.ToString(fails));
                        }
                     }
                     else if (failCount == 2)
                     {
                        //Ack-Byte Zero data to send
                        a_command.readCommand.dataBytes = new byte[] { 0x90 };
                        // An acknowledge byte alone is a complete reply: the data becomes the
                        // single byte 0x90 and the loop ends without reading a frame.
                        doReturn = true;
                        if (fails != null && fails.Length > 0)
                        {
                           // We did sync in this case, so just warn in tracer.
                           CTracer.traceWarning("CSeggerScm2.readCommand", "byte fails:" + BitConverter.ToString(fails));
                        }
                     }
                     else if (failCount == 0)
                     {
                        //try number exeeded
                        errorText = $"Legacy protocol violation! Start token '0x{0x68:X2}' or acknowledge byte " +
                           $"'0x{144:X2}' expected! Received value: {receiveByte}";
                     }
                     // When no start or acknowledge byte was found, errorText now quotes the first
                     // received value, and the check after the switch ends the loop.
                     break;
                  case MessageByte.DATA_LENGTH1:
                     // The frame's length byte; datalength can only range from 0 to 255 and later
                     // sizes the data array.
                     datalength = receiveByte;
                     nextByte = MessageByte.DATA_LENGTH2;
                     break;
                  case MessageByte.DATA_LENGTH2:
                     // Both length copies must match, e.g. 0x03 then 0x03 continues, while 0x03
                     // then 0x04 is a protocol error.
                     if (datalength == receiveByte)
                     {
                        nextByte = MessageByte.START_TOKEN2;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! The second data length byte must be identical with the first one! " +
                           $"Received values: '0x{datalength:X2}' and '0x{receiveByte:X2}'";
                     }
                     break;
                  case MessageByte.START_TOKEN2:
                     if (receiveByte == 0x68)
                     {
                        nextByte = MessageByte.DA_BYTE;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! Second start token '0x{0x68:X2}' expected! " +
                           $"Received value: '0x{receiveByte:X2}'";
                     }
                     break;
                  case MessageByte.DA_BYTE:
                     // Both fixed header bytes, 0x80 here and 0x00 next, are added to the checksum
                     // once they match.
                     if (receiveByte == 0x80)
                     {
                        checkSum += receiveByte;
                        nextByte = MessageByte.SA_BYTE;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! DA_PROCESS token '0x{0x80:X2}' expected! " +
                           $"Received value: '0x{receiveByte:X2}'";
                     }
                     break;
                  case MessageByte.SA_BYTE:
                     if (receiveByte == 0x00)
                     {
                        checkSum += receiveByte;
                        nextByte = MessageByte.COMMAND_ID;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! SA_BYTE token '0x{0x00:X2}' expected! " +
                           $"Received value: '0x{receiveByte:X2}'";
                     }
                     break;
                  case MessageByte.COMMAND_ID:
                     checkSum += receiveByte;
                     // With a length of 0 the frame carries no data, and the next byte is the
                     // checksum.
                     if (datalength > 0)
                     {
                        nextByte = MessageByte.DATA;
                     }
                     else
                     {
                        nextByte = MessageByte.CHECKSUM;
                     }
                     break;
                  case MessageByte.DATA:
                     // The first data byte is already in receiveByte from the outer read, so the
                     // loop reads only datalength - 1 more. A length of 3 uses the byte in hand
                     // plus two reads, which leaves the checksum for the next outer pass.
                     a_command.readCommand.dataBytes = new byte[datalength];
                     for (int i = 0; i < datalength; i++)
                     {
                        a_command.readCommand.dataBytes[i] = receiveByte;
                        checkSum += receiveByte;
                        if (i < datalength - 1 && !readByte(out receiveByte))
                        {
                           a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.TIMEOUT;
                           a_command.readCommand.errorText = "Timeout detected!";
                           return;
                        }
                     }
                     nextByte = MessageByte.CHECKSUM;
                     break;
                  case MessageByte.CHECKSUM:
                     // Only the low byte of the sum is compared, e.g. 0x80 + 0x00 + 0xC0 = 0x140
                     // gives an expected checksum of 0x40.
                     byte calculatedChecksum = (byte)(checkSum & 0xFF);
                     if (receiveByte == calculatedChecksum)
                     {
                        nextByte = MessageByte.END_TOKEN;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! Checksum error detected! Expected checksum " +
                           $"'0x{calculatedChecksum:X2}'. Received checksum: '0x{receiveByte:X2}'";
                     }
                     break;
                  case MessageByte.END_TOKEN:
                     if (receiveByte == 0x16)
                     {
                        doReturn = true;
                        nextByte = MessageByte.FINISHED;
                     }
                     else
                     {
                        errorText = $"Legacy protocol violation! End token '0x{0x16:X2}' expected! " +
                           $"Received value: '0x{receiveByte:X2}'";
                     }
                     break;
               }


               // Any protocol violation discards the data read so far, reports GENERIC_ERROR and
               // leaves the loop. The log line after the loop then records the message.
               if (!string.IsNullOrEmpty(errorText))
               {
                  a_command.readCommand.dataBytes = new byte[0];
                  a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.GENERIC_ERROR;
                  a_command.readCommand.errorText = errorText;
                  break;
               }

            } while (!doReturn);
         }
         catch (Exception e)
         {
            // Exceptions from the connection become GENERIC_ERROR with the exception's message.
            // The local errorText stays empty in this case, so the closing log line shows no text.
            a_command.readCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.GENERIC_ERROR;
            a_command.readCommand.errorText = e.Message;
            a_command.readCommand.dataBytes = new byte[0];
         }

         addLogLine("readCommand returned - Error text: " + errorText, 0);
      }

      /// <summary>
      /// Sets one communication parameter (a name-value pair).
      /// </summary>
      /// <param name="a_strParameterName">The name of the parameter to set.</param>
      /// <param name="a_strParameterValue">The value to which the communication parameter shall be set.</param>
      public override void setCommunicationParameter(string a_strParameterName, string a_strParameterValue)
      {
         base.addLogLine(
            "setCommunicationParameter",
            "Param name: \"" + a_strParameterName + "\" value: \"" + a_strParameterValue + "\""
            );

         string parametername = a_strParameterName.ToLower();

         switch (parametername)
         {
            case COMM_PARAM_MAX_ERROR_RETRIES:
               // int.Parse throws on text that is not an integer, which keeps the previous count.
               // This name is handled only here and is not passed to the base.
               m_maxErrorRetries = int.Parse(a_strParameterValue);
               break;

            default:
               // Every other name goes to the base with its original casing and value.
               base.setCommunicationParameter(a_strParameterName, a_strParameterValue);
               break;
         }
      }

      /// <summary>
      /// Waits the write delay, applies the write timeout, discards unread input so data received
      /// before this send is not read as part of the reply, then sends the command's byte array.
      /// </summary>
      protected override void writeCommand(CommunicationDatabase.CCommunicationCommand<SeggerCommunicationDatabase.CSeggerReadCommand, SeggerCommunicationDatabase.CSeggerWriteCommand> a_command, GenericSCM2.ProgressDelegate a_progessDelegate)
      {
         addLogLine("writeCommand", 0);
         try
         {
            //handle write delay
            if (a_command.writeDelay > 0)
            {
               System.Threading.Thread.Sleep(a_command.writeDelay);
            }

            updateTimeout(a_command.writeTimeout);

            //Clear pending data from the communication.
            serialConnection.clearCommunication();

            byte[] DataBytes = a_command.writeCommand.convertToByteArray();

            try
            {
               serialConnection.sendData(DataBytes);
            }
            catch (TimeoutException)
            {
               // A TimeoutException from sending is reported as TIMEOUT and returns without the
               // closing log line. Any other exception reaches the outer catch and becomes
               // GENERIC_ERROR with its message.
               a_command.writeCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.TIMEOUT;
               a_command.writeCommand.errorText = "Timeout detected!";
               return;
            }
         }
         catch (Exception e)
         {
            a_command.writeCommand.errorEnum = BaseInterfacesAndTypes.RWParameterErrorEnum.GENERIC_ERROR;
            a_command.writeCommand.errorText = e.Message;
         }
         addLogLine("writeCommand returned", 0);
      }

      /// <summary>
      /// Sends a timeout to the connection only when it differs from the last one sent; requests of
      /// 500, 500 and 1000 cause two setTimeout calls.
      /// </summary>
      private void updateTimeout(int a_newTimeout)
      {
         if (a_newTimeout != m_lastTimeout)
         {
            // configure timeout in base port class first
            serialConnection.setTimeout(a_newTimeout);
            // Recorded only after setTimeout returns, so if that call throws, the next request
            // with the same value tries again.
            m_lastTimeout = a_newTimeout;
         }
      }

      /// <summary>
      /// This method synchronizes the communication by trying to find the start token.
      /// </summary>
      /// <param name="a_fails">All read bytes which are not start tokens</param>
      /// <param name="a_nDataByte">The first data byte read.</param>
      /// <param name="a_maxRetries">The maximum trys to read bytes</param>
      /// <returns>Start signal found => 1\n
      /// ACK signal found => 2\n
      /// Timeout => -1\n
      /// The Max retries exceeded => 0</returns>
      private int SyncToExpectedDataByte(out byte[] a_fails, byte a_nDataByte, int a_maxRetries)
      {
         a_fails = null;
         List<byte> resultBytes = new List<byte>();
         byte currentByte = a_nDataByte;
         int count = 0;
         try
         {
            do
            {
               // Find start indicator
               if (currentByte == 0x68)
               {
                  // A start token or acknowledge byte ends the search at once and is not added to
                  // the fails list.
                  return 1;
               }
               // Is this an acknowledge Byte (we woud expect that in a write operation)
               if (currentByte == 0x90)
               {
                  return 2;
               }

               // Each non-matching byte is kept for a_fails and counted. With a_maxRetries 3,
               // three non-matching bytes in a row end the loop with 0.
               resultBytes.Add(currentByte);

               count++;

               // A failed read returns -1; the bytes skipped so far still reach a_fails through
               // the finally block.
               if (!readByte(out currentByte))
               {
                  //if timeout -> return -1
                  return -1;
               }

            } while (a_maxRetries > count);

            //Maximum retries exeeded return 0
            return 0;
         }
         finally
         {
            // Runs on every return path, so a_fails holds the skipped bytes, or an empty array
            // when the first byte matched.
            a_fails = resultBytes.ToArray();
         }
      }


      #endregion //Methods

   } //class CSeggerScm2
} //namespace IXRIRIO.SeggerScm2
