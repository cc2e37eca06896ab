using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// Finds BLE devices (platform specific implementation, see CBLE_SUSConnection.BLEScanner).
    /// </summary>
    public interface IBLEScanner
    {
        /// <summary>the device with this BLE address, or null</summary>
        IBLEDevice getDeviceFromBLEAddress(string a_strAddress);

        /// <summary>scans for a_scanDuration and returns the devices seen</summary>
        Task<IEnumerable<IBLEDevice>> getDevicesAsync(TimeSpan a_scanDuration);
    }
}
