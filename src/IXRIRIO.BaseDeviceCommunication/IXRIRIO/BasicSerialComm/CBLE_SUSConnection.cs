using IXRIRIO.BasicSerialComm.BLE;
using IXRIRIO.BaseInterfacesAndTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace IXRIRIO.BasicSerialComm
{
  /// <summary>
  /// Serial Connection via Bluetooth Low Energy (BLE)
  /// This serial connection uses the BLE addresses of the devices for the connection establishment.
  /// 
  /// To select this connection type the connection parameter starts with "BLE_SUS:" followed by the BLE address.
  /// </summary>
  public class CBLE_SUSConnection : CSerialConnection, IDisposable
  {
    /// <summary>
    /// Used BLE scan implementation. Use this property to set the appropriate scanner implementation.
    /// </summary>
    public static IBLEScanner BLEScanner { get; set; }
    /// <summary>
    /// Scan time for BLE devices
    /// </summary>
    private static readonly TimeSpan BLE_SCAN_TIME = TimeSpan.FromSeconds(3);

    /// <summary>
    /// Connection header for BLE addresses
    /// </summary>
    public const string CONNECTION_HEADER = "BLE_SUS:";
    /// <summary>
    /// Maximum packet size of a BLE Characteristic write
    /// </summary>
    const int BLUETOOTH_LE_PACKET_SIZE = 20;

    /// <summary>
    /// BLE has no baud rate to apply, so a baud change never needs a reopen; the base class is also
    /// given false.
    /// </summary>
    public override bool isReopenRequired
    { get { return false; } }

    private IBLEDevice m_bleDevice;

    /// <summary>
    /// Milliseconds; it is the base of getReadTimeout, not the full read limit.
    /// </summary>
    private int m_nTimeout = 1500;

    // BLE Notify Event on response (TX)
    private AutoResetEvent m_receivedEvent = new AutoResetEvent(false);

    // This buffer is used for BLE notifications. Since incoming data can be fragmented this buffer is used to remember the data not yet processed. 
    private List<byte> m_receiveBuffer = new List<byte>();

    public CBLE_SUSConnection(ISerialProtocol a_SerialProtocol) : base(a_SerialProtocol, false)
    {

    }

    /// <summary>
    /// The connection string must start with CONNECTION_HEADER; the prefix is cut by length only
    /// and not checked. BLEScanner must be set before opening.
    /// </summary>
    protected override void openConnectionInternal()
    {
      var connectionString = m_SerialProtocol.connection;
      var bleAddress = connectionString.Substring(CONNECTION_HEADER.Length);
      m_bleDevice = BLEScanner.getDeviceFromBLEAddress(bleAddress);

      // The handler is attached before open and notify registration so that no early notification
      // is lost.
      m_bleDevice.characteristicNotify += dataReceived;
      m_bleDevice.open();
      m_bleDevice.registerCharacteristicNotify(CBLEServices.SUS_UUID, CBLECharacteristics.SUS_RX_UUID, false);
    }

    /// <summary>
    /// Unregistering may fail on a lost link; it is swallowed so close and buffer clearing still
    /// happen.
    /// </summary>
    protected override void closeConnectionInternal()
    {
      try
      {
        m_bleDevice.unregisterCharacteristicNotify(CBLEServices.SUS_UUID, CBLECharacteristics.SUS_RX_UUID);
      }
      catch (Exception)
      {
      }
      m_bleDevice.close();
      m_bleDevice = null;
      // Clears leftover bytes so a later open never sees data from this session.
      lock (m_receiveBuffer)
        m_receiveBuffer.Clear();
    }

    public override void setTimeout(int a_nTimeout)
    {
      m_nTimeout = a_nTimeout;
    }

    /// <summary>
    /// Drops only buffered bytes; bytes still arriving after this call are kept.
    /// </summary>
    public override bool clearCommunication()
    {
      lock (m_receiveBuffer)
        m_receiveBuffer.Clear();
      return true;
    }

    /// <summary>
    /// Returns false on the first failed chunk; chunks already written are not undone. An empty
    /// array sends nothing and returns true.
    /// </summary>
    public override bool sendData(byte[] a_nData)
    {
      try
      {
        // The data is split into chunks of BLUETOOTH_LE_PACKET_SIZE bytes, each written separately.
        int count = 0;
        while (count < a_nData.Length)
        {
          // For example, 45 bytes go out as 20, 20 and 5.
          int slice = Math.Min(BLUETOOTH_LE_PACKET_SIZE, a_nData.Length - count);
          var sliceBytes = new ArraySegment<byte>(a_nData, count, slice);
          if (!m_bleDevice.writeCharacteristic(CBLEServices.SUS_UUID, CBLECharacteristics.SUS_TX_UUID, sliceBytes.ToArray()))
            return false;

          count += slice;
        }
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// For example, a timeout of 1500 and 45 bytes gives 1500 + 100*2 + 3500 = 5200 ms, using
    /// integer division.
    /// </summary>
    private int getReadTimeout(int a_nCount) =>
      // Since BLE has no native baud rate transport tuning we need to add extra timeout for incoming data via BLE.
      // The read time depends on the delay between two connection events. We need to consider how 
      // many connection events are needed to transport the data.
      m_nTimeout + 100/*ms*/ * (a_nCount / BLUETOOTH_LE_PACKET_SIZE) + 3500/*max sampling time + software latency*/;

    /// <summary>
    /// Handles incoming notified BLE data
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="a_args"></param>
    private void dataReceived(object sender, CNotifyEventArgs a_args)
    {
      // Notifications from other characteristics on the same device are ignored.
      if (a_args.characteristicUUID != CBLECharacteristics.SUS_RX_UUID || a_args.serviceUUID != CBLEServices.SUS_UUID)
        return;

      lock (m_receiveBuffer)
        m_receiveBuffer.AddRange(a_args.bytesValue);
      // Wakes a waiting receiveData early instead of letting its 100 ms poll run out.
      m_receivedEvent.Set();
    }

    /// <summary>
    /// Blocks until exactly a_nCount bytes are copied or the timeout passes; extra bytes stay
    /// buffered for the next call.
    /// </summary>
    public override bool receiveData(byte[] a_nArray, uint a_nCount)
    {
      var start = DateTime.Now;
      int count = 0;
      while (count < a_nCount)
      {
        // This Count is read outside the lock; it only decides whether to wait, and the lock below
        // rechecks it.
        if (m_receiveBuffer.Count == 0)
          m_receivedEvent.WaitOne(100);

        // Checked before copying, so data that arrives right at the limit still counts as a
        // failure.
        if ((DateTime.Now - start).TotalMilliseconds > getReadTimeout((int)a_nCount))
        {
          m_SerialProtocol.onMonitorTimeout();
          m_SerialProtocol.addLogLine("receiveData from device FAILED !", 1);
          return false;
        }

        lock (m_receiveBuffer)
        {
          if (m_receiveBuffer.Count > 0)
          {
            var rest = (int)a_nCount - count;
            if (m_receiveBuffer.Count <= rest)
            {
              m_receiveBuffer.CopyTo(a_nArray, count);
              count += m_receiveBuffer.Count;
              m_receiveBuffer.Clear();
            }
            else
            {
              m_receiveBuffer.CopyTo(0, a_nArray, count, rest);
              count += rest;
              m_receiveBuffer.RemoveRange(0, rest);
            }
          }
        }
      }
      return true;
    }

    /// <summary>
    /// Detect SUS communication devices
    /// </summary>
    /// <returns>Communication device infos collection</returns>
    public static IEnumerable<CConnectionInfo> detectSUSDevices()
    {
      // Replaced on every scan, so display names come only from the latest scan.
      m_lastScannedInfos = new List<CConnectionInfo>();
      // Blocks on the async scan for about BLE_SCAN_TIME.
      var discovered = BLEScanner.getDevicesAsync(BLE_SCAN_TIME);
      foreach (var bleDevice in discovered.Result)
        m_lastScannedInfos.Add(new CConnectionInfo(CONNECTION_HEADER + bleDevice.bleAddress, bleDevice.name));
      return m_lastScannedInfos;
    }

    // Returns the display name of a connection from the last scan results.
    public static string getConnectionDisplayName(string a_strConnection)
    {
      foreach (var info in m_lastScannedInfos)
      {
        if (info.connectionString == a_strConnection)
          return info.connectionDisplayName;
      }
      // Unknown or never-scanned connections use their connection string as the name.
      return a_strConnection;// return the connection string as display name.
    }

    // Scan results based: if someone needs the display name he needs to scan for BLE devices before.
    private static List<CConnectionInfo> m_lastScannedInfos = new List<CConnectionInfo>();

    public void Dispose()
    {
      if (m_bleDevice != null)
      {
        m_bleDevice = null;
      }
    }
  }
}
