/*
 * Resolves which device a database belongs to from the family and device info array given to the
 * constructor. getDeviceInfoOfModule is a plain lookup by module key. seekDevice matches
 * manufacturer and device type ids, then walks the database's version table for a row with the
 * requested device type and sub device type. It then loads the module's version XML and builds a
 * CUdoDevice, which becomes currentDevice between the CurrentDeviceChanging and
 * CurrentDeviceChanged events.
 */
using System;
using System.IO;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
    public class CUdoDeviceManager : IDisposable
    {
        /// <summary>
        /// Stored as given, with no copy and no null check, so both lookups throw a
        /// NullReferenceException if it is null.
        /// </summary>
        private CUdoDeviceFamilyInfo[] m_deviceFamiliesInformation;
        public CUdoDevice currentDevice { get; private set; }

        /// <summary>
        /// seekDevice raises these only once a matching version entry is found. Changing fires
        /// before the module directory is set and the device is created; Changed fires after
        /// currentDevice holds the new device.
        /// </summary>
        public event EventHandler CurrentDeviceChanged;
        public event EventHandler CurrentDeviceChanging;

        /// <summary>
        /// Creates a device driver manager that can be instantiated with a set of resources that describe the devices that shall be controllable.
        /// </summary>
        /// <param name="a_deviceFamiliesInformation">A list of device family information with device information</param>
        public CUdoDeviceManager(CUdoDeviceFamilyInfo[] a_deviceFamiliesInformation)
        {
            this.m_deviceFamiliesInformation = a_deviceFamiliesInformation;
        }
        #region implements IDisposable
        /// <summary>
        /// Disposes all data.
        /// </summary>
        public void Dispose()
        {
            if (this.currentDevice != null)
                this.currentDevice.Dispose();
        }
        #endregion

        /// <summary>
        /// Searches every family in array order and returns the first device info whose moduleKey
        /// equals the key by ordinal comparison, or null when none matches.
        /// </summary>
        public CUdoDeviceInfo getDeviceInfoOfModule(string a_strModuleKey)
        {
            foreach (var dfi in m_deviceFamiliesInformation)
                foreach (var di in dfi.deviceInfos)
                    if (di.moduleKey == a_strModuleKey)
                        return di;

            return null;
        }

        /// <summary>
        /// Searches for a device that fits the given parameters.
        /// </summary>
        /// <param name="a_nManufacturerId">The manufacturer id.</param>
        /// <param name="a_nDeviceTypeId">The device type id.</param>
        /// <param name="a_nSubDeviceTypeId">The sub device type id.</param>
        /// <param name="a_database">The database of the device.</param>
        /// <returns>The device that became the current device.</returns>
        public CUdoDevice seekDevice(int a_nManufacturerId, int a_nDeviceTypeId, int a_nSubDeviceTypeId, CUdoDatabase a_database)
        {
            CTracer.traceMethodBegin("CUdoDeviceManager.seekDevice",
                String.Format("Seeking device with manufacturer id = {0}, device type id = {1} and sub device type id = {2} ...",
                              a_nManufacturerId,
                              a_nDeviceTypeId,
                              a_nSubDeviceTypeId));
            try
            {
                // The first match in array order wins. A device whose version table has no fitting
                // row does not end the search; the next matching device info is tried.
                foreach (CUdoDeviceFamilyInfo deviceFamilyInfos in m_deviceFamiliesInformation)
                {
                    foreach (CUdoDeviceInfo deviceInfo in deviceFamilyInfos.deviceInfos)
                    {
                        if (deviceInfo.manufacturerId == a_nManufacturerId &&
                            deviceInfo.deviceTypeId == a_nDeviceTypeId)
                        {
                            // Written as soon as the ids match, before any version row is found,
                            // so the database keeps this family key even if the search moves on or
                            // throws.
                            a_database.moduleFamilyKey = deviceFamilyInfos.moduleFamilyKey;
                            for (
                                int nVersionIndex = 0;
                                nVersionIndex < a_database.versionTable.getVersionCount();
                                nVersionIndex++)
                            {
                                // Selecting an index changes what deviceTypeId and subDeviceTypeId
                                // return, and the table stays on the last index tried. Example:
                                // seeking type 7, sub 2 with rows (7,1),(7,2) leaves index 1
                                // current.
                                a_database.versionTable.setCurrentVersionIndex(nVersionIndex);

                                if (a_database.versionTable.deviceTypeId == a_nDeviceTypeId &&
                                    a_database.versionTable.subDeviceTypeId == a_nSubDeviceTypeId)
                                {
                                    // The file is named after the module inside its directory:
                                    // module name M gives M_version.xml.
                                    CUdoVersionFile udoVersionFile = CUdoVersionFile.loadFromXml(Path.Combine(deviceInfo.moduleDirectory, deviceInfo.moduleName + "_version.xml"));

                                    deviceInfo.versionInfo = null;
                                    // There is no break, so when several entries match, the last
                                    // one is kept.
                                    foreach (CUdoDeviceVersionInfo versionEntry in udoVersionFile.deviceVersionEntries)
                                    {
                                        if (versionEntry.deviceTypeId == a_nDeviceTypeId && versionEntry.subDeviceTypeId == a_nSubDeviceTypeId)
                                        {
                                            deviceInfo.versionInfo = versionEntry;
                                        }
                                    }

                                    // Here the table and the version file disagree. versionInfo
                                    // was cleared, no event is raised and currentDevice keeps its
                                    // old value.
                                    if (deviceInfo.versionInfo == null)
                                    {
                                        throw new Exception("The '_version.xml' file does not fit to the main database file!");
                                    }

                                    if (CurrentDeviceChanging != null)
                                        CurrentDeviceChanging(this, EventArgs.Empty);

                                    //Set udo database property moduleDirectory
                                    a_database.moduleDirectory = deviceInfo.moduleDirectory;

                                    // create device with data
                                    this.currentDevice = new CUdoDevice(a_database, deviceInfo, a_nSubDeviceTypeId);

                                    if (CurrentDeviceChanged != null)
                                        CurrentDeviceChanged(this, EventArgs.Empty);

                                    return this.currentDevice;
                                }
                            }
                        }
                    }
                }
                // Reached only when no device info and version row together match all three ids;
                // the finally block still traces the method end.
                throw new NotSupportedException(CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceNotFound"));
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoDeviceManager.seekDevice");
            }
        }
    }
}
