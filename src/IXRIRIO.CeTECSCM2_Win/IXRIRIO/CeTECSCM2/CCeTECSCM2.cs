/*
 * Adapts a CeTEC device object to the ISCM interface and wraps one CCeTEC instance that is created
 * with each adapter. connectToDevice and disconnectFromDevice record the open link in a flag, and
 * isDeviceConnected reports that flag. The async read and write entry points pack their arguments
 * into an object array and queue it to the thread pool. The worker methods unpack the array, give
 * the progress callback one chance to cancel, and then hand the parameter list to the CeTEC
 * object. getPossibleConnections enumerates FTDI devices through P/Invoke and turns the matching
 * ones into connection names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using IXRIRIO.GenericSCM2;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CeTEC;
using Microsoft.Win32;


namespace IXRIRIO.CeTECSCM2
{
  public class CCeTECSCM2 : ISCM, IDisposable
  {
    public CCeTECSCM2()
    {
      System.Diagnostics.Trace.WriteLine("CCeTECSCM2::CCeTECSCM2()");
    }

    internal CeTEC.CCeTEC CeTEC
    {
      get { return m_CeTEC; }
    }

    public string moduleName
    { 
      get { return "CeTECSCM2"; }
    }

    /// <summary>
    /// The flag is set only after openConnection returns, so if opening throws, the adapter still
    /// reports itself disconnected.
    /// </summary>
    public void connectToDevice()
    {
      System.Diagnostics.Trace.WriteLine("CeTECSCM2::connectToDevice()");
      CeTEC.openConnection();
      m_bConnected = true;
    }

    /// <summary>
    /// The flag guards the close, so calling this twice, or before connecting, does not call
    /// closeConnection a second time.
    /// </summary>
    public void disconnectFromDevice()
    {
      System.Diagnostics.Trace.WriteLine("CeTECSCM2::disconnectFromDevice()");
      if (m_bConnected)
      {
        CeTEC.closeConnection();
        m_bConnected = false;
      }
    }

    public string connection 
    { 
      // The language setter has no effect; its getter always returns a fixed value.
      set { CeTEC.connection = value; }
      get { return CeTEC.connection; } 
    }
    public string connectionDisplayName
    {
      get { return connection; }
    }
    public string language
    {
      set {  }
      get { return "eng"; }
    }
    public ILogging log
    {
      set { m_log = value; }
      get { return m_log; }
    }
    
    
    public void readParametersFromDeviceAsync(string a_strActionName, 
                                              IList<CReadWriteParameter> a_ParameterList,
                                              ProgressDelegate a_progressDelegate)
    {
      // The array order (action name, list, delegate) must match the casts in readAsync. The call
      // returns at once, and the work runs later on a pool thread.
      ThreadPool.QueueUserWorkItem(readAsync, new object[] { a_strActionName, a_ParameterList, a_progressDelegate });
    }

    public void writeParametersToDeviceAsync(string a_strActionName,
                                             IList<CReadWriteParameter> a_ParameterList,
                                             ProgressDelegate a_progressDelegate)
    {
      // Uses the same positional packing as the read path, and writeAsync unpacks it by index.
      ThreadPool.QueueUserWorkItem(writeAsync, new object[] { a_strActionName, a_ParameterList, a_progressDelegate });
    }

    public void readParametersCyclic(IList<CReadWriteParameter> a_ParameterList)
    {

    }

    public bool isDeviceConnected()
    {
      if (!m_bConnected)
      {
        return false;
      }

      return true;
    }

    public IList<CConnectionInfo> getPossibleConnections()
    {
      System.Diagnostics.Trace.WriteLine("CCeTECSCM2::getPossibleConnections()");

      // get list of com ports
      System.Collections.Generic.List<String> comports = new System.Collections.Generic.List<string>();
      
      RegistryKey key = Registry.LocalMachine.OpenSubKey("HARDWARE\\DEVICEMAP\\SERIALCOMM");
      // These 256 names are only a starting list and are replaced further down.
      for (int i = 0; i < 256; i++)// 256 --> maximum 256 ftdi devices
      {
        comports.Add("USB" + i.ToString());
      }

      try
      {
        System.Collections.Generic.List<String> strSerials = new System.Collections.Generic.List<string>();

   
        // get serial of all connected ftdi devices
        try
        {
          uint numDevs = 0;
          int t = 0;
          // FT_CreateDeviceInfoList fills numDevs with the count of attached FTDI devices, and the
          // loop then reads details for each index below that count.
          CFT232RPInvoke.FT_STATUS ftStatus = CFT232RPInvoke.FT_CreateDeviceInfoList(ref numDevs);
          if (ftStatus == CFT232RPInvoke.FT_STATUS.FT_OK)
          {
            for (uint i = 0; i < numDevs; i++)
            {
              // structure to is for the FTDI identifiers
              System.Text.StringBuilder ftSerialNumber = new StringBuilder(128);
              uint ftFlags = 0;
              uint ftType = 0;
              uint ftID = 0;
              uint ftLocId = 0;
              IntPtr ftHandle = IntPtr.Zero;
              StringBuilder ftDescription = new StringBuilder(128);               

              // read the identifiers!
              ftStatus = CFT232RPInvoke.FT_GetDeviceInfoDetail(i, ref ftFlags, ref ftType, ref ftLocId, ref ftID, ftDescription, ftSerialNumber, ref ftHandle);
              if (ftStatus == CFT232RPInvoke.FT_STATUS.FT_OK)
              {
                // The serial number is upper-cased before the comparison, so the match ignores
                // case.
                if (ftSerialNumber.ToString().ToUpper() == "IXRIRIO GSM USB DEVICE")
                {
                  // Names are numbered by match order, not by device index. For example, if
                  // devices 1 and 2 match and device 0 does not, they become USB0 and USB1.
                  strSerials.Add("USB" + t.ToString());
                  t++;
                }
              }              
            }
          }
        }
        catch (Exception e)
        {
          addLogLine("getPossibleConnection Exception with FTDI Devices: " + e.ToString(), 0);
        }
        
        // This runs even when the FTDI calls threw, because that exception is caught above. The
        // result therefore holds only matched devices and is empty when none matched.
        comports.Clear();
        foreach (String str in strSerials)
        {
          comports.Add(str);
        }

      }
      catch (Exception e)
      {
        addLogLine("getPossibleConnection Exception: " + e.ToString(), 0);
      }
      
      // Each name becomes a connection entry with a null second argument.
      return comports.Select(s => new CConnectionInfo(s, null)).ToList();
    }

    

    internal void addLogLine(string a_strMessage,
                             int    a_nPriority)
    {

    }


    public void setCommunicationParameter(string a_strParameterName,
      string a_strParameterValue)
    {
      System.Diagnostics.Trace.WriteLine("CCeTECSCM2::setCommunicationParameter()");
    }

    public string getCommunicationParameter(string a_strParameterName)
    {
      System.Diagnostics.Trace.WriteLine("CCeTECSCM2::getCommunicationParameter()");

      return "";
    }

    public IList<String> getCommunicationParameterNames()
    {
      return new string[0];
    }

    public bool isCommunicationParameterSetCompatible(SortedList<string, string> a_ParameterSet)
    {
      System.Diagnostics.Trace.WriteLine("CCeTECSCM2::isCommunicationParameterSetCompatible()");

      return false;
    }
   
    /// <summary>
    /// Only IPCONFIG is accepted, and any other item name throws.
    /// </summary>
    private void writeItem(string a_strItem, string a_strData)
    {
      switch (a_strItem)
      {
        case "IPCONFIG":
          break;
        default:
          throw new Exception("Unknown item");
      }
    }

    private void readItem(string a_strItem, out string a_pData)
    {
      // The out parameter is assigned first so that it is set even on the throwing path.
      a_pData = "";
      switch (a_strItem)
      {
        case "IPCONFIG":
          a_pData = "203.0.113.89";
          break;
        default:
          throw new Exception("Unknown item.");
      }
    }

    /// <summary>
    /// Runs on a thread-pool thread, so the progress delegate is called from that thread, and
    /// exceptions raised here are not caught in this method.
    /// </summary>
    private void readAsync(object a_state)
    {
      object[] parameterArray = (object[])a_state;

      string a_strActionName = (string)parameterArray[0];
      IList<CReadWriteParameter> a_ParameterList = (IList<CReadWriteParameter>)parameterArray[1];
      ProgressDelegate a_progressDelegate = (ProgressDelegate)parameterArray[2];

      if (a_progressDelegate != null)
      {
        CProgressEventArgs e = new CProgressEventArgs();
        e.actionName = a_strActionName;
        a_progressDelegate(this, e);

        // The callback is invoked once before any device access, and setting cancel at that point
        // skips the read entirely. Without a delegate, the read always starts.
        if (e.cancel)
        {
          return;
        }
      }
      CeTEC.readParametersFromDevice(a_ParameterList, false, a_progressDelegate, a_strActionName);
    }

    /// <summary>
    /// Mirrors readAsync, with the same unpacking and the same single cancel check before anything
    /// is written.
    /// </summary>
    private void writeAsync(object a_state)
    {
      object[] parameterArray = (object[])a_state;

      string a_strActionName = (string)parameterArray[0];
      IList<CReadWriteParameter> a_ParameterList = (IList<CReadWriteParameter>)parameterArray[1];
      ProgressDelegate a_progressDelegate = (ProgressDelegate)parameterArray[2];

      if (a_progressDelegate != null)
      {
        CProgressEventArgs e = new CProgressEventArgs();
        e.actionName = a_strActionName;
        a_progressDelegate(this, e);

        if (e.cancel)
        {
          return;
        }
      }
      // determine if this was isCommunicationParameterWithCommandToUpdateSet or isCommunicationParameterWithCommandToUpdateSet - if so, use writeParametersToDevice, which does the update, otherwise take the optimzed one
      if (CeTEC.isCommandToUpdate(a_ParameterList))
      { 
        // Both write paths receive the same delegate and action name, so progress reporting
        // continues either way.
        CeTEC.writeParametersToDevice(a_ParameterList, a_progressDelegate, a_strActionName);
      }
      else
      {
        CeTEC.writeParametersToDeviceWithOptimization(a_ParameterList, a_progressDelegate, a_strActionName);
      }
    }

    public void Dispose()
    {
    }
    

    /// <summary>
    /// There is one CCeTEC per adapter, created by the field initializer, so the CeTEC property
    /// never returns null.
    /// </summary>
    private CeTEC.CCeTEC m_CeTEC = new CCeTEC();
    /// <summary>
    /// Starts false and changes only in connectToDevice and disconnectFromDevice.
    /// </summary>
    private bool m_bConnected = false;
    private ILogging m_log;
  }
}
