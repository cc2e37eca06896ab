using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Diagnostics;
using System.IO;
using IXRIRIO.GenericSCM2;
// Additional includes for classes needed for this SCM
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.HART;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.HARTSCM2
{
/// <summary>
/// Implementation of a communication layer for HART communication.
/// </summary>
  public class CHARTSCM2 : ISCM, IDisposable
  {
    /// <summary>
    /// Reserved parameter ids. They are handled directly on the calling thread and never go to the
    /// device.
    /// </summary>
    private static readonly string BUSSCAN_WRITE_COMMAND = "$$BUSSCAN";
    private static readonly string BUSSCAN_READ_COMMAND = "$$BUSSCAN_RESULT";

    /// <summary>
    /// Constructor of the communication layer class.
    /// </summary>
    public CHARTSCM2()
    {
      Trace.WriteLine("CHARTSCM2::CHARTSCM2()");

      m_cycleThread = new CHARTCyclicThread(this);
      m_readThread = new CHARTReadThread(this);
      m_writeThread = new CHARTWriteThread(this);
      // All threads start paused in safePoint() until selectRunningThread() lets one of them run.
      m_readThread.startThread();
      m_writeThread.startThread();
      m_cycleThread.startThread();
    }

    /// <summary>
    ///  Call this method to start the HART monitor. Provided for debugging. 
    /// </summary>
    public void startHARTMonitor()
    {
      m_HART.startMonitor();
    }

    // Interface to HART to read and write parameters. It is used by the communication layer threads.
    internal IXRIRIO.HART.CHART HART { get { return m_HART; } }

    // Used internally before a command is written to HART. Checks if the communication is OK.
    // Returns an error if not connected.
    // Returns no error if connected. If the connection is not open, it is reestablished.
    // If connecting the first time to this device, the address is detected.
    internal TParameterErrorInfo preCommandAction()
    {
      // if not connected we cannot do anything
      if (!m_bConnected)
        return TParameterErrorInfo.NOT_CONNECTED;

      // While a bus scan runs, the port is the scan's and is not reopened here.
      if (m_busscan.isRunning)
        return TParameterErrorInfo.NOT_CONNECTED;

      // If unconnected or disconnected, try to reconnect.
      if (m_bConnected && !m_HART.isOpen)
        m_HART.openConnection();

      // If connecting for the first time, find the device of the address is missing.
      if (m_bFirstCommandPerConnection)
      {
        // An empty address means none was configured, so the device is looked for at polling
        // address 0. A set address skips detection.
        if (m_strAddress == "")
        {
          TParameterErrorInfo errorInfo = detectDevicePollingAtAddr0();
          if (errorInfo.hasError)
            return errorInfo;
        }

        // The flush runs once per connection, after any address detection, because detection turns
        // remote IO off.
        if (m_HART.useRemoteIO)
          m_HART.writeDelayedResponseFlushToRemoteIO();
      }
      // Cleared even when no detection was needed, so later commands skip this block until the
      // next connect.
      m_bFirstCommandPerConnection = false;

      // Detect the maximum command size for CEL channels on first command.
      if (m_bFirstCommandPerDevice && m_HART.enableCELOptimization && m_bAutoAdjustCELCommandSizes)
        detectMaxCELReadStructSize();
      // Cleared even when size detection was disabled, so turning auto-adjust on later has no
      // effect until the device, database or connection changes.
      m_bFirstCommandPerDevice = false;

      return TParameterErrorInfo.NO_ERROR;
    }

    // Test if the device responds on address zero. Needed to set the unique short address.
    private TParameterErrorInfo detectDevicePollingAtAddr0()
    {
      // always use this address
      m_HART.useShortAddressing = true;
      // Short address 0 is polled because the device long address is not known yet.
      m_HART.pollingAddress = 0;

      // always bypass remote IO
      m_HART.useRemoteIO = false;

      // poll device at address 0
      CReadWriteParameter expandedDeviceTypeParameter = new CReadWriteParameter();
      expandedDeviceTypeParameter.id = "$$COMMAND0_EXPANDED_DEVICE_TYPE";
      CReadWriteParameter deviceIdParameter = new CReadWriteParameter();
      deviceIdParameter.id = "$$COMMAND0_DEVICE_ID";
      m_HART.readParametersFromDevice(new CReadWriteParameter[] { expandedDeviceTypeParameter, deviceIdParameter }, false, null);

      // check if a device responded
      if (!expandedDeviceTypeParameter.error.hasError)
      {
        // The reported data is parsed as decimal. A non-numeric value throws out to the calling
        // thread, which records it as an error on the parameters.
        int nExpandedDeviceType = int.Parse(expandedDeviceTypeParameter.data);
        // A negative locked type, the default -1, accepts any device. A mismatch is reported as a
        // timeout, as if nothing had answered.
        if (m_nLockedExpandedDeviceType >= 0 && m_nLockedExpandedDeviceType != nExpandedDeviceType)
        {
          return TParameterErrorInfo.TIMEOUT;
        }
        // Builds the long address from four hex digits of the device type followed by the device
        // id as read. For example, type 0x1A2B and id "00C0FFEE" give "0x1a2b00C0FFEE".
        m_HART.setAddressString("0x" + nExpandedDeviceType.ToString("x4") + deviceIdParameter.data);
      }
      return expandedDeviceTypeParameter.error;
    }

    // Detect the size of commands accepted by the device.
    private void detectMaxCELReadStructSize()
    {
      if (m_HART.useRemoteIO)
      {
        // Remote IO gets smaller limits than a direct connection.
        m_HART.maxCELCommandSize = 48;
        m_HART.maxCELReadStructSize = 76;
      }
      else
      {
        m_HART.maxCELReadStructSize = 220;
        m_HART.maxCELCommandSize = 220;
      }
    }

    // Tell the remote IO to forget a delayed commands not yet transfered to the device.
    private void writeDelayedResponseFlush()
    {
      CReadWriteParameter flushDelayedResponseParameter = new CReadWriteParameter();
      flushDelayedResponseParameter.id = "$$COMMAND106_FLUSH_DELAYED_RESPONSE_ID";
      m_HART.writeParametersToDevice(new CReadWriteParameter[] { flushDelayedResponseParameter }, null);
    }

    #region ISCM members

    // Returns the module name.
    public string moduleName { get { return "HARTSCM2"; } }

    // Help function to compare file names without file extension.
    private bool compareFileNames(string a_strName1, string a_strName2)
    {
      if (String.IsNullOrEmpty(a_strName1))
        return String.IsNullOrEmpty(a_strName2);
      if (String.IsNullOrEmpty(a_strName2))
        return false;
      return Path.GetFileNameWithoutExtension(a_strName1).ToLowerInvariant() ==
             Path.GetFileNameWithoutExtension(a_strName2).ToLowerInvariant();
    }

    /// <summary>
    /// Connect SCM to a device.
    /// </summary>
    public void connectToDevice()
    {
      Trace.WriteLine("CHARTSCM2::connectToDevice()");

      // The database is reloaded only when the file name changes, ignoring folder, extension and
      // case. A reload counts as a new device.
      if (!compareFileNames(m_HART.databaseFileName, m_strDatabaseFileName))
      {
        // Only .xml database files are accepted. Any other extension throws before anything is
        // loaded.
        if (Path.GetExtension(m_strDatabaseFileName).ToLowerInvariant() != ".xml")
          throw new ArgumentException("Illegal file format for a HART database file.");
        string strFileName = m_strDatabaseFileName;
        m_HART.loadDatabase(strFileName);
        m_bFirstCommandPerDevice = true;
      }
      m_bFirstCommandPerConnection = true;

      // All threads are paused before the port is opened, so none of them can use it half-open.
      lock (this)
      {
        // While connected, this lock is held until each thread reaches a safe point.
        stopAllThreads();
        m_HART.openConnection();
        m_bConnected = true;
      }

      // start cyclic reading anyway
      selectRunningThreadAsync();
    }

    /// <summary>
    /// Disconnect SCM from a device.
    /// </summary>
    public void disconnectFromDevice()
    {
      Trace.WriteLine("CHARTSCM2::disconnectFromDevice()");

      // only disconnect if connecteded
      if (m_bConnected)
      {
        lock (this)
        {
          stopAllThreads();
          // close connection
          m_HART.closeConnection();
          m_bConnected = false;
        }
      }
    }

    /// <summary>
    /// Current connection string of the serial connection. Example port=COM1 baud=1200 parity=odd.
    /// </summary>
    public string connection
    {
      get
      { return m_HART.connection; }
      set
      {
        if (value != m_HART.connection)
        {
          m_HART.connection = value;
          // A new connection string counts as a new device, so the command sizes are detected
          // again on the next command.
          m_bFirstCommandPerDevice = true;
        }
      }
    }

    /// <summary>
    /// Sets the language for parameter display adjusting according to a language code.
    /// </summary>
    public string language
    {
      get
      { return m_HART.language; }
      set
      {
        m_HART.language = value;
      }
    }

    /// <summary>
    /// Sets the logging interface. This interface is set previously by the main application.
    /// </summary>
    public ILogging log
    {
      get
      { return m_HART.log; }
      set
      {
        m_HART.log = value;
      }
    }

    /// <summary>
    /// The name of the connection to be displayed in the IXRIRIO communication parameter dialog.
    /// </summary>
    public string connectionDisplayName
    {
      get
      {
        return CHART.provider.getConnectionDisplayName(connection);
      }
    }

    /// <summary>
    /// Reads the values from a list of parameters.
    /// </summary>
    /// <param name="a_strActionName">The action name that is displayed by the IXRIRIO framework if this action is slow.</param>
    /// <param name="a_ParameterList">The parameter list. The given list can be modified in place.</param>
    /// <param name="a_progressDelegate">A delegate that is called from time to time while reading the parameters. Useful to implement an abort operation of the read operation.</param>
    public void readParametersFromDeviceAsync(string a_strActionName, IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate)
    {
      Trace.WriteLine("CHARTSCM2::readParametersFromDeviceAsync()");

      // A single bus scan result request is answered at once from the current scan and never
      // queued.
      if (a_ParameterList.Count == 1 && a_ParameterList[0].id == BUSSCAN_READ_COMMAND)
      {
        CBusScanResult scanresult = m_busscan.getCurrentResult();
        IXRIRIO.TurboDataSet.CTurboDataSet turbodataset = scanresult.createTurboDataSet();
        StringBuilder sb = new StringBuilder();
        StringWriter sw = new StringWriter(sb);
        // The result is serialized as XML into the parameter data.
        turbodataset.saveXml(sw);
        sw.Close();
        a_ParameterList[0].data = sb.ToString();
        a_ParameterList[0].error = TParameterErrorInfo.NO_ERROR;
        a_ParameterList[0].timeStamp = CPerformanceCounter.getAbsoluteMS();
      }
      else
      {
        m_readThread.readParametersFromDevice(a_strActionName, a_ParameterList, a_progressDelegate);
        // Selection runs on the thread pool because it blocks until the running thread reaches a
        // safe point.
        selectRunningThreadAsync();
      }
    }

    /// <summary>
    /// Writes the values of a list of parameters
    /// </summary>
    /// <param name="a_strActionName">The action name that is displayed by the IXRIRIO framework if this action is slow.</param>
    /// <param name="a_ParameterList">The parameter list. The given list can be modified in place.</param>
    /// <param name="a_progressDelegate">A delegate that is called from time to time while writing the parameters. Useful to implement an abort operation of the read operation.</param>
    public void writeParametersToDeviceAsync(string a_strActionName, IList<CReadWriteParameter> a_ParameterList, ProgressDelegate a_progressDelegate)
    {
      Trace.WriteLine("CHARTSCM2::writeParametersToDeviceAsync()");
      if (a_ParameterList.Count == 1 && a_ParameterList[0].id == BUSSCAN_WRITE_COMMAND)
      {
        try
        {
          // The data value "1" starts a scan. Any other value stops it.
          if (a_ParameterList[0].data == "1")
            startBusScan();
          else
            stopBusScan();
          a_ParameterList[0].error = TParameterErrorInfo.NO_ERROR;
          a_ParameterList[0].timeStamp = CPerformanceCounter.getAbsoluteMS();
        }
        catch (Exception exception)
        {
          a_ParameterList[0].error = new TParameterErrorInfo() { errorEnum = RWParameterErrorEnum.GENERIC_ERROR, errorText = exception.Message };
          a_ParameterList[0].timeStamp = CPerformanceCounter.getAbsoluteMS();
        }
      }
      else
      {
        m_writeThread.writeParametersToDeviceAsync(a_strActionName, a_ParameterList, a_progressDelegate);
        selectRunningThreadAsync();
      }
    }

    // Helper function to start the bus scan.
    private void startBusScan()
    {
      // The device port is closed during the scan and reopened by stopBusScan() only if still
      // connected, or by the next command once the scan has ended. The threads are paused until
      // the scan holds the port.
      lock (this)
      {
        stopAllThreads();
        try
        {
          if (m_bConnected)
            m_HART.closeConnection();

          m_busscan.connection = m_HART.connection;
          m_busscan.start();
        }
        finally
        {
          selectRunningThreadAsync();
        }
      }
    }

    // Helper function to stop the bus scan.
    private void stopBusScan()
    {
      m_busscan.stop();

      lock (this)
      {
        stopAllThreads();
        if (m_bConnected)
          m_HART.openConnection();
      }
      selectRunningThreadAsync();
    }

    /// <summary>
    /// Called by IXRIRIO framework to request cyclic updating of a list of parameters.
    /// </summary>
    /// <param name="a_ParameterList">The parameter list. The given list can be modified in place.</param>
    public void readParametersCyclic(IList<CReadWriteParameter> a_ParameterList)
    {
      Trace.WriteLine("CHARTSCM2::readParametersCyclic()");
      m_cycleThread.readParametersCyclic(a_ParameterList);
      selectRunningThreadAsync();
    }

    // Called to check if the connection is alive.
    // Called in internal blocking mode.
    private bool isDeviceConnectedInternal(bool a_bWaitForSafePoint)
    {
      Trace.WriteLine("CHARTSCM2::isDeviceConnectedInternal()");
      if (!m_bConnected)
        return false;

      // any other command that returns data within the receive timeout is ok
      if ((m_HART.lastAswerReceived + IS_CONNECTED_DIST) > DateTime.Now)
        return true;

      // Get fastest read command
      CReadWriteParameter parameter = new CReadWriteParameter();
      parameter.id = "$[Command:" + m_HART.fastestReadCommand.id + "]$"
                   + m_HART.fastestReadCommand.Struct.parameters[0].id;

      // With true, the probe goes through the read queue and waits its turn, so it does not clash
      // with a running thread.
      if (a_bWaitForSafePoint)
      {
        m_readThread.readParametersFromDevice(null, new CReadWriteParameter[] { parameter }, null);
        selectRunningThreadAsync();
      }
      else
      {
        m_HART.readParametersFromDevice(new CReadWriteParameter[] { parameter }, false, null);
      }

      // A timestamp of 0 means the probe has not finished yet. This poll has no limit and waits as
      // long as the read takes.
      while (parameter.timeStamp == 0)
        Thread.Sleep(20);

      // Only a timeout counts as lost. Other errors still mean the device answered.
      return (parameter.error.errorEnum != RWParameterErrorEnum.TIMEOUT);
    }

    /// <summary>
    /// Checks if a device is currently connected and usable.
    /// </summary>
    /// <returns>True if a device is connected. If the device is removed from the bus or if the connection is otherwise broken, the return value is false.
    /// This method is called frequently by the main application.</returns>
    public bool isDeviceConnected()
    {
      Trace.WriteLine("CHARTSCM2::isDeviceConnected()");
      return isDeviceConnectedInternal(true);
    }

    /// <summary>
    /// Returns a list of possible connection strings displaying most relavant general communication settings.
    /// </summary>
    /// <returns>The list of possible connections.</returns>
    public IList<CConnectionInfo> getPossibleConnections()
    {
      Trace.WriteLine("CHARTSCM2::getPossibleConnections()");

      List<CConnectionInfo> connections = new List<CConnectionInfo>();
      try
      {
        log.addLogLine("HARTSCM2", "Enum Ports...", 0);
        connections.AddRange(CHART.provider.getPossibleConnections());
      }
      catch (Exception exception)
      {
        addLogLine("getPossibleConnection Exception: " + exception.ToString(), 0);
        connections.Clear();
        // If the port listing fails, the list falls back to COM0 through COM15.
        for (int i = 0; i < 16; i++)
        {
          connections.Add(new CConnectionInfo("COM" + i.ToString(), (string)null));
        }
        connections.Sort();
      }

      return connections;
    }

    // Helper function to log a message.
    internal void addLogLine(string a_strMessage, int a_nPriority)
    {
      m_HART.log.addLogLine("HARTSCM", a_strMessage, a_nPriority);
    }

    /// <summary>
    /// Call this method only while disconnected to change individual communication settings.
    /// </summary>
    /// <param name="a_strParameterName">The setting you want to modify. If this is an unknown setting, the method does nothing.</param>
    /// <param name="a_strParameterValue">The value you want to set the setting to.</param>
    public void setCommunicationParameter(string a_strParameterName, string a_strParameterValue)
    {
      Trace.WriteLine("CHARTSCM2::setCommunicationParameter()");

      // Names are matched case-insensitively. Unknown names are ignored, and bad numbers throw
      // from the parse calls.
      switch (a_strParameterName.ToLowerInvariant())
      {
        case "baud":
          m_HART.baud = int.Parse(a_strParameterValue); break;
        case "address":
          if (a_strParameterValue != m_strAddress)
          {
            m_bFirstCommandPerDevice = true;
            m_strAddress = a_strParameterValue;
            // An empty address is stored but not passed on; the next connection then detects the
            // device at address 0.
            if (m_strAddress != "")
              m_HART.setAddressString(m_strAddress);
          }
          break;
        case "databasefilename":
          m_strDatabaseFileName = a_strParameterValue;
          break;
        case "maxbusyretries":
          m_HART.maxBusyRetries = int.Parse(a_strParameterValue);break;
        case "busywait":
          m_HART.busyWait = int.Parse(a_strParameterValue); break;
        case "maxerrorretries":
          m_HART.maxErrorRetries = int.Parse(a_strParameterValue);break;
        case "celhart":
          m_HART.enableCELOptimization = a_strParameterValue.ToLowerInvariant() == "true";break;
        case "maxcelreadstructsize":
          m_HART.maxCELReadStructSize = int.Parse(a_strParameterValue);break;
        case "maxcelcommandsize":
          m_HART.maxCELCommandSize = int.Parse(a_strParameterValue);break;
        case "autoadjustcelcommandsizes":
          m_bAutoAdjustCELCommandSizes = a_strParameterValue.ToLowerInvariant() == "true";break;
        case "additionalcommdbsearchpath":
          m_HART.additionalCommDBSearchPath = a_strParameterValue;break;
        case "lockedexpandeddevicetype":
        {
          // A "0x" prefix is parsed as hex, anything else as decimal. For example, "0x00FF" gives
          // 255.
          if (a_strParameterValue.StartsWith("0x"))
            m_nLockedExpandedDeviceType = Convert.ToInt32(a_strParameterValue,16);
          else
            m_nLockedExpandedDeviceType = int.Parse(a_strParameterValue);
          break;
        }
      }
    }

    /// <summary>
    /// Returns the current value of one communication settings.
    /// </summary>
    /// <param name="a_strParameterName">The name of the communication setting you want to query. </param>
    /// <returns>The current value of the specified communication parameter. If the name of the setting is unknown, the return value is an empty string.</returns>
    public string getCommunicationParameter(string a_strParameterName)
    {
      Trace.WriteLine("CHARTSCM2::getCommunicationParameter()");

      switch (a_strParameterName.ToLowerInvariant())
      {
        case "baud": return m_HART.baud.ToString();
        case "address": return m_strAddress;
        case "databasefilename": return m_strDatabaseFileName;
        case "maxerrorretries": return m_HART.maxErrorRetries.ToString();
        case "maxbusyretries": return m_HART.maxBusyRetries.ToString();
        case "busywait": return m_HART.busyWait.ToString();
        case "celhart": return m_HART.enableCELOptimization.ToString();
        case "maxcelreadstructsize": return m_HART.maxCELReadStructSize.ToString();
        case "maxcelcommandsize": return m_HART.maxCELCommandSize.ToString();
        case "autoadjustcelcommandsizes": return m_bAutoAdjustCELCommandSizes.ToString();
        case "additionalcommdbsearchpath": return m_HART.additionalCommDBSearchPath;
        // The default -1 formats as "0xffffffff".
        case "lockedexpandeddevicetype": return "0x" + m_nLockedExpandedDeviceType.ToString("x4");
      }

      return "";
    }

    /// <summary>
    /// Returns a list of all communication settings exposed through the setCommunicationParameter and getCommunicationParameter methods.
    /// </summary>
    /// <returns>A list of all supported communication settings.</returns>
    public IList<string> getCommunicationParameterNames()
    {
      return new string[] { 
        "baud", 
        "databasefilename",
        "maxerrorretries",
        "maxbusyretries",
        "busywait",
        "celhart",
        "address",
        "maxcelreadstructsize",
        "maxcelcommandsize",
        "additionalcommdbsearchpath",
        "autoadjustcelcommandsizes",
        "lockedexpandeddevicetype"
        };
    }

    /// <summary>
    /// Called internally by the IXRIRIO framework to find out if it is safe to use a communication parameter set that was stored in a file.
    /// </summary>
    /// <param name="a_ParameterSet">The communicaton parameters.</param>
    /// <returns>True, if the communication parameter set is compatible with the current SCM. Otherwise false.</returns>
    public bool isCommunicationParameterSetCompatible(SortedList<string, string> a_ParameterSet)
    {
      Trace.WriteLine("CHARTSCM2::isCommunicationParameterSetCompatible()");
      return false;
    }
    #endregion

    #region Implementation

    // spin up thread to do it
    private void selectRunningThreadAsync()
    {
      ThreadPool.QueueUserWorkItem(o => selectRunningThread());
    }

    // Alte oder neue parallele Threads: Wenn ein neuer Thread
    //   selectRunningThread() aufruft und den alten Thread starten will, während
    //   der neue Thread noch hängt, entsteht das Problem, wer zuerst startet. Besser
    //   es sind nie zwei Threads gleichzeitig aktivierbar. Wenn also ein Thread
    //   aktiviert wird, versuchen alle anderen beendet zu werden.
    private void stopAllThreads()
    {
      lock (this)
      {
        // Once Dispose() has cleared any thread, nothing is paused or selected again.
        if (m_writeThread == null)
          return;
        if (m_readThread == null)
          return;
        if (m_cycleThread == null)
          return;

        // Each call blocks until that thread reaches a safe point or is terminating.
        m_writeThread.allowRunning(false);
        m_readThread.allowRunning(false);
        m_cycleThread.allowRunning(false);
      }
    }

    /// <summary>
    /// Called internally by the IXRIRIO framework and the communication threads to coordinate parallel access to the device. Must not be called from the main thread.
    /// </summary>
    internal void selectRunningThread()
    {
      lock (this)
      {
        if (m_writeThread == null)
          return;
        if (m_readThread == null)
          return;
        if (m_cycleThread == null)
          return;

        // Pauses every thread first, so at most one ever runs. Priority is write, then read, then
        // cyclic.
        stopAllThreads();

        // process parameter write requests
        if (m_writeThread.hasWork)
        {
          m_writeThread.allowRunning(true);
        }
        // process parameter read requests
        else if (m_readThread.hasWork)
        {
          m_readThread.allowRunning(true);
        }
        // process cyclic reading of data
        else if (m_cycleThread.hasWork)
        {
          m_cycleThread.allowRunning(true);
        }
      }
    }

    /// <summary>
    /// Does a clean shutdown of all threads and the communication side.
    /// </summary>
    public void Dispose()
    {
      // Each thread is stopped under the lock but waited on outside it, because a thread ending at
      // a safe point calls selectRunningThread(), which takes the same lock.
      CMyBaseWorkerThread tempThread = null;
      lock (this)
      {
        if (m_readThread != null)
        {
          tempThread = m_readThread;
          tempThread.stopThread();
          m_readThread = null;
        }
      }
      if (tempThread != null)
      {
        tempThread.waitForTerminate();
        tempThread = null;
      }

      lock (this)
      {
        if (m_writeThread != null)
        {
          tempThread = m_writeThread;
          tempThread.stopThread();
          m_writeThread = null;
        }
      }
      if (tempThread != null)
      {
        tempThread.waitForTerminate();
        tempThread = null;
      }

      lock (this)
      {
        if (m_cycleThread != null)
        {
          tempThread = m_cycleThread;
          tempThread.stopThread();
          m_cycleThread = null;
        }
      }
      if (tempThread != null)
      {
        tempThread.waitForTerminate();
        tempThread = null;
      }

      // set stop flag in the communication monitor window
      m_HART.stopMonitor();
    }
    #endregion


    #region internal members

    /// <summary>
    /// Called internally by the IXRIRIO framework and communication threads at a safe point between two commands to send to the device.
    /// </summary>
    internal void doDelayOperationsAtSafePoint()
    {
    }

    #endregion

    #region private members

    private bool m_bFirstCommandPerConnection = false;
    private bool m_bConnected = false;
    private CHART m_HART = new CHART();
    private string m_strDatabaseFileName = "";
    /// <summary>
    /// Starts true, so the first command after construction runs size detection.
    /// </summary>
    private bool m_bFirstCommandPerDevice = true;
    private string m_strAddress = "";
    /// <summary>
    /// A value of -1 means no device type is locked.
    /// </summary>
    private int m_nLockedExpandedDeviceType = -1;
    private bool m_bAutoAdjustCELCommandSizes = false;

    // Constant for calculations in the isDeviceConnected() method.
    private readonly TimeSpan IS_CONNECTED_DIST = new TimeSpan(0, 0, 2);

    // The thread objects
    private CHARTWriteThread m_writeThread = null;
    private CHARTReadThread m_readThread = null;
    private CHARTCyclicThread m_cycleThread = null;

    CBusScan m_busscan = new CBusScan();


    #endregion
  }
}
