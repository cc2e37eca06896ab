using System;
using System.Collections.Generic;

using IXRIRIO.CommunicationTools;
using IXRIRIO.CoreSCS;
using IXRIRIO.SdcCommands2;
using IXRIRIO.BaseInterfacesAndTypes; 
using IXRIRIO.PureBaseTools;

using System.Net.Sockets;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.SbcSCS
{
  //=========================================================================================================
  // CTCPServer
  //=========================================================================================================

  /// <summary>
  /// Instances of this class wrap a TCP server that can be used to access SCMs using TCP/IP connections.
  /// </summary>
  public class CTCPServer
  {
    /// <summary>
    /// Occurs when this TCP server received a TCP connection request from a client.
    /// </summary>
    public event EventHandler tcpConnectionEstablishedEvent;

    /// <summary>
    /// Occurs when a TCP connection from a client was closed.
    /// </summary>
    public event EventHandler tcpConnectionGoneEvent;

    /////// global server socket
    private CGenericServer m_Server = new CGenericServer();

    //////// Reference to SCS Server
    private CCoreSCS m_coreSCS;

    private List<CTCPConnectionThread> m_tcpConnectionThreads = new List<CTCPConnectionThread>();
    private bool m_bClosing = false;

    /// <summary>
    /// Initializes a new instance of the <see cref="CTCPServer"/> class.
    /// </summary>
    public CTCPServer()
    {
      m_coreSCS = new CCoreSCS();
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="CTCPServer"/> class.
    /// </summary>
    /// <param name="a_externalLogging"></param>
    public CTCPServer(ILogging a_externalLogging)
    {
      m_coreSCS = new CCoreSCS(a_externalLogging);
    }

    /// <summary>
    /// Starts the TCP server.
    /// </summary>
    /// <param name="a_nPort">The port where the server will listen for connection requests.</param>
    /// <param name="a_bOnlyLocalConnection">If True only connection requests from the same computer will be accepted.</param>
    public void startServer(Int32 a_nPort, Boolean a_bOnlyLocalConnection)
    {
      //// Start serverThreads for TCP/IP-connections
      m_tcpConnectionThreads.Add(new CTCPConnectionThread(this));
      m_Server.startServer(a_nPort, a_bOnlyLocalConnection, "client->CTCPServer");
      addLogLine("TCP-Server started at Port:" + a_nPort,0);
    }

    /// <summary>
    /// Stops the TCP server.
    /// </summary>
    public void stopServer()
    {
      m_Server.stopServer();
    }

    /// <summary>
    /// Gets or sets a password for readable/writeable SCM-access.
    /// </summary>
    /// <value>The read w password.</value>
    public string rwPassword { get; set; }

    /// <summary>
    /// Gets or sets a password for read only SCM-access.
    /// </summary>
    /// <value>The read only password.</value>
    public string readOnlyPassword { get; set; }

    /// <summary>
    /// Closes all SCM-connections and the TCP-server.
    /// </summary>
    public void close()
    {
      m_bClosing = true;
      m_Server.stopServer();
      CTCPConnectionThread[] l_threads;
      lock (this)
      {
        l_threads = m_tcpConnectionThreads.ToArray();
      }
      foreach (CTCPConnectionThread t in l_threads)
      {
        t.stopThread();
        t.waitForTerminate();
      }
      m_coreSCS.close();
    }

    /// <summary>
    /// Returns the log entries of the core SCS.
    /// </summary>
    /// <returns>List of log entries.</returns>
    public IList<IXRIRIO.CoreSCS.TLogEntry> getLogEntries()
    {
      return m_coreSCS.getLogEntries();
    }

    /// <summary>
    /// Returns an array of TCPConnections that are connected to this TCP-Server.
    /// </summary>
    /// <returns>List of TCP-connections.</returns>
    public IList<TTCPConnectionInfo> getTCPConnections()
    {
      List<TTCPConnectionInfo> l_result = new List<TTCPConnectionInfo>();

      lock (this)
      {
        foreach (CTCPConnectionThread l_connection in m_tcpConnectionThreads)
        {
          if ((l_connection.sbc != null) && (l_connection.sbc.sbc != null) && (l_connection.sbc.sbc.isConnected))
            l_result.Add(l_connection.connectionInfo);

        }
      }
      return l_result.AsReadOnly();
    }

    internal CGenericServer server
    {
      get { return m_Server; }
    }

    internal CCoreSCS coreSCS
    {
      get { return m_coreSCS; }
    }

    internal void tcpConnectionEstablishedCallback()
    {
      if (m_bClosing)
        return;

      lock (this)
      {
        m_tcpConnectionThreads.Add(new CTCPConnectionThread(this));
      }
      if (tcpConnectionEstablishedEvent != null)
        tcpConnectionEstablishedEvent(this, EventArgs.Empty);
    }

    internal void tcpConnectionGoneCallback(CTCPConnectionThread a_tcpConnection)
    {
      if (m_bClosing)
        return;

      lock (this)
      {
        m_tcpConnectionThreads.Remove(a_tcpConnection);
      }
      if (tcpConnectionGoneEvent != null)
        tcpConnectionGoneEvent(this, EventArgs.Empty);
    }

    internal void addLogLine(string a_strMessage, int a_nPriority)
    {
      m_coreSCS.log.addLogLine("CTCPServer", a_strMessage, a_nPriority);
    }
  }
}
