using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Linq;


namespace IXRIRIO.HART
{
   /// <summary>
   /// container class of bus scan results
   /// </summary>
   public class CBusScanResult : ICloneable
   {
      /// <summary>
      /// list with all scanned devices, as result from bus scanning process
      /// </summary>
      List<CDeviceInfo> m_devices = new List<CDeviceInfo>();


      /// <summary>
      /// constructor
      /// </summary>
      /// <param name="a_strConnection">connection name of this scan result</param>
      internal CBusScanResult(string a_strConnection)
      {
         // The connection is fixed at construction; progress and running state are set afterwards.
         connection = a_strConnection;
      }

      /// <summary>
      /// creates a clone of this instance
      /// </summary>
      /// <returns>shallow copy clone of this</returns>
      public object Clone()
      {
         // Shallow copy: the clone shares the device list, so devices added later appear in both.
         return this.MemberwiseClone();
      }

      /// <summary>
      /// current percentage of execution: 0..100
      /// </summary>
      public int progress { get; set; }

      /// <summary>
      /// the currently used connection
      /// </summary>
      public string connection { get; private set; }

      /// <summary>
      /// is busscanning still running or was it stopped
      /// </summary>
      public bool isRunning { get; set; }

      /// <summary>
      /// list with all scanned devices, as result from bus scanning process
      /// </summary>
      public IEnumerable<CDeviceInfo> devices
      {
         // Returns a copy, so callers can enumerate while the scan keeps adding devices.
         get { return new List<CDeviceInfo>(m_devices).AsReadOnly(); }
      }

      /// <summary>
      /// adds a device information to the list of scan results
      /// </summary>
      /// <param name="a_deviceInfo">device information to add to list</param>
      internal void addDevice(CDeviceInfo a_deviceInfo)
      {
         m_devices.Add(a_deviceInfo);
      }


      /// <summary>
      /// create a new turbo dataset with the information inside this instance
      /// </summary>
      /// <returns>dataset with all scan result informations</returns>
      public CTurboDataSet createTurboDataSet()
      {
         CTurboDataSet dataSet = new CTurboDataSet();
         CTurboDataTable deviceTable = new CTurboDataTable("_Devices");
         deviceTable.addColumn("ID");
         deviceTable.addColumn("ParentID");
         deviceTable.addColumn("Address");
         deviceTable.addColumn("LongTag");
         deviceTable.addColumn("HARTRev");
         deviceTable.addColumn("ExpandedDeviceType");
         deviceTable.addColumn("DeviceRev");
         deviceTable.addColumn("DeviceID");
         deviceTable.addColumn("Error");

         foreach (CDeviceInfo device in m_devices)
         {
            // IDs are list positions; a parent not in this list gets IndexOf result -1, the same
            // as no parent. IndexOf per row makes this quadratic and duplicates resolve to the
            // first index.
            deviceTable.addRow(new string[]
               {
                  m_devices.IndexOf(device).ToString(),
                  (device.parentDevice == null) ? "-1" : m_devices.IndexOf(device.parentDevice).ToString(),
                  device.address,
                  device.longTag,
                  device.HARTRev.ToString(),
                  device.expandedDeviceType.ToString(),
                  device.deviceRev.ToString(),
                  device.deviceID.ToString(),
                  device.error
               });
         }
         dataSet.addTable(deviceTable);

         CTurboDataTable infoTable = new CTurboDataTable("_Info");
         infoTable.addColumn("Connection");
         infoTable.addColumn("Progress");
         infoTable.addColumn("IsRunning");
         // The info table always holds exactly one row.
         infoTable.addRow(new string[]
            {
               connection,
               progress.ToString(),
               isRunning.ToString()
            }); 
         dataSet.addTable(infoTable);

         return dataSet;
      }
   }
}
