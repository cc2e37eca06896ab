/*
 * Looks up device and module information in a list of device families and, on a match, makes the
 * found device current. seekDevice goes through each family and its device infos, then steps the
 * database's version table row by row to find the matching device type and sub device type. It
 * then loads the module's version XML to pick the matching version entry and replaces
 * currentDevice between the CurrentDeviceChanging and CurrentDeviceChanged events. Dispose
 * disposes only the device held at that moment.
 */
using System;
using System.IO;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.PureBaseTools;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
    public class CUdoDeviceManager : IDisposable
    {   // constructor
        /// <summary>
        /// The array reference is stored as passed; both lookups loop over it, so it must not be
        /// null by the time they are called.
        /// </summary>
        public CUdoDeviceManager(CUdoDeviceFamilyInfo[] a_deviceFamiliesInformation)
        {
            m_deviceFamiliesInformation = a_deviceFamiliesInformation;
        }

        // auto-properties
        public CUdoDevice currentDevice { private set; get; }

        // events
        public event EventHandler CurrentDeviceChanged;
        public event EventHandler CurrentDeviceChanging;

        // members
        private CUdoDeviceFamilyInfo[] m_deviceFamiliesInformation;

        // methods
        public void Dispose()
        {
            // currentDevice stays null until a seekDevice call succeeds, so disposing before any
            // successful lookup does nothing.
            if (currentDevice != null)
            {
                currentDevice.Dispose();
            }
        }

        /// <returns>The device info of the given module or null</returns>
        public CUdoDeviceInfo getDeviceInfoOfModule(string a_strModuleKey)
        {
            // Returns the first device info whose module key equals the argument, checking
            // families and then devices in array order; the string == here is an ordinal
            // comparison.
            foreach (CUdoDeviceFamilyInfo deviceType in m_deviceFamiliesInformation)
            {
                foreach (CUdoDeviceInfo deviceInfo in deviceType.deviceInfos)
                {
                    if (deviceInfo.moduleKey == a_strModuleKey)
                    {
                        return deviceInfo;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Seeks the device by the manufacturer id, device type id and sub device type id
        /// <para/>
        /// side effect: sets the current device (sets current database and activates current device)
        /// </summary>
        /// <returns>The device database</returns>
        public CUdoDevice seekDevice(int a_nManufacturerId, int a_nDeviceTypeId, int a_nSubDeviceTypeId, CUdoDatabase a_database)
        {
            CTracer.traceMethodBegin("CUdoDeviceManager.seekDevice", string.Format("Seeking device with manufacturer id = {0}, device type id = {1} and sub device type id = {2} ...",
                                                                                    a_nManufacturerId, a_nDeviceTypeId, a_nSubDeviceTypeId));
            try
            {
                foreach (CUdoDeviceFamilyInfo deviceFamilyInfo in m_deviceFamiliesInformation)
                {
                    foreach (CUdoDeviceInfo deviceInfo in deviceFamilyInfo.deviceInfos)
                    {
                        // Manufacturer and device type pick the module; the sub device type is
                        // only checked against the version table rows. If no row matches, the
                        // search goes on with the next device info.
                        if (deviceInfo.manufacturerId == a_nManufacturerId &&
                            deviceInfo.deviceTypeId == a_nDeviceTypeId)
                        {
                            // Set before the version table scan, so the database keeps this family
                            // key even when no row matches and the method ends by throwing.
                            a_database.moduleFamilyKey = deviceFamilyInfo.moduleFamilyKey;

                            // seek sub device type id
                            for (int iVersionIndex = 0; iVersionIndex < a_database.versionTable.getVersionCount(); iVersionIndex++)
                            {
                                ((CBaseVersionTable)a_database.versionTable).setCurrentVersionIndex(iVersionIndex);

                                // setCurrentVersionIndex moves the table's current row, so both
                                // ids here are read from the row just selected; after a match the
                                // table stays on that row.
                                if (((CUdoVersionTable)a_database.versionTable).deviceTypeId == a_nDeviceTypeId &&
                                   ((CUdoVersionTable)a_database.versionTable).subDeviceTypeId == a_nSubDeviceTypeId)
                                {
                                    // found the device version info
                                    CUdoVersionFile versionInformation = CUdoVersionFile.LoadFromXml(Path.Combine(deviceInfo.moduleDirectory, deviceInfo.moduleName + "_version.xml"));
                                    // Cleared so a version entry from an earlier lookup of the
                                    // same device info cannot survive. The loop below does not
                                    // break, so if the XML holds several matching entries, the
                                    // last one wins.
                                    deviceInfo.versionInfo = null;
                                    foreach (CUdoDeviceVersionInfo versionInfo in versionInformation.deviceVersionEntries)
                                    {
                                        if (versionInfo.deviceTypeId == a_nDeviceTypeId &&
                                            versionInfo.subDeviceTypeId == a_nSubDeviceTypeId)
                                        {
                                            deviceInfo.versionInfo = versionInfo;
                                        }
                                    }

                                    if (deviceInfo.versionInfo == null)
                                    {
                                        // Leaves deviceInfo.versionInfo null and currentDevice
                                        // unchanged, since the exception comes before the events
                                        // and the assignment.
                                        throw new Exception("The '_version.xml' file does not fit to the main database file!");
                                    }

                                    // notify observers
                                    if (CurrentDeviceChanging != null)
                                    {
                                        // Raised while currentDevice still holds the previous
                                        // device, so handlers can still reach it.
                                        CurrentDeviceChanging.Invoke(this, EventArgs.Empty);
                                    }

                                    a_database.moduleDirectory = deviceInfo.moduleDirectory;
                                    currentDevice = new CUdoDevice(a_database, deviceInfo, a_nSubDeviceTypeId);

                                    // notify observers
                                    if (CurrentDeviceChanged != null)
                                    {
                                        // Raised only after moduleDirectory and currentDevice both
                                        // hold the new values.
                                        CurrentDeviceChanged.Invoke(this, EventArgs.Empty);
                                    }

                                    return currentDevice;
                                }
                            }
                        }
                    }
                }
                // Reached when no device info together with a version table row matches all three
                // ids; the message text comes from the language resources.
                throw new NotSupportedException(CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceNotFound"));
            }
            finally
            {
                // Runs on both return and throw, so every traced begin is paired with an end.
                CTracer.traceMethodEnd("CUdoDeviceManager.seekDevice");
            }
        }
    }
}
