using System.Collections.Generic;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;
using IXRIRIO.Common.Security;

namespace IXRIRIO.FLoad2SspLib
{
	/// <summary>
	/// This class implements the default bootloader manager.
	/// </summary>
	public class CSspBootloaderManagerExt : CSspBootloaderManager, IBaseDeviceManagerExt
	{
        /// <summary>
        /// Override the given firmware file storage "a_firmwareFileStorage" with the loaded firmware file storage
        /// </summary>
        /// <param name="a_firmwareFileStorage">External given firmware file storage container</param>
        public void setContainerFirmwareFiles(IDataStorage a_firmwareFileStorage)
        {
            // Replaces the held storage through the base class, so later CRC creation and updates
            // work on the storage passed in here.
            takeFirmwareFiles(a_firmwareFileStorage);
        }

        /// <summary>
        /// Returns the storage last taken over, which may be the one handed to
        /// setContainerFirmwareFiles.
        /// </summary>
        public IDataStorage loadedContainerFirmwareFiles { get { return m_firmwareFileStorage; } }

        /// <summary>
        /// This method stores in the Meta-Data-Dictionary the CRC value for the data inside the given firmware file.
        /// </summary>
        /// <param name="a_firmwareFileStorage">Firmware file storage that contains the data for creation of CRC values</param>
        protected override bool CreateCRCsInMetaDataDic(IDataStorage a_firmwareFileStorage)
        {
            // Null storage reports failure instead of throwing.
            if (a_firmwareFileStorage == null)
                return false;
            // The cast assumes the storage list holds CFirmwareFileStorage items; any other list
            // type throws InvalidCastException.
            foreach (CFirmwareFileStorage fileStorage in (List<CFirmwareFileStorage>)a_firmwareFileStorage.List)
            {
                foreach (CBaseHexFile hexFile in fileStorage.firmwareFiles)
                {
                    // The CRC16 covers the whole byte image of one hex file, so every firmware
                    // file gets its own checksum entry.
                    CChecksumMetaDataItem checksumMetaDataItem = new CChecksumMetaDataItem(CCrc16.calculateCrc(hexFile.getBytes()));
                    // Dictionary Add throws if a "CHECKSUM" entry already exists, so this must run
                    // only once per loaded file set.
                    hexFile.metaDataDic.Add("CHECKSUM", checksumMetaDataItem);
                }
            }
            return true;
        }
    }
}
