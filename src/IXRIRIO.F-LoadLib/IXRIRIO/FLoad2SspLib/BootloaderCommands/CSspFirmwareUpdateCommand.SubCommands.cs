using System;
using System.Collections.Generic;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	/// <summary>
	/// The steps of a firmware update, which 048 runs (execute) but never lists: erase the chip,
	/// then per firmware file (index 1..n, in file order) write its description as not yet
	/// validated, write its data, let the device check the CRC16 over the written area, and write
	/// the description as validated.
	/// </summary>
	public partial class CSspFirmwareUpdateCommand
	{
		/// <summary>
		/// Status of a firmware description before and after the device confirmed its CRC.
		/// </summary>
		internal const byte FIRMWARE_STATE_WRITTEN = 0;
		internal const byte FIRMWARE_STATE_VALIDATED = 1;

		internal override void initialize()
		{
			addFirmwareUpdateSubCommands(m_firmwareFiles);
		}

		protected void addFirmwareUpdateSubCommands(CBaseHexFile[] a_firmwareFiles)
		{
			subCommandsList.Clear();
			Dictionary<string, object> bootloaderData = bootloaderCommandActions.getBootloaderData(new string[] { CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG });
			if (bootloaderData == null || !bootloaderData.ContainsKey(CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG))
			{
				errorEnum = EDeviceFunctionErrorEnum.NotConnected;
				setError(CSspLibLanguageManager.getString("strBootloaderNotConnected"));
				return;
			}
			if (a_firmwareFiles == null || a_firmwareFiles.Length == 0)
			{
				errorEnum = EDeviceFunctionErrorEnum.NoFirmwareAvailable;
				setError(CSspLibLanguageManager.getString("strNoFirmwareAvailable"));
				return;
			}
			CSspBootloaderInfo bootloaderInfo = ((CSspBootloaderInfo[])bootloaderData[CSspBootloaderIdentificationCommand.SSP_BOOTLOADER_INFO_TAG])[0];

			addSubCommand(new CSspChipErasingCommand(bootloaderCommandActions));
			int nCount = a_firmwareFiles.Length;
			for (int i = 1; i <= nCount; i++)
			{
				CBaseHexFile file = a_firmwareFiles[i - 1];
				addSubCommand(new CSspFirmwareDescriptionWritingCommand(bootloaderCommandActions, i, createDescription(bootloaderInfo, file, (byte)nCount, FIRMWARE_STATE_WRITTEN), i, nCount));
				addSubCommand(new CSspFirmwareDataWritingCommand(bootloaderCommandActions, bootloaderInfo, file, i, i, nCount));
				addSubCommand(new CSspChecksumCheckingCommand(bootloaderCommandActions, i, i, nCount));
				addSubCommand(new CSspFirmwareDescriptionWritingCommand(bootloaderCommandActions, i, createDescription(bootloaderInfo, file, (byte)nCount, FIRMWARE_STATE_VALIDATED), i, nCount));
			}
		}

		/// <summary>
		/// The description of a file's area: its range, its CRC16 ("CHECKSUM" meta data, else
		/// calculated), its version (meta data "VERSION" of a container image, else 0) and the
		/// device's update count for that area plus one.
		/// </summary>
		private static CSspFirmwareDescription createDescription(CSspBootloaderInfo a_bootloaderInfo, CBaseHexFile a_file, byte a_nAreasCount, byte a_nState)
		{
			CRange range = a_file.range;
			CBaseMetaDataItem item;
			ushort nCrc = a_file.metaDataDic.TryGetValue("CHECKSUM", out item) && item is CChecksumMetaDataItem
				? ((CChecksumMetaDataItem)item).checksum
				: IXRIRIO.Common.Security.CCrc16.calculateCrc(a_file.getBytes(0xFF));
			ushort nVersion = 0;
			if (a_file.metaDataDic.TryGetValue("VERSION", out item) && item is CTextMetaDataItem)
				ushort.TryParse(((CTextMetaDataItem)item).text, out nVersion);
			byte nUpdateCount = 1;
			CSspFirmwareDescription oldDescription = a_bootloaderInfo.firmwareDescriptionsRepository?.findByStartAddress(range.startAddress);
			if (oldDescription != null && oldDescription.updateCount < byte.MaxValue)
				nUpdateCount = (byte)(oldDescription.updateCount + 1);
			// the description keeps its CRC bytes in reverse order (see its constructor)
			return new CSspFirmwareDescription(a_nAreasCount, nVersion, range.startAddress, range.endAddress - range.startAddress + 1,
				BitConverter.GetBytes((uint)nCrc), a_nState, DateTime.Now, nUpdateCount);
		}
	}

	/// <summary>
	/// The SSP 5.2 update: the same steps over all images of the container.
	/// </summary>
	public partial class CSsp52FirmwareUpdateCommand
	{
		internal override void initialize()
		{
			addFirmwareUpdateSubCommands(m_ContainerStorage?.containerfirmwareFiles);
		}
	}
}
