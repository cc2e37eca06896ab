/*
 * Discovers nearby Bluetooth Low Energy devices with a Windows advertisement watcher and keeps
 * them in one shared list. Each scan disposes the previous devices, starts a new list, checks the
 * Windows release and the Bluetooth radio, then runs an active watcher until the duration ends or
 * a searched address appears. Address lookups scan first when no list exists and rescan once on a
 * miss. getDevicesAsync returns only devices whose hasSUS is true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Threading;
using IXRIRIO.BasicSerialComm.BLE;
using Windows.Foundation;
using Windows.Devices.Radios;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using Microsoft.Win32;


namespace IXRIRIO.BasicSerialComm
{
    public class CWinBLEScanner : IBLEScanner, IDisposable
    {

        /// <summary>
        /// Null before the first scan and after disposal; every scan disposes the old devices and
        /// replaces the list.
        /// </summary>
        List<CWinBLEDevice> m_devices;

        public IBLEDevice getDeviceFromBLEAddress(string a_strAddress)
        {
            if (m_devices == null)
            {
                // Blocks the caller on the async scan; passing the address lets the watcher stop
                // as soon as that device advertises.
                updateInternalDeviceListAsync(TimeSpan.FromSeconds(5), a_strAddress).Wait();
            }
            // This lookup is an exact, case-sensitive match on bleAddress.
            CWinBLEDevice device = m_devices.FirstOrDefault(bleDevice => bleDevice.bleAddress == a_strAddress);
            if (device == null)
            {
                updateInternalDeviceListAsync(TimeSpan.FromSeconds(5), a_strAddress).Wait(); // If not found, do another scan
                device = m_devices.FirstOrDefault(bleDevice => bleDevice.bleAddress == a_strAddress);
                if (device == null)
                {
                    // Reached only after two scans without a match.
                    throw new Exception("Device not found!");
                }
            }
            return device;
        }

        public async Task<IEnumerable<IBLEDevice>> getDevicesAsync(TimeSpan a_scanDuration)
        {
            await updateInternalDeviceListAsync(a_scanDuration);
            // The filter is deferred and runs over the list when the caller enumerates the result.
            return m_devices.Where(d => d.hasSUS);
        }

        private async Task updateInternalDeviceListAsync(TimeSpan a_scanDuration, string a_strSearchAddress = null)
        {
            clearExistingDevices();
            m_devices = new List<CWinBLEDevice>();

            //  Checking for current OS support for BLE(Build >= 1709).
            int osBuildNum;
            // A missing or non-numeric ReleaseId leaves osBuildNum at 0, so the scan ends with an
            // empty list rather than null.
            int.TryParse((string)Registry.GetValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion", "ReleaseId", "0"), out osBuildNum);
            if (osBuildNum < 1709)
                return;

            // Async Radio state check for system init call.
            var res = await checkRadioAsync();
            // The list also stays empty when no usable Bluetooth radio is available.
            if (!res)
                return;

            await updateDeviceListInternalAsync(a_scanDuration, a_strSearchAddress);
        }

        private async Task updateDeviceListInternalAsync(TimeSpan a_scanDuration, string a_strSearchAddress)
        {
            BluetoothLEAdvertisementWatcher BLEAdWatcher = new BluetoothLEAdvertisementWatcher()
            {
                ScanningMode = BluetoothLEScanningMode.Active
            };

            // Raw 64-bit addresses seen in this scan; a repeated advertisement updates the
            // existing device instead of adding a duplicate.
            HashSet<UInt64> foundDevices = new HashSet<UInt64>();
            BLEAdWatcher.Received += (s, args) => {
                // Handler calls that read or change the list run one at a time under this lock.
                lock(m_devices)
                {
                    if(foundDevices.Contains(args.BluetoothAddress))
                    {
                        m_devices.First(d => d.address == args.BluetoothAddress).applyAdvArgs(args);
                    }
                    else
                    {
                        foundDevices.Add(args.BluetoothAddress);
                        m_devices.Add(new CWinBLEDevice(args));

                        if (a_strSearchAddress != null)
                        {
                            // The address is compared case-insensitively here; stopping the
                            // watcher raises Stopped, which releases the semaphore and ends the
                            // wait early.
                            if (m_devices.Last().bleAddress.ToLowerInvariant() == a_strSearchAddress.ToLowerInvariant())
                            {
                                BLEAdWatcher.Stop();
                            }
                        }
                    }
                }
            };

            // Starts at zero with a maximum of one, and only the Stopped handler releases it.
            SemaphoreSlim sem = new SemaphoreSlim(0, 1);
            BLEAdWatcher.Stopped += (s, args) => {
                sem.Release();
            };

            BLEAdWatcher.Start();
            // False means the duration passed before the watcher stopped.
            bool res = await sem.WaitAsync(a_scanDuration);
            if (!res)
            {
                BLEAdWatcher.Stop();
                // Returns only after the watcher reports that it has stopped, even when the stop
                // came from a timeout.
                await sem.WaitAsync();
            }
        }

        public async Task<bool> checkRadioAsync()
        {
            var radios = await Radio.GetRadiosAsync();
            var BT = radios.FirstOrDefault(radio => radio.Kind == RadioKind.Bluetooth);
            if (BT == null)
            {
                return false;
            }

            // An off radio is switched on only when access is allowed; otherwise the scan ends.
            if (BT.State != RadioState.On)
            {
                var access = await Radio.RequestAccessAsync();
                if (access == RadioAccessStatus.Allowed)
                {
                    await BT.SetStateAsync(RadioState.On);
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// After disposal the list is null, so a later address lookup scans again.
        /// </summary>
        public void Dispose()
        {
            clearExistingDevices();
        }

        private void clearExistingDevices()
        {
            if (m_devices != null)
            {
                foreach (var device in m_devices)
                {
                    device.Dispose();
                }
                m_devices = null;
            }
        }
    }
}
