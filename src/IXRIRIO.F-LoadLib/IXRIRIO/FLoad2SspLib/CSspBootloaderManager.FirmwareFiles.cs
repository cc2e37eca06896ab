using System.Collections.Generic;
using System.Linq;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2SspLib.BootloaderCommands;

namespace IXRIRIO.FLoad2SspLib
{
	/// <summary>
	/// The half of CSspBootloaderManager that 048 calls but does not hold: taking over loaded
	/// firmware and the check whether an update can start.
	/// </summary>
	public partial class CSspBootloaderManager
	{
		/// <summary>
		/// Holds the firmware for the next update (null: none) and gives each file its CRC16 under
		/// "CHECKSUM". A file load does not change the communication, which communicationNotChangedEvent
		/// tells the caller that waits for it.
		/// </summary>
		protected void takeFirmwareFiles(IDataStorage a_firmwareFileStorage)
		{
			m_firmwareFileStorage = a_firmwareFileStorage;
			if (a_firmwareFileStorage != null && a_firmwareFileStorage.containerfirmwareFiles.All(f => !f.metaDataDic.ContainsKey("CHECKSUM")))
			{
				CreateCRCsInMetaDataDic(a_firmwareFileStorage);
			}
			m_eventsQueue.queueEvent(new CEventHandlerEvent(this, this.communicationNotChangedEvent, "CommunicationNotChanged_EventHandlerEvent"));
		}

		/// <summary>
		/// Yes when a bootloader is identified, firmware is loaded and every file lies in the
		/// bootloader's address range (with ignoreWrongBootloaders, any range will do).
		/// </summary>
		public ICheckUpdateConditionFirmware.tagTestResult CanStartUpdateFirmware
		{
			get
			{
				Dictionary<string, object> bootloaderData = getBootloaderData(new[] { CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG });
				if (bootloaderData == null || !bootloaderData.ContainsKey(CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG))
					return ICheckUpdateConditionFirmware.tagTestResult.NoBootloaderDataAvailable;
				if (m_firmwareFileStorage == null || m_firmwareFileStorage.containerfirmwareFiles.Length == 0)
					return ICheckUpdateConditionFirmware.tagTestResult.NoFirmwareDataAvailable;
				if (ignoreWrongBootloaders)
					return ICheckUpdateConditionFirmware.tagTestResult.Yes;
				CSspBootloaderInfo bootloaderInfo = ((CSspBootloaderInfo[])bootloaderData[CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG])[0];
				foreach (CBaseHexFile file in m_firmwareFileStorage.containerfirmwareFiles)
				{
					CRange fileRange = file.range;
					if (fileRange == null || fileRange.startAddress < bootloaderInfo.startAddress || fileRange.endAddress > bootloaderInfo.endAddress)
						return ICheckUpdateConditionFirmware.tagTestResult.No;
				}
				return ICheckUpdateConditionFirmware.tagTestResult.Yes;
			}
		}
	}
}
