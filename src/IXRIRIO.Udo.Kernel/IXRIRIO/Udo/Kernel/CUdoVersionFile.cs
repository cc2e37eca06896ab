using System;
using System.Collections.Generic;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel
{
  /// <summary>
  /// Reads the device version information from a turbo data set file.
  /// </summary>
  public class CUdoVersionFile :
      TurboDataSetFileBase<CUdoVersionFile>
  {
    /// <summary>
    /// The information about the various devices the UDO is need for.
    /// </summary>
    public CUdoDeviceVersionInfo[] deviceVersionEntries
    {
      get;
      private set;
    }
    /// <summary>
    /// Actually loads the TDS
    /// </summary>
    /// <param name="a_turboDataSet">the TDS to load</param>
    protected override void Load(CTurboDataSet a_turboDataSet)
    {
      CUdoDeviceVersionInfo deviceVersionInfo;
      // The table must be named "_VERSION"; the columns are looked up by name for each row, so
      // column order in the file does not matter.
      CTurboDataTable table = a_turboDataSet.getTable("_VERSION");
      List<CUdoDeviceVersionInfo> deviceInfoList = new List<CUdoDeviceVersionInfo>(table.rowCount);

      table.foreachRowDo(delegate(string[] a_strRowData)
      {
        // Type ids are parsed as decimal, while parameter ids are read as hex; a malformed value
        // throws and aborts the whole load.
        deviceVersionInfo =
            new CUdoDeviceVersionInfo(
                a_strRowData[table.indexOfColumn("UdoDeviceName")],
                a_strRowData[table.indexOfColumn("UdoDeviceId")],
                int.Parse(a_strRowData[table.indexOfColumn("UdoDeviceTypeId")]),
                int.Parse(a_strRowData[table.indexOfColumn("UdoSubDeviceTypeId")]),
                a_strRowData[table.indexOfColumn("UdoDeviceTypeInfo")],
                CHexEncoding.toInt32(a_strRowData[table.indexOfColumn("UdoDeviceTagParamId")]),
                CHexEncoding.toInt32(a_strRowData[table.indexOfColumn("UdoCondensedStateParamId")]),
                a_strRowData[table.indexOfColumn("UdoDeviceImage")],
                a_strRowData[table.indexOfColumn("UdoSplashScreenImage")]);
        deviceInfoList.Add(deviceVersionInfo);
      });
      // Replaced only after all rows have parsed, so a failed load leaves the previous entries in
      // place.
      deviceVersionEntries = deviceInfoList.ToArray();
    }

    /// <summary>
    /// Actualy saves the TDS
    /// </summary>
    /// <param name="a_turboDataSet">the TDS to save to</param>
    protected override void Save(CTurboDataSet a_turboDataSet)
    {
      // Version files are read-only, and saving always throws.
      throw new NotSupportedException();
    }
  }
}
