/*
 * Serves one TCP client of the server: CTCPConnectionThread waits on its own worker thread for an
 * incoming connection, reads the client's hello block, runs a challenge/response password exchange
 * when a password is configured, and then loops reading one command block at a time. Each block is
 * dispatched to a CTCPCommand subclass, and a reply goes back for every command except disconnect.
 * Each command gets this thread through setTCPConnection and reaches the wire wrapper (sbc), the
 * per-client IClientConnection and the group dictionary through it. CTCPGroup holds one group's
 * parameter list and remembers each parameter's last reported time stamp, so that update queries
 * return only changes.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationTools;
using IXRIRIO.CoreSCS;
using IXRIRIO.GenericSCM2;
using IXRIRIO.PureBaseTools;
using IXRIRIO.SbcSCS.TCPCommands;
using IXRIRIO.SdcCommands2;

using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;

namespace IXRIRIO.SbcSCS
{
  /// <summary>
  /// This class wraps the data related to a group.
  /// </summary>
  internal class CTCPGroup
  {
    /// <summary>
    /// Gets the name of the group.
    /// </summary>
    /// <value>The name of the group.</value>
    internal string groupName { get; private set; }

    /// <summary>
    /// Gets or sets the group action.
    /// </summary>
    /// <value>The group action.</value>
    internal GroupAction groupAction { get; set; }

    /// <summary>
    /// Gets the parameters.
    /// </summary>
    /// <value>The parameters.</value>
    internal IList<CReadWriteParameter> parameters { get; private set; }

    /// <summary>
    /// Parallel to parameters: the time stamp last reported for each parameter by
    /// getUpdateGroupData. It starts at 0, so a parameter whose stamp is still 0 is not reported.
    /// </summary>
    private long[] m_nLastUpdateTimeStamps;

    /// <summary>
    /// Initializes a new instance of the <see cref="CTCPGroup" /> class.
    /// </summary>
    /// <param name="a_strGroupName">Name of the group.</param>
    /// <param name="a_strParameterIDs">The parameter i ds.</param>
    /// <param name="a_strData">The data.</param>
    internal CTCPGroup(string a_strGroupName, string[] a_strParameterIDs, string[] a_strData)
    {
      // New groups start with no action; CClearGroupCommand relies on this to skip the
      // client-connection call for groups still at NOTHING.
      groupAction = GroupAction.NOTHING;
      groupName = a_strGroupName;
      List<CReadWriteParameter> l_parameters = new List<CReadWriteParameter>(a_strParameterIDs.Length);
      m_nLastUpdateTimeStamps = new long[a_strParameterIDs.Length];

      for (int i = 0; i < a_strParameterIDs.Length; i++)
      {
        m_nLastUpdateTimeStamps[i] = 0;
        CReadWriteParameter l_parameter = new CReadWriteParameter();
        l_parameter.id = a_strParameterIDs[i];
        // a_strData is optional. When given, it is indexed in step with the IDs, so it needs at
        // least as many entries or the constructor throws IndexOutOfRangeException.
        if (a_strData != null)
          l_parameter.data = a_strData[i];
        l_parameters.Add(l_parameter);
      }

      parameters = l_parameters;
    }

    /// <summary>
    /// Gets the update group data.
    /// </summary>
    /// <param name="a_strIDs">The a_str i ds.</param>
    /// <param name="a_strData">The a_str data.</param>
    /// <param name="a_errorEnum">The a_error enum.</param>
    /// <param name="a_strErrorText">The a_str error text.</param>
    /// <param name="a_nTimeStamp">The a_n time stamp.</param>
    internal void getUpdateGroupData(out string[] a_strIDs, out string[] a_strData, out RWParameterErrorEnum[] a_errorEnum, out string[] a_strErrorText, out long[] a_nTimeStamp)
    {
      // Values are returned only for asynchronous reads and cyclic groups. For any other action
      // a_strData comes back null, while IDs, errors and stamps are still reported.
      bool l_bSendData = (groupAction == GroupAction.READ_ASYNC) ||
                         (groupAction == GroupAction.CYCLIC);
      List<string> l_IDs = new List<string>(parameters.Count);
      List<string> l_Data = null;
      if (l_bSendData)
      {
        l_Data = new List<string>(parameters.Count);
      }
      List<RWParameterErrorEnum> l_ErrorEnum = new List<RWParameterErrorEnum>(parameters.Count);
      List<string> l_ErrorText = new List<string>(parameters.Count);
      List<long> l_TimeStamps = new List<long>(parameters.Count);

      int i = 0;
      foreach (CReadWriteParameter p in parameters)
      {
        // Only parameters whose time stamp differs from the last reported one are included, and
        // the stored stamp is updated, so a second call with no changes returns empty arrays.
        // Example: three parameters with stamps 0, 500, 0 on the first call yield only the second
        // one; all output arrays stay parallel by index.
        if (p.timeStamp != m_nLastUpdateTimeStamps[i])
        {
          m_nLastUpdateTimeStamps[i] = p.timeStamp;
          l_TimeStamps.Add(m_nLastUpdateTimeStamps[i]);
          l_IDs.Add(p.id);
          if (l_bSendData)
          {
            l_Data.Add(p.data);
          }
          l_ErrorEnum.Add(p.error.errorEnum);
          l_ErrorText.Add(p.error.errorText);
        }
        i++;
      }
      a_strIDs = l_IDs.ToArray();
      a_strData = null;
      if (l_bSendData)
      {
        a_strData = l_Data.ToArray();
      }
      a_errorEnum = l_ErrorEnum.ToArray();
      a_strErrorText = l_ErrorText.ToArray();
      a_nTimeStamp = l_TimeStamps.ToArray();
    }
  }

  //=========================================================================================================
  // CTCPConnectionThread
  //=========================================================================================================

  /// <summary>
  /// An instance of this class wraps a TCP-Connection.
  /// </summary>
  /// <seealso cref="CMyBaseWorkerThread" />
  internal class CTCPConnectionThread : CMyBaseWorkerThread
  {
    /// <summary>
    /// Wire wrapper for this connection, created in workerMain. It is null until the thread runs,
    /// and its sbc stays null until a client connects; CTCPServer.getTCPConnections checks both.
    /// </summary>
    private CSbcWrapper m_sbc;
    private CTCPServer m_tcpServer;
    /// <summary>
    /// Per-client connection, obtained from the core SCS once a client attaches and dropped in
    /// workerMain's finally block.
    /// </summary>
    private IClientConnection m_clientConnection;
    /// <summary>
    /// Time of the last received or answered command. commandLoop closes the connection once
    /// MAX_IDLE_TIMESPAN passes without one.
    /// </summary>
    private DateTime m_LastCommandTime;
    /// <summary>
    /// Groups defined by this client, keyed by group name; the group commands fill and empty it.
    /// </summary>
    private Dictionary<string, CTCPGroup> m_groupDict = new Dictionary<string, CTCPGroup>();
    private readonly TimeSpan MAX_IDLE_TIMESPAN = new TimeSpan(0, 0, 30);

    /// <summary>
    /// Read timeout passed to readBuffer for the hello block and each command; the password wait
    /// uses 20 times this value.
    /// </summary>
    private const int TIMEOUT_READ_NORMAL = 30000;

    /// <summary>
    /// Initializes a new instance of the <see cref="CTCPConnectionThread" /> class.
    /// </summary>
    /// <param name="a_tcpServer">A_TCP server.</param>
    internal CTCPConnectionThread(CTCPServer a_tcpServer)
    {
      // m_tcpServer must be set before startThread, because workerMain uses it as soon as the
      // thread runs.
      m_tcpServer = a_tcpServer;
      startThread();
    }

    /// <summary>
    /// Gets the sbc.
    /// </summary>
    /// <value>The sbc.</value>
    internal CSbcWrapper sbc
    {
      get { return m_sbc; }
    }

    /// <summary>
    /// Gets the IClientConnection reference.
    /// </summary>
    /// <value>The client connnection.</value>
    internal IClientConnection clientConnnection
    {
      get { return m_clientConnection; }
    }

    /// <summary>
    /// Gets the groups dictionary for this connection.
    /// </summary>
    /// <value>The groups dictionary.</value>
    internal Dictionary<string, CTCPGroup> groupsDict
    {
      get { return m_groupDict; }
    }

    /// <summary>
    /// Gets a value indicating whether this instance is read only.
    /// </summary>
    /// <value><c>true</c> if this instance is read only; otherwise, <c>false</c>.</value>
    internal bool isReadOnly { get; private set; }

    /// <summary>
    /// Gets or sets the connection information.
    /// </summary>
    /// <value>The connection information.</value>
    internal TTCPConnectionInfo connectionInfo { get; set; }

    /// <summary>
    /// The worker thread for the TCP connection..
    /// </summary>
    /// <returns></returns>
    protected override int workerMain()
    {
      // Polls the listening server every 200 ms until a client connection is handed out or
      // termination is requested. Exceptions are logged and polling continues.
      m_sbc = new CSbcWrapper(0);
      while (m_sbc.sbc == null)
      {
        try
        {
          m_sbc.sbc = m_tcpServer.server.getServerConnection(false);
        }
        catch (Exception e)
        {
          addLogLine("Exception :" + e.Message);
        }
        Thread.Sleep(200);
        if (m_bTerminate)
        {
          break;
        }
      }

      // Termination before any client arrived returns 1 from outside the try, so the server
      // callbacks in the finally block do not run for this thread.
      if (m_bTerminate)
      {
        m_sbc.closeAll();
        return 1;
      }

      m_LastCommandTime = DateTime.Now;
      m_clientConnection = m_tcpServer.coreSCS.createNewClientConnection();
      try
      {
        addLogLine("TCP-connection established.");
        // The server starts a fresh waiting thread here, so another client can connect while this
        // one is being served.
        m_tcpServer.tcpConnectionEstablishedCallback();
        //// wait for hello message
        m_sbc.readBuffer(TIMEOUT_READ_NORMAL);

        // The hello block carries the client's computer and user name, later listed by
        // CTCPServer.getTCPConnections.
        TTCPConnectionInfo l_tcpInfo = new TTCPConnectionInfo();
        l_tcpInfo.clientComputerName = m_sbc.readStringFromInputBuffer("ComputerName");
        l_tcpInfo.clientUserName = m_sbc.readStringFromInputBuffer("UserName");
        connectionInfo = l_tcpInfo;

        String l_strSharedPassword = "";
        // The challenge exchange runs only if at least one of the two passwords is non-empty;
        // otherwise the client gets ServerAnswer 0 directly.
        if (((m_tcpServer.readOnlyPassword != null)
        && (m_tcpServer.readOnlyPassword != ""))
        ||
        ((m_tcpServer.rwPassword != null)
        && (m_tcpServer.rwPassword != "")))
        {
          int l_nPasswordTries = 0;
          Byte[] l_nMD5HashRequested = null;
          Byte[] l_nMD5ReadOnlyHash = null;
          // Each of up to three tries sends ServerAnswer 1 with a new 16-byte random challenge
          // written as 32 lowercase hex characters. It then waits for a Password answer and
          // compares it with the MD5 of the ASCII text challenge:password.
          for (; l_nPasswordTries < 3; ++l_nPasswordTries)
          {
            addLogLine("Sending password request.");
            m_sbc.writeBYTEToSendBuffer(1, "ServerAnswer");
            Byte[] l_nRandom = new Byte[16];
            using (RandomNumberGenerator l_rand = RandomNumberGenerator.Create())
            {
              l_rand.GetBytes(l_nRandom);
            }
            String l_strRandom = String.Format("{0:x2}{1:x2}{2:x2}{3:x2}"
            + "{4:x2}{5:x2}{6:x2}{7:x2}"
            + "{8:x2}{9:x2}{10:x2}{11:x2}"
            + "{12:x2}{13:x2}{14:x2}{15:x2}",
            l_nRandom[0], l_nRandom[1],
            l_nRandom[2], l_nRandom[3],
            l_nRandom[4], l_nRandom[5],
            l_nRandom[6], l_nRandom[7],
            l_nRandom[8], l_nRandom[9],
            l_nRandom[10], l_nRandom[11],
            l_nRandom[12], l_nRandom[13],
            l_nRandom[14], l_nRandom[15]);
            m_sbc.writeStringToSendBuffer(l_strRandom, "Challenge");
            m_sbc.writeBuffer();

            //// wait for password
            m_sbc.readBuffer(TIMEOUT_READ_NORMAL*20);
            // Both expected hashes are computed each round from the same challenge; which of them
            // is accepted depends on which passwords are set.
            MD5CryptoServiceProvider l_md5 = new MD5CryptoServiceProvider();
            l_nMD5ReadOnlyHash = l_md5.ComputeHash(Encoding.ASCII.GetBytes(l_strRandom + ":" + m_tcpServer.readOnlyPassword));
            l_md5 = new MD5CryptoServiceProvider();
            Byte[] l_nMD5RWHash = l_md5.ComputeHash(Encoding.ASCII.GetBytes(l_strRandom + ":" + m_tcpServer.rwPassword));
            l_nMD5HashRequested = m_sbc.readBYTEArrayFromInputBuffer("Password");
            // Three cases. With only the rw password set, only its hash is accepted; with only the
            // read-only password set, only that one is accepted. With both set, the read-only hash
            // is checked first, so equal passwords give a read-only connection.
            if (((m_tcpServer.readOnlyPassword == null)
            || (m_tcpServer.readOnlyPassword == ""))
            &&
            ((m_tcpServer.rwPassword != null)
            && (m_tcpServer.rwPassword != "")))
            {
              if (compareMD5Arrays(l_nMD5RWHash, l_nMD5HashRequested))
              {
                l_strSharedPassword = m_tcpServer.rwPassword;
                break;
              }
            }
            else if (((m_tcpServer.readOnlyPassword != null)
            && (m_tcpServer.readOnlyPassword != ""))
            &&
            ((m_tcpServer.rwPassword == null)
            || (m_tcpServer.rwPassword == "")))
            {
              if (compareMD5Arrays(l_nMD5ReadOnlyHash, l_nMD5HashRequested))
              {
                l_strSharedPassword = m_tcpServer.readOnlyPassword;
                break;
              }
            }
            else if (((m_tcpServer.readOnlyPassword != null)
            && (m_tcpServer.readOnlyPassword != ""))
            &&
            ((m_tcpServer.rwPassword != null)
            && (m_tcpServer.rwPassword != "")))
            {
              if (compareMD5Arrays(l_nMD5ReadOnlyHash, l_nMD5HashRequested))
              {
                l_strSharedPassword = m_tcpServer.readOnlyPassword;
                break;
              }
              if (compareMD5Arrays(l_nMD5RWHash, l_nMD5HashRequested))
              {
                l_strSharedPassword = m_tcpServer.rwPassword;
                break;
              }
            }
            // Reached only when no case matched; the loop then sends a new challenge.
            addLogLine("Password wrong.");
          }
          // After three failures the client gets ServerAnswer 2, and the 4-second pause lets that
          // reply go out before the socket closes. Write errors here are ignored, and return 2
          // still passes through the finally block.
          if (l_nPasswordTries == 3)
          {
            addLogLine("Wrong password 3 times. Closing connection!");
            m_sbc.writeBYTEToSendBuffer(2, "ServerAnswer");
            try
            {
              m_sbc.writeBuffer();
              Thread.Sleep(4000);
            }
            catch
            {}
            m_sbc.closeAll();
            return 2;
          }
          // Read-only status comes from the last received hash matching the read-only hash,
          // whichever branch accepted it.
          if (compareMD5Arrays(l_nMD5ReadOnlyHash, l_nMD5HashRequested))
          {
            addLogLine("Connection is read-only!");
            isReadOnly = true;
          }
        }
        // ServerAnswer 0 marks the handshake as complete. The write buffer is cleared first so
        // that nothing left over from the exchange is sent with it.
        m_sbc.clearWriteBuffer();
        m_sbc.writeBYTEToSendBuffer(0, "ServerAnswer");
        m_sbc.writeBuffer();

        // Setting shared secret of connection. This enables TCP-Connection to be secure
        m_sbc.sbc.setSharedSecrect(0, l_strSharedPassword);

        // commandLoop returns on disconnect, idle timeout, lost connection or termination, and all
        // of these give return code 0.
        commandLoop();
        return 0;
      }
      catch (Exception e)
      {
        // Any exception during the handshake or the loop ends the thread with code 5.
        addLogLine(e.ToString());
        return 5;
      }
      finally
      {
        // Runs for every exit from the try: it removes this thread from the server's list and
        // releases the client connection.
        m_tcpServer.tcpConnectionGoneCallback(this);
        m_tcpServer.coreSCS.dropClientConnection(m_clientConnection);
      }
    }

    /// <summary>
    /// This function compares two arrays of 16 Bytes each.
    /// </summary>
    /// <param name="a_nArray1">Array 1.</param>
    /// <param name="a_nArray2">Array 2.</param>
    /// <returns>True if the hashes are identical.</returns>
    private bool compareMD5Arrays(Byte[] a_nArray1, Byte[] a_nArray2)
    {
      // Returns false unless both arrays have exactly 16 entries and agree at every index, so a
      // shorter or longer answer never matches.
      if (a_nArray1.Length != 16)
        return false;
      if (a_nArray2.Length != 16)
        return false;
      for (int i = 0; i < 16; ++i)
      {
        if (a_nArray1[i] != a_nArray2[i])
          return false;
      }
      return true;
    }

    /// <summary>
    /// The command loop for waiting and handling the commands.
    /// </summary>
    private void commandLoop()
    {
      // Each iteration either handles one command or spends up to 100 ms waiting for data.
      while (!m_bTerminate)
      {
        // wait for data 
        if (!m_sbc.isDataAvailable(100))
        {
          // wait for alive message
          if (DateTime.Now > m_LastCommandTime + MAX_IDLE_TIMESPAN)
          {
            addLogLine("Idle time too long! Closing TCP-connection...");
            m_sbc.closeAll();
            return;
          }

          // Here we have to wait not only for a missing alive message.
          // The connection may be gone without knowning that the alive
          // message is missing. I found that long SCM-commands like rebooting
          // the device may take long without sending alive messages.

          // check if connection is alive
          if (!m_sbc.stillConnected())
          {
            addLogLine("TCP-connection lost !");
            m_sbc.closeAll();
            return;
          }
        }
// execute action
// read action
        else
        {
          // A block is available; the command code is read before any command-specific field.
          m_sbc.readBuffer(TIMEOUT_READ_NORMAL);
          IXRIRIO.SdcCommands2.TCPCommandTypeEnum l_command = (IXRIRIO.SdcCommands2.TCPCommandTypeEnum)m_sbc.readBYTEFromInputBuffer("Command");
          // Receiving a command resets the idle clock.
          m_LastCommandTime = DateTime.Now;
          // Disconnect gets no reply; the connection is closed and the loop ends.
          if ((int)l_command == (int)TCPCommandTypeEnum.COMMAND_DISCONNECT_FROM_SERVER)
          {
            addLogLine("disconnectFromServer()");
            m_sbc.closeAll();
            return;
          }
          // The reply is built in a clean buffer: ReturnValue first, then whatever the handler
          // writes.
          m_sbc.clearWriteBuffer();
          m_sbc.writeBYTEToSendBuffer(1, "ReturnValue"); /// Client expects every command to return this value!
          try
          {
            CTCPCommand l_tCommand = null;
            // Maps the command code to its handler; any code not listed falls back to the base
            // CTCPCommand.
            switch (l_command)
            {
            case TCPCommandTypeEnum.COMMAND_RECEIVE_SERVER_PROPERTIES:
              l_tCommand = new CReceiveServerPropertiesCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_SET_LANGUAGE:
              l_tCommand = new CSetLanguageCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_PING:
              l_tCommand = new CPingCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_SET_SCM_TYPE:
                l_tCommand = new CSetScmTypeNameCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_GET_MODULE_NAME:
                l_tCommand = new CGetModuleNameCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_GET_POSSIBLE_CONNECTIONS:
      				l_tCommand = new CGetPossibleConnectionsCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_SET_CONNECTION:
				      l_tCommand = new CSetConnectionCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_SET_COMMUNICATION_PARAMETERS:
				      l_tCommand = new CSetCommunicationParametersCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_GET_COMMUNICATION_PARAMETER:
  				    l_tCommand = new CGetCommunicationParameterCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_CONNECT_TO_DEVICE:
				      l_tCommand = new CConnectToDeviceCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_DISCONNECT_FROM_DEVICE:
			    	  l_tCommand = new CDisconnectFromDeviceCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_IS_DEVICE_CONNECTED:
  				    l_tCommand = new CIsDeviceConnectedCommand();
              break;
  		      case TCPCommandTypeEnum.COMMAND_ADD_GROUP:
				      l_tCommand = new CAddGroupCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_CLEAR_GROUP:
			    	  l_tCommand = new CClearGroupCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_CLEAR_ALL_GROUPS:
				      l_tCommand = new CClearAllGroupsCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_READ_GROUP_ASYNC:
  				    l_tCommand = new CReadGroupAsyncCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_GET_GROUP_UPDATE:
  				    l_tCommand = new CGetGroupUpdateCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_READ_GROUP_CYCLIC_REGISTER:
              l_tCommand = new CReadGroupCyclicRegisterCommand();
              break;
			      case TCPCommandTypeEnum.COMMAND_ABORT_ASYNC_GROUP_ACTION:
				      l_tCommand = new CAbortAsyncGroupActionCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_WRITE_GROUP_ASYNC:
              l_tCommand = new CWriteGroupAsyncCommand();
              break;
            case TCPCommandTypeEnum.COMMAND_GET_COMMUNICATION_PARAMETER_NAMES:
              l_tCommand = new CGetCommunicationParameterNamesCommand();
              break;

            default:
              l_tCommand = new CTCPCommand();
              break;
            }
            // The handler reads its arguments from the current input block and writes its results
            // after ReturnValue through this connection.
            l_tCommand.setTCPConnection(this);
            l_tCommand.execute();

          }
          catch (Exception e)
          {
            addLogLine("Exception:" + e.ToString());
            // On failure the current input block is dropped and the partial reply is discarded.
            // The client instead gets ReturnValue 0, the message (plus the inner exception's
            // message on a new line) and the exception's full type name.
            m_sbc.dropCurrentBlock();
            m_sbc.clearWriteBuffer();
            m_sbc.writeBYTEToSendBuffer(0, "ReturnValue");
            string l_strEceptionMessage = e.Message;
            if (e.InnerException != null)
            {
              l_strEceptionMessage = l_strEceptionMessage + Environment.NewLine + e.InnerException.Message;
            }
            m_sbc.writeStringToSendBuffer(l_strEceptionMessage, "ErrorMessage");
            m_sbc.writeStringToSendBuffer(e.GetType().FullName, "ExceptionType");
          }
          // One reply block goes out per handled command, whether it succeeded or failed.
          m_sbc.writeBuffer();
          // The clock is reset again after replying, so the execution time of a long command is
          // not counted as idle.
          m_LastCommandTime = DateTime.Now;
        }
      }
      // Reached when termination is requested; closes the wire connection.
      if(m_sbc!=null)
        m_sbc.closeAll();
    }

    /// <summary>
    /// Adds a log line to the global log.
    /// </summary>
    /// <param name="a_strText">The a_STR text.</param>
    internal void addLogLine(String a_strText)
    {
      // Single lines are logged with priority 0; the array helpers below use priority 1.
      m_tcpServer.addLogLine(a_strText, 0);
    }

    internal void addLogLine(String a_strParameter, IList<string> a_data)
    {
      // Logs the element count and then one index:value line per element; a null list logs
      // nothing.
      if (a_data == null)
        return;
      m_tcpServer.addLogLine(a_strParameter + " Count=" + a_data.Count, 1);
      int i = 0;
      foreach (String s in a_data)
      {
        m_tcpServer.addLogLine(i + ":" + s, 1);
        i++;
      }
    }

    /// <summary>
    /// Adds a log line to the global log.
    /// </summary>
    /// <param name="a_strText">The a_STR text.</param>
    /// <param name="a_nPriority">The a_n priority.</param>
    internal void addLogLine(String a_strText, int a_nPriority)
    {
      m_tcpServer.addLogLine(a_strText, a_nPriority);
    }

    internal void addLogLineErrorArray(String a_strParameter, Byte[] a_ErrorEnum)
    {
      if (a_ErrorEnum == null)
        return;
      m_tcpServer.addLogLine(a_strParameter + " Count=" + a_ErrorEnum.Length, 1);

      int i = 0;
      foreach (Byte b in a_ErrorEnum)
      {
        // Each byte is cast back to RWParameterErrorEnum, so the log shows the enum member's name
        // where one is defined.
        m_tcpServer.addLogLine(i + ":" + (IXRIRIO.BaseInterfacesAndTypes.RWParameterErrorEnum)b, 1);
        i++;
      }
    }

    internal void addLogLineTimeStampArray(String a_strParameter ,Int32[] a_nTimeStampLow, Int32[] a_nTimeStampHigh)
    {
      if (a_nTimeStampLow == null)
        return;
      if (a_nTimeStampHigh == null)
        return;
      m_tcpServer.addLogLine(a_strParameter + " Count=" + a_nTimeStampLow.Length, 1);
      for (int i = 0;i<a_nTimeStampLow.Length;i++)
      {
        // Both halves are taken as unsigned before combining, which undoes the split in
        // CGetGroupUpdateCommand. Example: low -1 and high 1 give 4294967295 + 4294967296 =
        // 8589934591. a_nTimeStampHigh must be at least as long as a_nTimeStampLow.
        Int64 nTimeStamp = (uint)a_nTimeStampLow[i] + (((long)((uint)a_nTimeStampHigh[i]))<<32);
        m_tcpServer.addLogLine(i + ":" + nTimeStamp + " ms", 1);
      }
    }

    internal void addLogLineStringArray(String a_strParameter, String[] a_strErrorText)
    {
      // Same count-then-lines format as the list overload; a null array logs nothing.
      if (a_strErrorText == null)
        return;
      m_tcpServer.addLogLine(a_strParameter + " Count=" + a_strErrorText.Length, 1);
      int i = 0;
      foreach (String s in a_strErrorText)
      {
        m_tcpServer.addLogLine(i + ":" + s, 1);
        i++;
      }          
    }
  } // class CTCPConnectionThread
} // namespace IXRIRIO.SbcSCS
