using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BasicSerialComm;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.Languages;

namespace IXRIRIO.Communication
{
   /// <summary>
   /// Implements helper methods for dealing with serial connections.
   /// 
   /// The following tags are supported and traced via <see cref="CTracer"/>:
   /// <list type="bullet">
   ///   <item><see cref="CLOSE_CONNECTION_TAG"/></item>
   ///   <item><see cref="CONNECTION_TYPE_TAG"/></item>
   ///   <item><see cref="MONITOR_TIMEOUT_TAG"/></item>
   ///   <item><see cref="NOISE_DATA_TAG"/></item>
   ///   <item><see cref="OPEN_CONNECTION_TAG"/></item>
   ///   <item><see cref="RECEIVE_DATA_TAG"/></item>
   ///   <item><see cref="SEND_DATA_TAG"/></item>
   ///   <item><see cref="SET_TIMEOUT_TAG"/></item>
   /// </list>
   /// </summary>
   public class CManagedSerialConnection
   {
      /// <summary>
      /// A bit field. Callers test a type with (value &amp; flag) == flag, so USB holds only when
      /// both FtdiUSB and WinUSB are set.
      /// </summary>
      [Flags]
      /// <summary>
      /// Enumerator for a bit field. Determine which 'SerialConnectionTypes' are available to create a valid connection.
      /// </summary>
      public enum SerialConnectionTypes
      {
        /// <summary> No serial connection is allowed </summary>
        None = 0,
        /// <summary> RS232 serial connection type is allowed </summary>
        RS232 = 1,
        /// <summary> FtdiUSB serial connection type is allowed </summary>
        FtdiUSB = 2,
        /// <summary> WinUSB serial connection type is allowed </summary>
        WinUSB = 4,
        /// <summary> FtdiUSB and WinUSB serial connection types are allowed </summary>
        USB = FtdiUSB | WinUSB,
        /// <summary> Emulator serial connection types are allowed </summary>
        Emulator = 8,
        /// <summary> RS232, FtdiUSB, WinUSB and Emulator serial connection types are allowed </summary>
        All = RS232 | FtdiUSB | WinUSB | Emulator
      }

      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.closeConnection()"/>.
      /// </summary>
      public const string CLOSE_CONNECTION_TAG = "SCCC";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.openConnection()"/>.
      /// </summary>
      public const string CONNECTION_TYPE_TAG = "SCCT";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.onMonitorTimeout()"/>.
      /// </summary>
      public const string MONITOR_TIMEOUT_TAG = "SCMT";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.onNoiseData(byte[])"/>.
      /// </summary>
      public const string NOISE_DATA_TAG = "SCND";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.openConnection()"/>.
      /// </summary>
      public const string OPEN_CONNECTION_TAG = "SCOC";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.receiveData(byte[], uint)"/>.
      /// </summary>
      public const string RECEIVE_DATA_TAG = "SCRD";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.sendData(byte[])"/>.
      /// </summary>
      public const string SEND_DATA_TAG = "SCSD";
      /// <summary>
      /// This tag is currently used by <see cref="CManagedSerialConnection.setTimeout(int)"/>.
      /// </summary>
      public const string SET_TIMEOUT_TAG = "SCST";

      private CSerialConnection m_currentSerialConnection;
      private ISerialProtocol m_protocol;

      /// <summary>
      /// Milliseconds to wait after a successful open before openConnection returns. Zero or less
      /// skips the wait.
      /// </summary>
      public int openWaitTime { get; set; } = 20;

      public IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager rm { get; } = LanguageManager.GetLanguageResourceManager("SSPLanguages.xml");

      /// <summary>
      /// Creates a new instance.
      /// </summary>
      /// <param name="a_protocol">The <see cref="ISerialProtocol"/> to use for communicating over the connection.</param>
      public CManagedSerialConnection(ISerialProtocol a_protocol)
      {
         this.m_protocol = a_protocol;
         // It starts with a fake connection, so isOpen and the close check never meet a null
         // connection before the first open.
         this.m_currentSerialConnection = new CFakeSerialConnection(a_protocol);
      }

      /// <summary>
      /// After a failed open the connection falls back to a fake connection, so this does not throw.
      /// </summary>
      public bool isOpen { get { return this.m_currentSerialConnection.isOpen; } }
      public string connection { get; set; }

      /// <summary>
      /// Logs a message as trace information.
      /// </summary>
      /// <param name="a_message">The message to log</param>
      /// <param name="a_priority">The priority of the message.</param>
      [System.Diagnostics.DebuggerStepThrough]
      public void addLogLine(string a_message, int a_priority)
      {
         CTracer.traceInfo("CManagedSerialConnection.addLogLine", a_message, a_priority);
      }

      /// <summary>
      /// Basically calls <see cref="CSerialConnection.clearCommunication()"/>
      /// </summary>
      /// <returns>The result of the underlying connection, <c>false</c> if there is none</returns>
      public bool clearCommunication()
      {
         try
         {
            // Returns false when no connection is set.
            return this.m_currentSerialConnection?.clearCommunication() ?? false;
         }
         catch (Exception e)
         {
            CTracer.traceException("CManagedSerialConnection.clearCommunication", e);
            throw;
         }
      }

      /// <summary>
      /// Minimally extends <see cref="CSerialConnection.closeConnection()"/> with tracing.
      /// </summary>
      /// <exception cref="Exception"/>
      public void closeConnection()
      {
         lock (this)
         {
            CTracer.traceMethodBegin("CManagedSerialConnection.closeConnection");
            try
            {
               // Closing a connection that is not open is an error rather than doing nothing. The
               // exception is traced, then thrown on to the caller.
               if (!this.m_currentSerialConnection.isOpen)
               {
                  throw new Exception(rm.getString("strNotConnectedToDeviceException"));
               }
               this.m_currentSerialConnection.closeConnection();
            }
            catch (Exception e)
            {
               CTracer.traceException("CManagedSerialConnection.closeConnection", e);
               throw;
            }
            finally
            {
               CTracer.traceMethodEnd("CManagedSerialConnection.closeConnection");
               CTracer.traceTag("CManagedSerialConnection.closeConnection", CLOSE_CONNECTION_TAG);
            }
         }
      }

      /// <summary>
      /// Callback method invoked by lower layers.
      /// </summary>
      public void onMonitorTimeout()
      {
         CTracer.traceTag("CManagedSerialConnection.onMonitorTimeout", MONITOR_TIMEOUT_TAG);
      }

      /// <summary>
      /// Callback method invoked by lower layers.
      /// </summary>
      /// <param name="a_strError"></param>
      public void onMonitorError(string a_strError)
      {
         // This traces the monitor timeout tag, not an error tag, and a_strError is not traced.
         CTracer.traceTag("CManagedSerialConnection.onMonitorError", MONITOR_TIMEOUT_TAG);
      }

      /// <summary>
      /// Callback method invoked by lower layers.
      /// </summary>
      /// <param name="a_dataBytes">The data believed to be noise</param>
      public void onNoiseData(byte[] a_dataBytes)
      {
         CTracer.traceTag("CManagedSerialConnection.onNoiseData", NOISE_DATA_TAG, BitConverter.ToString(a_dataBytes));
      }

      /// <summary>
      /// Extends <see cref="CSerialConnection.openConnection()"/> by choosing the connection type from <see cref="connection"/>.
      /// </summary>
      /// <exception cref="Exception"/>
      public void openConnection()
      {
         lock (this)
         {
            CTracer.traceMethodBegin("CManagedSerialConnection.openConnection", connection);
            try
            {
               if (this.m_currentSerialConnection.isOpen)
               {
                  throw new Exception(rm.getString("strAlreadyConnectedToDeviceException"));
               }

               // From here until a type matches, the field is null. If no branch matches, the
               // catch below puts a fake connection back before the exception is thrown on.
               this.m_currentSerialConnection = null;

               // Prefixes are tested in order and are case-sensitive. Throws if connection is
               // null. "WINUSB…" does not start with "USB", so it reaches its own branch.
               if (connection.StartsWith("COM"))
               {
                  // A recognised prefix whose type is disabled leaves the field null and ends in
                  // the "not connected" exception below.
                  if ((enabledSerialConnectionTypes & SerialConnectionTypes.RS232) == SerialConnectionTypes.RS232)
                  {
                     this.m_currentSerialConnection = new CRS232SerialConnection(this.m_protocol);
                     CTracer.traceTag("CManagedSerialConnection.openConnection", CONNECTION_TYPE_TAG, SerialConnectionTypes.RS232);
                  }
               }
               else if (connection.StartsWith("USB"))
               {
                  if ((enabledSerialConnectionTypes & SerialConnectionTypes.FtdiUSB) == SerialConnectionTypes.FtdiUSB)
                  {
                     this.m_currentSerialConnection = new CUSBSerialConnection(this.m_protocol);
                     CTracer.traceTag("CManagedSerialConnection.openConnection", CONNECTION_TYPE_TAG, SerialConnectionTypes.FtdiUSB);
                  }
               }
               else if (connection.StartsWith("WINUSB"))
               {
                  if ((enabledSerialConnectionTypes & SerialConnectionTypes.WinUSB) == SerialConnectionTypes.WinUSB)
                  {
                     this.m_currentSerialConnection = new CWinUSBSerialConnection(this.m_protocol);
                     CTracer.traceTag("CManagedSerialConnection.openConnection", CONNECTION_TYPE_TAG, SerialConnectionTypes.WinUSB);
                  }
               }
               else if (connection.StartsWith("EMULATOR"))
               {
                  if ((enabledSerialConnectionTypes & SerialConnectionTypes.Emulator) == SerialConnectionTypes.Emulator)
                  {
                     this.m_currentSerialConnection = new CEmulatorSerialConnection(this.m_protocol);
                     CTracer.traceTag("CManagedSerialConnection.openConnection", CONNECTION_TYPE_TAG, SerialConnectionTypes.Emulator);
                  }
               }
               else if (connection.StartsWith("FAKE"))
               {
                  this.m_currentSerialConnection = new CFakeSerialConnection(this.m_protocol);
                  CTracer.traceTag("CManagedSerialConnection.openConnection", CONNECTION_TYPE_TAG, "FakeSerialConnection");
               }

               if (this.m_currentSerialConnection == null)
               {
                  throw new Exception(rm.getString("strNotConnectedToDeviceException"));
               }
               m_currentSerialConnection.openConnection();

               if (openWaitTime > 0)
               {
                  System.Threading.Thread.Sleep(openWaitTime);
               }
            }
            catch (Exception e)
            {
               if (this.m_currentSerialConnection == null)
               {
                  this.m_currentSerialConnection = new CFakeSerialConnection(this.m_protocol);
               }
               CTracer.traceException("CManagedSerialConnection.openConnection", e);
               throw;
            }
            finally
            {
               CTracer.traceMethodEnd("CManagedSerialConnection.openConnection");
               CTracer.traceTag("CManagedSerialConnection.openConnection", OPEN_CONNECTION_TAG, connection);
            }
         }
      }

      /// <summary>
      /// Basically calls <see cref="CSerialConnection.receiveData(byte[], uint)"/>.
      /// </summary>
      /// <param name="a_buffer"></param>
      /// <param name="a_bytesCount"></param>
      /// <exception cref="Exception"/>
      public bool receiveData(byte[] a_buffer, uint a_bytesCount)
      {
         bool returnValue = false;
         try
         {
            if (this.m_currentSerialConnection != null)
            {
               returnValue = this.m_currentSerialConnection.receiveData(a_buffer, a_bytesCount);
               // The whole buffer is traced, not just a_bytesCount bytes, and it is traced even
               // when the receive failed. The call throws when a_buffer is null.
               CTracer.traceTag("CManagedSerialConnection.receiveData", RECEIVE_DATA_TAG, BitConverter.ToString(a_buffer), returnValue);
            }
            return returnValue;
         }
         catch (Exception e)
         {
            CTracer.traceException("CManagedSerialConnection.receiveData", e);
            throw;
         }
      }

      /// <summary>
      /// Basically calls <see cref="CSerialConnection.sendData(byte[])"/>
      /// </summary>
      /// <param name="a_dataBytes"></param>
      public bool sendData(byte[] a_dataBytes)
      {
         bool returnValue = false;
         try
         {
            if (this.m_currentSerialConnection != null)
            {
               returnValue = this.m_currentSerialConnection.sendData(a_dataBytes);
               CTracer.traceTag("CManagedSerialConnection.sendData", SEND_DATA_TAG, BitConverter.ToString(a_dataBytes), returnValue);
            }
            return returnValue;
         }
         catch (Exception e)
         {
            CTracer.traceException("CManagedSerialConnection.sendData", e);
            throw;
         }
      }

      /// <summary>
      /// Basically calls <see cref="CSerialConnection.setTimeout(int)"/>.
      /// </summary>
      /// <param name="a_timeout"></param>
      public void setTimeout(int a_timeout)
      {
         try
         {
            // The timeout tag is traced even when there is no connection and nothing was set.
            this.m_currentSerialConnection?.setTimeout(a_timeout);
            CTracer.traceTag("CManagedSerialConnection.setTimeout", SET_TIMEOUT_TAG, a_timeout);
         }
         catch (Exception e)
         {
            CTracer.traceException("CManagedSerialConnection.setTimeout", e);
            throw;
         }
      }

      /// <summary>
      /// A debug and tracing helper method which lets ESSeri put all tags which are used in this class into the <see cref="CTracer.activatedTags"/> collection.
      /// </summary>
      public static void activateTracerLogging()
      {
         // HashSet-style semantics are not shown, so calling this twice may add the tags twice.
         // Each deactivate call removes only one occurrence of each tag.
         CTracer.activatedTags.Add(CLOSE_CONNECTION_TAG);
         CTracer.activatedTags.Add(CONNECTION_TYPE_TAG);
         CTracer.activatedTags.Add(MONITOR_TIMEOUT_TAG);
         CTracer.activatedTags.Add(NOISE_DATA_TAG);
         CTracer.activatedTags.Add(OPEN_CONNECTION_TAG);
         CTracer.activatedTags.Add(RECEIVE_DATA_TAG);
         CTracer.activatedTags.Add(SEND_DATA_TAG);
         CTracer.activatedTags.Add(SET_TIMEOUT_TAG);
      }

      /// <summary>
      /// A tracing helper method which lets ESSeri clear the <see cref="CTracer.activatedTags"/> collection from all tags which are used in this class.
      /// </summary>
      public static void deactivateTracerLogging()
      {
         CTracer.activatedTags.Remove(CLOSE_CONNECTION_TAG);
         CTracer.activatedTags.Remove(CONNECTION_TYPE_TAG);
         CTracer.activatedTags.Remove(MONITOR_TIMEOUT_TAG);
         CTracer.activatedTags.Remove(NOISE_DATA_TAG);
         CTracer.activatedTags.Remove(OPEN_CONNECTION_TAG);
         CTracer.activatedTags.Remove(RECEIVE_DATA_TAG);
         CTracer.activatedTags.Remove(SEND_DATA_TAG);
         CTracer.activatedTags.Remove(SET_TIMEOUT_TAG);
      }

      /// <summary>
      /// ESSeri may use this method in order to check for which connections an open attempt promises success.
      /// </summary>
      /// <returns>A collection with possible connection strings</returns>
      public IList<string> getPossibleConnections()
      {
         CTracer.traceMethodBegin("CManagedSerialConnection.getPossibleConnections");
         List<string> connections = new List<string>();
         try
         {
            if ((enabledSerialConnectionTypes & SerialConnectionTypes.RS232) == SerialConnectionTypes.RS232)
            {
               connections.AddRange(CRS232SerialConnection.detectCOMPorts().Select(ci => ci.connectionString));
            }
            if ((enabledSerialConnectionTypes & SerialConnectionTypes.FtdiUSB) == SerialConnectionTypes.FtdiUSB)
            {
               connections.AddRange(CUSBSerialConnection.detectUSBPorts().Select(ci => ci.connectionString));
            }
            if ((enabledSerialConnectionTypes & SerialConnectionTypes.WinUSB) == SerialConnectionTypes.WinUSB)
            {
               connections.AddRange(CWinUSBSerialConnection.detectWinUSBPorts().Select(ci => ci.connectionString));
            }
            if ((enabledSerialConnectionTypes & SerialConnectionTypes.Emulator) == SerialConnectionTypes.Emulator)
            {
               connections.AddRange(CEmulatorSerialConnection.detectEmulatorPorts().Select(ci => ci.connectionString));
            }
            // The configured connection is listed even when no detector found it, so a saved
            // choice stays selectable.
            if (!String.IsNullOrEmpty(this.connection) && !connections.Contains(this.connection))
            {
               connections.Add(this.connection);
            }
         }
         catch (Exception e)
         {
            CTracer.traceException("CManagedSerialConnection.getPossibleConnections", e);
            connections.Clear();
            for (int i = 0; i < 16; ++i)
            {
               connections.Add("COM" + i);
               connections.Add("USB" + i);
               connections.Add("WINUSB" + i);
            }
         }
         finally
         {
            CTracer.traceMethodEnd("CManagedSerialConnection.getPossibleConnections");
         }
         // This is an ordinal string sort, so "COM10" comes before "COM2".
         connections.Sort();
         return connections;
      }


      /// <summary>
      /// Static, so it applies to every instance. By default Emulator is off, and FAKE is always
      /// allowed.
      /// </summary>
      public static SerialConnectionTypes enabledSerialConnectionTypes { get; set; } = SerialConnectionTypes.RS232 | SerialConnectionTypes.FtdiUSB | SerialConnectionTypes.WinUSB;

   }
}
