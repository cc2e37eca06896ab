using System;
using System.Collections.Generic;
using System.Windows;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.CoreSCS;
using IXRIRIO.SbcSCSClient;
using Microsoft.Win32;

namespace IXRIRIO.SdcBaseGUI
{
  /// <summary>
  /// The base of the communication plug-ins (HART, SSP5, CeTEC): the ISdcBaseGUI that the View4 communication
  /// manager uses. It makes the connection to the communication server and hands it out as remoteClientConnection:
  /// in this process (useInProcessLocalServer, the server dialog's "local") or over TCP/IP to a server at an
  /// address and port. After connecting, the plug-in sets the connection up (setupConnection: SCM type, saved
  /// connection, database paths), then the communication parameters given so far are passed on. It offers the
  /// server dialog and the COM/IP connection dialog, and keeps the user's choices per plug-in under
  /// HKCU\SOFTWARE\IXRIRIO AG\&lt;section&gt;.
  /// </summary>
  public abstract class CSdcBaseGUI : ISdcBaseGUI, IDisposable
  {
    private const string REGISTRY_ROOT = "SOFTWARE\\IXRIRIO AG";
    private const string SERVER_SECTION = "SdcBaseGUI";
    private const string DEFAULT_SERVER_ADDRESS = "127.0.0.1";
    private const int DEFAULT_SERVER_PORT = 56000;

    /// <summary>The texts of the server and connection dialogs.</summary>
    private static readonly CWPFLanguageResourceManager m_rm = new CWPFLanguageResourceManager("SdcBaseGUILanguages.xml");

    private IRemoteClientConnection m_remoteClientConnection;
    private string m_strLanguage = "eng";
    private readonly SortedList<string, string> m_communicationParameters = new SortedList<string, string>();

    protected CSdcBaseGUI()
    {
    }

    /// <summary>The resource manager of the dialogs this class shows.</summary>
    protected static CWPFLanguageResourceManager baseRm
    {
      get { return m_rm; }
    }

    /// <summary>True: "local" means the communication server inside this process, not one reached over TCP.</summary>
    protected bool useInProcessLocalServer { get; set; }

    public IRemoteClientConnection remoteClientConnection
    {
      get { return m_remoteClientConnection; }
    }

    public virtual string language
    {
      get { return m_strLanguage; }
      set
      {
        m_strLanguage = value;
        m_rm.setLanguage(value);
        if (m_remoteClientConnection != null)
          m_remoteClientConnection.language = value;
      }
    }

    #region what each plug-in gives

    /// <summary>Sets a new connection up: SCM type, the saved connection, further parameters.</summary>
    protected abstract void setupConnection();

    public abstract string getParameterErrorEnumText(RWParameterErrorEnum a_error);
    public abstract bool hasConnectionDialog { get; }
    public abstract string connectionDialogName { get; }
    public abstract bool hasAddressingDialog { get; }
    public abstract string addressingDialogName { get; }
    public abstract string[] otherDialogNames { get; }
    public abstract void showConnectionDialog();

    /// <summary>Without an addressing dialog the address stays as it is.</summary>
    public virtual string showAddressingDialog(string a_strCurrentAddress)
    {
      return a_strCurrentAddress;
    }

    /// <summary>Shows the other device dialog with that index of otherDialogNames (none by default).</summary>
    public virtual void showOtherDeviceDialog(int a_nIndex)
    {
      throw new ArgumentOutOfRangeException("a_nIndex", a_nIndex, "There is no other device dialog with this index.");
    }

    #endregion

    #region communication parameters

    /// <summary>Passes the parameters on to the connection; given before it exists, they follow when it is made.</summary>
    public virtual void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
    {
      foreach (KeyValuePair<string, string> parameter in a_communicationParameters)
        m_communicationParameters[parameter.Key] = parameter.Value;

      if (m_remoteClientConnection != null)
        m_remoteClientConnection.setCommunicationParameters(a_communicationParameters);
    }

    public string getCommunicationParameter(string a_strParameterName)
    {
      if (m_remoteClientConnection != null)
        return m_remoteClientConnection.getCommunicationParameter(a_strParameterName);

      string strValue;
      return m_communicationParameters.TryGetValue(a_strParameterName, out strValue) ? strValue : null;
    }

    public IList<string> getCommunicationParameterNames()
    {
      if (m_remoteClientConnection != null)
        return m_remoteClientConnection.getCommunicationParameterNames();
      return new List<string>(m_communicationParameters.Keys);
    }

    /// <summary>
    /// The text of a parameter's error; a generic error, and an error the plug-in has no text for (e.g. illegalArgument:
    /// a command the device refused), bring their own text: an error never gives an empty text (the callers count by it).
    /// </summary>
    public string getParameterErrorText(CReadWriteParameter a_readWriteParameter)
    {
      if (a_readWriteParameter.error.errorEnum == RWParameterErrorEnum.GENERIC_ERROR && !string.IsNullOrEmpty(a_readWriteParameter.error.errorText))
        return a_readWriteParameter.error.errorText;
      string strText = getParameterErrorEnumText(a_readWriteParameter.error.errorEnum);
      if (strText == "" && a_readWriteParameter.error.hasError)
        return string.IsNullOrEmpty(a_readWriteParameter.error.errorText) ? a_readWriteParameter.error.errorEnum.ToString() : a_readWriteParameter.error.errorText;
      return strText;
    }

    #endregion

    #region server connection

    public string serverDialogName
    {
      get { return m_rm.getString("CServerForm"); }
    }

    public void showServerDialog(bool a_bShowAlways)
    {
      showServerDialog(a_bShowAlways, null);
    }

    /// <summary>
    /// Connects to the communication server. The dialog is shown when asked for, or when the plug-in has no
    /// in-process server and no server was chosen before; else the last choice (or the in-process server) is
    /// taken. Already connected and not asked: nothing happens. a_strLocalStartReg names the local server's
    /// start information; a server reached as "local" over TCP must already run.
    /// </summary>
    public void showServerDialog(bool a_bShowAlways, string a_strLocalStartReg)
    {
      if (!a_bShowAlways && m_remoteClientConnection != null && m_remoteClientConnection.isServerConnected)
        return;

      string strAddress = loadStringParam(SERVER_SECTION, "ServerAddress", DEFAULT_SERVER_ADDRESS);
      int nPort;
      if (!int.TryParse(loadStringParam(SERVER_SECTION, "ServerPort", DEFAULT_SERVER_PORT.ToString()), out nPort))
        nPort = DEFAULT_SERVER_PORT;
      // The choice is kept as the name of the dialog's connection method ("local" or "tcpip").
      string strMethod = loadStringParam(SERVER_SECTION, "ServerConnectionMethod", null);
      bool bHasChoice = strMethod == "local" || strMethod == "tcpip";
      bool bLocal = strMethod != "tcpip";

      if (a_bShowAlways || (!bHasChoice && !useInProcessLocalServer))
      {
        if (askForServer(ref bLocal, ref strAddress, ref nPort))
        {
          saveStringParam(SERVER_SECTION, "ServerConnectionMethod", bLocal ? "local" : "tcpip");
          saveStringParam(SERVER_SECTION, "ServerAddress", strAddress);
          saveStringParam(SERVER_SECTION, "ServerPort", nPort.ToString());
        }
        else if (m_remoteClientConnection != null)
        {
          // Cancelled: the connection there is stays.
          return;
        }
      }

      connectToServer(bLocal, strAddress, nPort);
    }

    /// <summary>The server dialog with the given choice; true when the user confirmed (the choice is then updated).</summary>
    private bool askForServer(ref bool a_bLocal, ref string a_strAddress, ref int a_nPort)
    {
      CServerDlg dialog = new CServerDlg(m_rm);
      dialog.connectionMethod = a_bLocal ? CServerDlg.TConnectionMethod.local : CServerDlg.TConnectionMethod.tcpip;
      dialog.serverAddress = a_strAddress;
      dialog.serverPort = a_nPort;
      if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
        dialog.Owner = Application.Current.MainWindow;
      if (dialog.ShowDialog() != true)
        return false;

      a_bLocal = dialog.connectionMethod == CServerDlg.TConnectionMethod.local;
      a_strAddress = dialog.serverAddress;
      a_nPort = dialog.serverPort;
      return true;
    }

    /// <summary>Makes the connection for the chosen server ("local" or an address and port) and sets it up.</summary>
    protected void connectToServer(bool a_bLocal, string a_strAddress, int a_nPort)
    {
      IRemoteClientConnection connection;
      if (a_bLocal && useInProcessLocalServer)
      {
        connection = new CDirectConnectionWrapper();
        connection.connectToServer(null);
      }
      else
      {
        string strAddress = a_bLocal ? DEFAULT_SERVER_ADDRESS : a_strAddress;
        CTCPClientConnection tcpConnection = new CTCPClientConnection();
        // The client takes the address, the plain port and the port for secured connections (not used).
        tcpConnection.connectToServer(new object[] { strAddress, a_nPort, a_nPort });
        connection = tcpConnection;
      }

      releaseConnection();
      m_remoteClientConnection = connection;
      m_remoteClientConnection.language = m_strLanguage;
      setupConnection();
      if (m_communicationParameters.Count > 0)
        m_remoteClientConnection.setCommunicationParameters(new SortedList<string, string>(m_communicationParameters));
    }

    private void releaseConnection()
    {
      if (m_remoteClientConnection == null)
        return;

      if (m_remoteClientConnection.isServerConnected)
        m_remoteClientConnection.disconnectFromServer();
      if (m_remoteClientConnection is CDirectConnectionWrapper)
        ((CDirectConnectionWrapper)m_remoteClientConnection).Dispose();
      else if (m_remoteClientConnection is IDisposable)
        ((IDisposable)m_remoteClientConnection).Dispose();
      m_remoteClientConnection = null;
    }

    #endregion

    #region connection dialogs

    /// <summary>The connection dialog that asks the connection for its possible connections itself.</summary>
    protected void showConnectionDialog(bool a_bDetectAvailable, string[] a_strBaudRates, int a_nBaudRateIndex, CIPSettings a_ipSettings)
    {
      CCOMConnectionDlg dialog = new CCOMConnectionDlg(m_remoteClientConnection, m_rm, a_bDetectAvailable, a_strBaudRates, a_nBaudRateIndex, a_ipSettings);
      showDialog(dialog);
    }

    /// <summary>The connection dialog for the given connections (the first a_nShowCount are listed).</summary>
    protected void showCOMConnectionDialog(string[] a_strConnections, string[] a_strConnectionDisplayNames, int a_nShowCount, bool a_bDetectAvailable, string[] a_strBaudRates, int a_nBaudRateIndex, CIPSettings a_ipSettings)
    {
      CCOMConnectionDlg dialog = new CCOMConnectionDlg(m_remoteClientConnection, m_rm, a_strConnections, a_strConnectionDisplayNames, a_nShowCount, a_bDetectAvailable, a_strBaudRates, a_nBaudRateIndex, a_ipSettings);
      showDialog(dialog);
    }

    private static void showDialog(Window a_dialog)
    {
      if (Application.Current != null && Application.Current.MainWindow != null && Application.Current.MainWindow.IsLoaded)
      {
        a_dialog.Owner = Application.Current.MainWindow;
        a_dialog.Icon = Application.Current.MainWindow.Icon;
      }
      a_dialog.ShowDialog();
    }

    #endregion

    #region saved settings

    protected void saveStringParam(string a_strSection, string a_strKey, string a_strValue)
    {
      RegistryKey key = Registry.CurrentUser.CreateSubKey(REGISTRY_ROOT + "\\" + a_strSection);
      try
      {
        key.SetValue(a_strKey, a_strValue ?? "");
      }
      finally
      {
        key.Close();
      }
    }

    protected string loadStringParam(string a_strSection, string a_strKey, string a_strDefault)
    {
      RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_ROOT + "\\" + a_strSection);
      if (key == null)
        return a_strDefault;
      try
      {
        object value = key.GetValue(a_strKey);
        return value == null ? a_strDefault : value.ToString();
      }
      finally
      {
        key.Close();
      }
    }

    /// <summary>A list value (REG_MULTI_SZ); a single string is a list of one; none gives an empty list.</summary>
    protected string[] loadMultiStringParam(string a_strSection, string a_strKey)
    {
      RegistryKey key = Registry.CurrentUser.OpenSubKey(REGISTRY_ROOT + "\\" + a_strSection);
      if (key == null)
        return new string[0];
      try
      {
        object value = key.GetValue(a_strKey);
        if (value is string[])
          return (string[])value;
        if (value is string && (string)value != "")
          return new[] { (string)value };
        return new string[0];
      }
      finally
      {
        key.Close();
      }
    }

    #endregion

    public virtual void Dispose()
    {
      releaseConnection();
    }
  }
}
