/*
 * Client end of a TCP link to a remote server. It connects, authenticates through a
 * challenge/response handshake, measures round-trip time and throughput, and then forwards device,
 * communication-parameter and group calls as TCP commands. One CPingSbcWrapper carries all traffic
 * and keeps the link alive, and one CGroupManagerThread polls group updates. Both are created in
 * connectToServer and torn down together by disconnect or by a failed connectivity check. Many
 * methods lock on the instance itself, and a null m_sbc means not connected.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommunicationTools;
using IXRIRIO.SbcSCSClient.TCPCommands;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
namespace IXRIRIO.SbcSCSClient
{
	public class CTCPClientConnection : IRemoteClientConnection, IClientConnection, IClientDeviceCommunication
	{
		/// <summary>
		/// Ten-second timeout used both for opening the socket and for each handshake reply.
		/// </summary>
		internal static readonly System.TimeSpan DEFAULT_TIMEOUT = new System.TimeSpan(0, 0, 10);
		/// <summary>
		/// Null whenever there is no server connection. testNotConnectedToServer and the
		/// connectivity checks rely on that.
		/// </summary>
		private CSbcWrapper m_sbc;
		private IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager m_rm;
		/// <summary>
		/// True only while connectToServer runs. During that time connectivity checks report
		/// connected and the idle pinger stays quiet.
		/// </summary>
		private bool m_bServerConnecting;
		private CGroupManagerThread m_groupManagerThread;
		private TServerProperties m_serverProperties;
		private string m_strScmTypeName;
		private string m_strModuleName;
		private string m_strConnection;
		private System.TimeSpan m_TimeoutNormal = CTCPClientConnection.DEFAULT_TIMEOUT;
		public bool isLocalConnection
		{
			get;
			private set;
		}
		internal CSbcWrapper sbc
		{
			get
			{
				return m_sbc;
			}
		}
		internal IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager rm
		{
			get
			{
				return m_rm;
			}
		}
		public bool isServerConnected
		{
			get
			{
				// TryEnter avoids blocking when another thread holds the instance lock, for
				// example during the handshake. In that case it answers from whether m_sbc is set
				// and skips the full check.
				if (Monitor.TryEnter(this))
				{
					try
					{
						return isServerConnectedInternal();
					}
					finally
					{
						Monitor.Exit(this);
					}
				}
				return m_sbc != null;
			}
		}
		/// <summary>
		/// Average round trip of four empty pings, measured at connect. The group manager sleeps
		/// twice this between polls.
		/// </summary>
		public System.TimeSpan pingTime
		{
			get;
			private set;
		}
		/// <summary>
		/// Throughput measured at connect. It is int.MaxValue if the timed ping took no measurable
		/// time.
		/// </summary>
		public int bytesPerSecondToServer
		{
			get;
			private set;
		}
		public int bytesPerSecondFromServer
		{
			get;
			private set;
		}
		public string moduleName
		{
			get
			{
				// Fetched from the server on first access and cached for the rest of the object's
				// life.
				if (m_strModuleName == null)
				{
					CGetModuleNameCommand cGetModuleNameCommand = new CGetModuleNameCommand();
					cGetModuleNameCommand.execute(this);
					m_strModuleName = cGetModuleNameCommand.moduleName;
				}
				return m_strModuleName;
			}
		}
		public bool isDeviceConnected
		{
			get
			{
				// Queries the server on every access, with no caching.
				CIsDeviceConnectedCommand cIsDeviceConnectedCommand = new CIsDeviceConnectedCommand();
				cIsDeviceConnectedCommand.execute(this);
				return cIsDeviceConnectedCommand.connected;
			}
		}
		public string connection
		{
			get
			{
				return m_strConnection;
			}
			set
			{
				// The server is told first. The new value is stored locally only if the command
				// does not throw.
				CSetConnectionCommand cSetConnectionCommand = new CSetConnectionCommand();
				cSetConnectionCommand.connection = value;
				cSetConnectionCommand.execute(this);
				m_strConnection = value;
			}
		}
		public string language
		{
			get
			{
				return m_rm.getLanguage();
			}
			// The language is changed locally first, then sent to the server only if one is
			// connected.
			set
			{
				m_rm.setLanguage(value);
				setLanguageInternal();
			}
		}
		public string scmTypeName
		{
			get
			{
				return m_strScmTypeName;
			}
		}
		public string connectionDisplayName
		{
			get
			{
				return connection;
			}
		}
		public event RequestPasswordDelegate requestPasswordEvent;
		/// <summary>
		/// Loads the client's message texts and starts in English.
		/// </summary>
		public CTCPClientConnection()
		{
			m_rm = new IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager();
			m_rm.loadFromXMLFile("SbcSCSClientLanguages.xml");
			m_rm.setLanguage("eng");
			isLocalConnection = false;
		}
		/// <summary>
		/// Throws the localized not-connected message when there is no connection object.
		/// </summary>
		private void testNotConnectedToServer()
		{
			if (m_sbc == null)
			{
				throw new Exception(m_rm.getString("strNotConnectedException"));
			}
		}
		internal bool isServerConnectedInternal()
		{
			bool result;
			// While connecting, the link counts as up, so the ping thread and other callers do not
			// tear it down early.
			if (m_bServerConnecting)
			{
				result = true;
			}
			else
			{
				try
				{
					// A wrapper whose socket reports disconnected is treated as lost: the
					// exception is caught below and cleanup runs.
					if (m_sbc != null)
					{
						if (m_sbc.sbc.isConnected)
						{
							result = true;
						}
						else
						{
							throw new Exception(m_rm.getString("strConnectionToServerLostException"));
						}
					}
					else
					{
						result = false;
					}
				}
				catch (Exception)
				{
					// Cleanup on loss: stops the ping wrapper and closes it, stops the group
					// thread, and clears m_sbc so later calls fail fast with the not-connected
					// message.
					if (m_sbc != null)
					{
						((CPingSbcWrapper)m_sbc).Dispose();
						m_sbc.closeAll();
					}
					lock (this)
					{
						if (m_groupManagerThread != null)
						{
							m_groupManagerThread.stopThread();
							m_groupManagerThread = null;
						}
						m_sbc = null;
					}
					result = false;
				}
			}
			return result;
		}
		/// <summary>
		/// Sends the current language, but only when a connection exists. Callers rely on this to
		/// set the language safely before connecting.
		/// </summary>
		private void setLanguageInternal()
		{
			if (m_sbc != null)
			{
				CSetLanguageCommand cSetLanguageCommand = new CSetLanguageCommand();
				cSetLanguageCommand.language = language;
				cSetLanguageCommand.execute(this);
			}
		}
		/// <summary>
		/// Caches the server's properties. getServerProperties returns this copy without asking the
		/// server again.
		/// </summary>
		private void receiveServerPropertiesInternal()
		{
			CReceiveServerProperiesCommand cReceiveServerProperiesCommand = new CReceiveServerProperiesCommand();
			cReceiveServerProperiesCommand.execute(this);
			m_serverProperties = cReceiveServerProperiesCommand.serverProperties;
		}
		/// <summary>
		/// Handshake and link measurement. It sends the machine and user names, then answers
		/// password challenges while the server replies 1. A null password or a reply of 2 closes
		/// the connection and throws. Afterwards it measures the ping time and the throughput in
		/// both directions.
		/// </summary>
		private void serverConnect()
		{
			// Keeps the last password entered, or this initial value if the server never asked. It
			// is installed below as the shared secret.
			string password = "";
			lock (this)
			{
				m_sbc.clearWriteBuffer();
				m_sbc.writeStringToSendBuffer(System.Environment.MachineName, "ComputerName");
				m_sbc.writeStringToSendBuffer(System.Environment.UserName, "UserName");
				m_sbc.writeBuffer();
				m_sbc.readBuffer((int)CTCPClientConnection.DEFAULT_TIMEOUT.TotalMilliseconds);
				m_sbc.clearWriteBuffer();
				byte serverAnswer = m_sbc.readBYTEFromInputBuffer("ServerAnswer");
				// Each round reads a challenge, asks subscribers of requestPasswordEvent for a
				// password, and sends the MD5 hash of the ASCII text "challenge:password". Without
				// a subscriber, the password stays null and the handshake fails.
				while (serverAnswer == 1)
				{
					string challenge = m_sbc.readStringFromInputBuffer("Challenge");
					CPasswordRequestEventArgs cPasswordRequestEventArgs = new CPasswordRequestEventArgs();
					RequestPasswordDelegate requestPasswordDelegate = this.requestPasswordEvent;
					if (requestPasswordDelegate != null)
					{
						requestPasswordDelegate(this, cPasswordRequestEventArgs);
					}
					password = cPasswordRequestEventArgs.password;
					if (password == null)
					{
						m_sbc.closeAll();
						((CPingSbcWrapper)m_sbc).Dispose();
						m_sbc = null;
						throw new Exception(m_rm.getString("strPasswordFailedException"));
					}
					MD5CryptoServiceProvider mD5CryptoServiceProvider = new MD5CryptoServiceProvider();
					byte[] buffer = mD5CryptoServiceProvider.ComputeHash(Encoding.ASCII.GetBytes(challenge + ":" + cPasswordRequestEventArgs.password));
					m_sbc.writeBYTEArrayToSendBuffer(buffer, "Password");
					m_sbc.writeBuffer();
					m_sbc.readBuffer((int)CTCPClientConnection.DEFAULT_TIMEOUT.TotalMilliseconds);
					m_sbc.clearWriteBuffer();
					serverAnswer = m_sbc.readBYTEFromInputBuffer("ServerAnswer");
					// A reply of 2 rejects the password. A reply other than 1 or 2 leaves the loop
					// and accepts the connection.
					if (serverAnswer == 2)
					{
						m_sbc.closeAll();
						((CPingSbcWrapper)m_sbc).Dispose();
						m_sbc = null;
						throw new Exception(m_rm.getString("strPasswordFailedException"));
					}
				}
			}
			// The secret is installed after the lock is released and before any command is sent.
			m_sbc.sbc.setSharedSecrect(0, password);
			System.DateTime startTime = System.DateTime.Now;
			ping(0, 0);
			ping(0, 0);
			ping(0, 0);
			ping(0, 0);
			System.DateTime endTime = System.DateTime.Now;
			// Four pings are timed together and the total is divided by four. For example, 20 ms
			// in total gives a 5 ms pingTime.
			pingTime = new System.TimeSpan((endTime - startTime).Ticks / 4L);
			int initialBlockSize;
			// Block sizes grow from 64 by a factor of 16 per pass, so pings carry 1024, then
			// 16384, then 262144 bytes. It stops after the first ping that takes at least 100 ms,
			// or after the 262144-byte one.
			int blockSize = initialBlockSize = 64;
			do
			{
				blockSize *= 16;
				startTime = System.DateTime.Now;
				ping(blockSize, 0);
				endTime = System.DateTime.Now;
			}
			while ((endTime - startTime).TotalMilliseconds < 100.0 && blockSize < 131072);
			System.TimeSpan timeSpan = endTime - startTime;
			if (timeSpan.TotalSeconds != 0.0)
			{
				// Bytes per second from the last timed ping. For example, 16384 bytes in 0.2 s
				// gives 81920.
				bytesPerSecondToServer = (int)(blockSize / timeSpan.TotalSeconds);
			}
			else
			{
				bytesPerSecondToServer = 2147483647;
			}
			// The receive direction repeats the same sequence, this time asking the server to send
			// the bytes.
			blockSize = initialBlockSize;
			do
			{
				blockSize *= 16;
				startTime = System.DateTime.Now;
				ping(0, blockSize);
				endTime = System.DateTime.Now;
			}
			while ((endTime - startTime).TotalMilliseconds < 100.0 && blockSize < 131072);
			timeSpan = endTime - startTime;
			if (timeSpan.TotalSeconds != 0.0)
			{
				bytesPerSecondFromServer = (int)(blockSize / timeSpan.TotalSeconds);
				return;
			}
			bytesPerSecondFromServer = 2147483647;
		}
		/// <summary>
		/// a_args must hold the server address string, the unsecure port and the secure port, as
		/// int, in that order. Wrong types throw InvalidCastException.
		/// </summary>
		public void connectToServer(object[] a_args)
		{
			string serverAddress = (string)a_args[0];
			isLocalConnection = (serverAddress == "127.0.0.1" || serverAddress.ToLowerInvariant().Trim() == "localhost");
			int a_nPortUnsecure = (int)a_args[1];
			int a_nPortSecure = (int)a_args[2];
			// Refuses a second connection while the current socket is still connected.
			if (m_sbc != null && m_sbc.sbc != null && m_sbc.sbc.isConnected)
			{
				throw new System.InvalidOperationException(m_rm.getString("strAlreadyConnectedToServerException"));
			}
			try
			{
				m_bServerConnecting = true;
				// The ping wrapper is created, and its idle thread started, before the socket
				// exists. m_bServerConnecting keeps that thread from pinging.
				m_sbc = new CPingSbcWrapper(this);
				m_sbc.sbc = CGenericClient.connectToServer(serverAddress, a_nPortUnsecure, a_nPortSecure, (int)m_TimeoutNormal.TotalMilliseconds, false, "client->CTCPServer");
				// Order matters: the handshake first, then language, then server properties, and
				// only then the polling thread, which depends on the pingTime measured during the
				// handshake.
				serverConnect();
				if (m_sbc != null)
				{
					setLanguageInternal();
					receiveServerPropertiesInternal();
					m_groupManagerThread = new CGroupManagerThread(this);
					m_groupManagerThread.startThread();
				}
			}
			catch (Exception)
			{
				// Any failure closes and drops the partial connection before rethrowing, so a new
				// connect attempt can start clean.
				if (m_sbc != null)
				{
					m_sbc.closeAll();
					((CPingSbcWrapper)m_sbc).Dispose();
					m_sbc = null;
				}
				throw;
			}
			finally
			{
				// Cleared in every case, so connectivity checks afterwards reflect the real socket
				// state.
				m_bServerConnecting = false;
			}
		}
		/// <summary>
		/// Stops polling first, then sends command byte 0 if the socket is still up, closes
		/// everything and clears m_sbc. If the link was already down, it still cleans up but then
		/// throws the not-connected message.
		/// </summary>
		public void disconnectFromServer()
		{
			lock (this)
			{
				if (m_groupManagerThread != null)
				{
					m_groupManagerThread.stopThread();
					m_groupManagerThread = null;
				}
				// With no connection, this throws after the group thread is already stopped.
				testNotConnectedToServer();
				bool isConnected = m_sbc.sbc.isConnected;
				if (isConnected)
				{
					m_sbc.clearWriteBuffer();
					m_sbc.writeBYTEToSendBuffer(0, "Command");
					m_sbc.writeBuffer();
				}
				m_sbc.closeAll();
				((CPingSbcWrapper)m_sbc).Dispose();
				m_sbc = null;
				if (!isConnected)
				{
					throw new Exception(m_rm.getString("strNotConnectedException"));
				}
			}
		}
		/// <summary>
		/// The group methods below check the connection, then delegate to the group manager, which
		/// talks to the server.
		/// </summary>
		public void clearAllGroups()
		{
			testNotConnectedToServer();
			m_groupManagerThread.clearAllGroups();
		}
		public void setScmTypeName(string a_strTypeName)
		{
			CSetScmTypeNameCommand cSetScmTypeNameCommand = new CSetScmTypeNameCommand();
			cSetScmTypeNameCommand.scmTypeName = a_strTypeName;
			cSetScmTypeNameCommand.execute(this);
			// Stored only after the server accepted the command, so the property reflects what the
			// server was told.
			m_strScmTypeName = a_strTypeName;
		}
		public void connectToDevice()
		{
			CConnectToDeviceCommand cConnectToDeviceCommand = new CConnectToDeviceCommand();
			cConnectToDeviceCommand.execute(this);
		}
		public void disconnectFromDevice()
		{
			CDisconnectFromDeviceCommand cDisconnectFromDeviceCommand = new CDisconnectFromDeviceCommand();
			cDisconnectFromDeviceCommand.execute(this);
		}
		public System.Collections.Generic.IList<CConnectionInfo> getPossibleConnections()
		{
			CGetPossibleConnectionsCommand cGetPossibleConnectionsCommand = new CGetPossibleConnectionsCommand();
			cGetPossibleConnectionsCommand.execute(this);
			return cGetPossibleConnectionsCommand.possibleConnections;
		}
		public void setCommunicationParameters(System.Collections.Generic.SortedList<string, string> a_communicationParameters)
		{
			CSetCommunicationParametersCommand cSetCommunicationParametersCommand = new CSetCommunicationParametersCommand();
			cSetCommunicationParametersCommand.parameters = a_communicationParameters;
			cSetCommunicationParametersCommand.execute(this);
		}
		public string getCommunicationParameter(string a_strParameterName)
		{
			CGetCommunicationParameterCommand cGetCommunicationParameterCommand = new CGetCommunicationParameterCommand();
			cGetCommunicationParameterCommand.parameterName = a_strParameterName;
			cGetCommunicationParameterCommand.execute(this);
			return cGetCommunicationParameterCommand.parameterValue;
		}
		public System.Collections.Generic.IList<string> getCommunicationParameterNames()
		{
			CGetCommunicationParameterNamesCommand cGetCommunicationParameterNamesCommand = new CGetCommunicationParameterNamesCommand();
			cGetCommunicationParameterNamesCommand.execute(this);
			return cGetCommunicationParameterNamesCommand.parameterNames;
		}
		/// <summary>
		/// Returns the copy cached at connect, not a fresh query.
		/// </summary>
		public TServerProperties getServerProperties()
		{
			testNotConnectedToServer();
			return m_serverProperties;
		}
		public void releaseAdditonalService(int a_nHandle)
		{
			throw new System.NotSupportedException();
		}
		public int requestAdditionalService(string a_strName, string[] a_strLocalParams, string[] a_strRemoteParams)
		{
			throw new System.NotSupportedException();
		}
		public void clearGroup(string a_strGroupName)
		{
			testNotConnectedToServer();
			m_groupManagerThread.clearGroup(a_strGroupName);
		}
		/// <summary>
		/// Registers the group with the manager and the server, without sending values, before
		/// starting the read. If the start fails, the group is removed again and the exception is
		/// rethrown.
		/// </summary>
		public void readGroupAsync(string a_strGroupName, System.Collections.Generic.IList<CReadWriteParameter> a_Parameters)
		{
			testNotConnectedToServer();
			m_groupManagerThread.addGroup(a_strGroupName, a_Parameters, false);
			try
			{
				CReadGroupAsyncCommand cReadGroupAsyncCommand = new CReadGroupAsyncCommand();
				cReadGroupAsyncCommand.groupName = a_strGroupName;
				cReadGroupAsyncCommand.execute(this);
			}
			catch (System.Exception)
			{
				m_groupManagerThread.clearGroup(a_strGroupName);
				throw;
			}
		}
		public void abortAsyncGroupAction(string a_strGroupName)
		{
			CAbortAsyncGroupActionCommand cAbortAsyncGroupActionCommand = new CAbortAsyncGroupActionCommand();
			cAbortAsyncGroupActionCommand.groupName = a_strGroupName;
			cAbortAsyncGroupActionCommand.execute(this);
		}
		public void writeGroupAsync(string a_strGroupName, System.Collections.Generic.IList<CReadWriteParameter> a_Parameters)
		{
			testNotConnectedToServer();
			// Registered with sendData true, so the parameter values are sent with the group
			// before the asynchronous write starts.
			m_groupManagerThread.addGroup(a_strGroupName, a_Parameters, true);
			try
			{
				CWriteGroupAsyncCommand cWriteGroupAsyncCommand = new CWriteGroupAsyncCommand();
				cWriteGroupAsyncCommand.groupName = a_strGroupName;
				cWriteGroupAsyncCommand.execute(this);
			}
			catch (System.Exception)
			{
				m_groupManagerThread.clearGroup(a_strGroupName);
				throw;
			}
		}
		/// <summary>
		/// Progress and error come from local parameter state updated by the polling thread, not
		/// from a server query.
		/// </summary>
		public void getAsyncGroupState(string a_strGroupName, out RWParameterErrorEnum a_Error, out byte a_nProgress)
		{
			testNotConnectedToServer();
			m_groupManagerThread.getAsyncGroupState(a_strGroupName, out a_Error, out a_nProgress);
		}
		public void readGroupCyclicRegister(string a_strGroupName, System.Collections.Generic.IList<CReadWriteParameter> a_Parameters)
		{
			testNotConnectedToServer();
			m_groupManagerThread.addGroup(a_strGroupName, a_Parameters, false);
			try
			{
				CReadGroupCyclicRegisterCommand cReadGroupCyclicRegisterCommand = new CReadGroupCyclicRegisterCommand();
				cReadGroupCyclicRegisterCommand.groupName = a_strGroupName;
				cReadGroupCyclicRegisterCommand.execute(this);
			}
			catch (System.Exception)
			{
				m_groupManagerThread.clearGroup(a_strGroupName);
				throw;
			}
		}
		public System.Collections.Generic.IList<CReadWriteParameter> getGroupMembers(string a_strGroupName)
		{
			testNotConnectedToServer();
			return m_groupManagerThread.getGroupMembers(a_strGroupName);
		}
		/// <summary>
		/// Read by the ping wrapper's idle thread so it does not ping during the handshake.
		/// </summary>
		internal bool isServerConnecting()
		{
			return m_bServerConnecting;
		}
		/// <summary>
		/// Sends a ping that carries a_nBytesToSend bytes out and asks for a_nBytesToReceive bytes
		/// back. Zero and zero is a plain round trip.
		/// </summary>
		internal void ping(int a_nBytesToSend, int a_nBytesToReceive)
		{
			CPingCommand cPingCommand = new CPingCommand();
			cPingCommand.bytesToSend = a_nBytesToSend;
			cPingCommand.bytesToReceive = a_nBytesToReceive;
			cPingCommand.execute(this);
		}
	}
}
