using System.Collections.Generic;
using System.Linq;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;
using IXRIRIO.FLoad2SeggerLib.DeviceFunctions;

namespace IXRIRIO.FLoad2SeggerLib
{
	/// <summary>
	/// The half of CSeggerDeviceManager that 048 calls but does not hold: taking over loaded
	/// firmware, choosing the image for a device, taking over a device description read from the
	/// device, and the checks before an update that ask the user.
	/// </summary>
	public partial class CSeggerDeviceManager
	{
		public override void setFirmwareFiles(CFirmwareFileStorage a_firmwareFileStorage)
		{
			takeFirmwareFiles(a_firmwareFileStorage);
		}

		/// <summary>
		/// Holds the firmware (null: none). Without a valid communication the file load opens it
		/// (at the initial baud rate), which ends in communicationChangedEvent; otherwise the
		/// communication stays as it is and communicationNotChangedEvent is raised.
		/// </summary>
		protected void takeFirmwareFiles(IDataStorage a_firmwareFileStorage)
		{
			CTracer.traceMethodBegin("CSeggerDeviceManager.takeFirmwareFiles");
			try
			{
				m_dataStorage = a_firmwareFileStorage;
				if (a_firmwareFileStorage != null && !isCommunicationValid)
				{
					m_bConnectionEstablishedByFileLoad = true;
					initCommunication(initialConnection, new SortedList<string, string> { { "baudrate", m_strInitialBaudRate } }, true);
				}
				else
				{
					onCommunicationNotChangedEvent();
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CSeggerDeviceManager.takeFirmwareFiles");
			}
		}

		/// <summary>
		/// The image for the device with this bootloader string: the one whose meta data
		/// "BOOTLOADER" names it, else the first image.
		/// </summary>
		protected CBaseHexFile SelectSuitableFirmware(IDataStorage a_dataStorage, string a_strBootloaderString)
		{
			CBaseHexFile[] files = a_dataStorage.containerfirmwareFiles;
			foreach (CBaseHexFile file in files)
			{
				CBaseMetaDataItem item;
				if (file.metaDataDic.TryGetValue("BOOTLOADER", out item) && item is CTextMetaDataItem && ((CTextMetaDataItem)item).text == a_strBootloaderString)
					return file;
			}
			return files.FirstOrDefault();
		}

		/// <summary>
		/// Takes over the description the device answered (null: no device); only a change (other
		/// device, device gone or back) updates the instance data and raises deviceChangedEvent.
		/// </summary>
		private void acceptDeviceDescription(Dictionary<string, string> a_deviceDescription)
		{
			bool bChanged = false;
			lock (m_deviceInstanceDataLock)
			{
				Dictionary<string, string> current = m_deviceInstanceData.deviceDescription;
				if (current == null || a_deviceDescription == null)
					bChanged = current != a_deviceDescription;
				else
					bChanged = current.Count != a_deviceDescription.Count
						|| a_deviceDescription.Any(kvp => !current.ContainsKey(kvp.Key) || current[kvp.Key] != kvp.Value);
				if (bChanged)
					m_deviceInstanceData = new CSeggerDeviceInstanceData { deviceDescription = a_deviceDescription };
			}
			if (bChanged)
				onDeviceChangedEvent();
		}

		/// <summary>
		/// Asks the user (messageProvider) to go on when the image does not lie in the device's
		/// firmware area; without a message provider such an update does not start. True: go on.
		/// </summary>
		private bool executeUserFeedbackRequiringPreUpdateChecks()
		{
			CSeggerDeviceInstanceData deviceMemory = getDeviceMemoryCopy();
			if (deviceMemory == null || deviceMemory.deviceDescription == null || deviceMemory.passwordProtectionEnabled)
				return true;
			CBaseHexFile file = SelectSuitableFirmware(m_dataStorage, deviceMemory.deviceDescription[CSeggerReadDeviceDescriptionDeviceFunction.BOOTLOADER_STRING_TAG]);
			if (file == null || file.range == null)
				return false;
			uint nStartAddress = uint.Parse(deviceMemory.deviceDescription[CSeggerReadDeviceDescriptionDeviceFunction.START_ADDRESS_TAG]);
			uint nEndAddress = uint.Parse(deviceMemory.deviceDescription[CSeggerReadDeviceDescriptionDeviceFunction.END_ADDRESS_TAG]);
			if (file.range.startAddress >= nStartAddress && file.range.endAddress <= nEndAddress)
				return true;
			return messageProvider != null && messageProvider.showWarningMessage(CSeggerLibLanguageManager.getString("strFirmwareOutsideDeviceArea"));
		}
	}
}
