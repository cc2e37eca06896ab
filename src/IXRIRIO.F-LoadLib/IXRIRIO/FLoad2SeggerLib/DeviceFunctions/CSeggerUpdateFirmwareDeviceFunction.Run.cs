using System;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.FLoad2BaseLib.HexDataComponents.MetaData;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
	/// <summary>
	/// The run of the update, which 048 prepares (fields, progress handler, cancel) but does not
	/// hold: clear the firmware area, write the file, let the device calculate the checksum over
	/// its area and compare it with the file's (gaps count as erased 0xFF), mark the firmware valid
	/// and, where the file gives a version ("VERSION" meta data "major.minor"), write it.
	/// </summary>
	public partial class CSeggerUpdateFirmwareDeviceFunction
	{
		protected override void runInternal()
		{
			currentActionDescription = executingActionDescription;
			result = null;

			m_clearFirmwareAreaDeviceFunction = new CSeggerClearFirmwareAreaDeviceFunction();
			m_writeFirmwareDataDeviceFunction = new CSeggerWriteFirmwareDataDeviceFunction(m_firmwareFile, m_nDeviceStartAddress, m_nDeviceEndAddress);
			m_calculateChecksumDeviceFunction = new CSeggerCalculateChecksumDeviceFunction(m_nDeviceStartAddress, m_nDeviceEndAddress);
			m_validateFirmwareDeviceFunction = new CSeggerValidateFirmwareDeviceFunction();
			m_writeFirmwareVersionDeviceFunction = null;
			string strVersion = null;
			CBaseMetaDataItem versionItem;
			if (m_firmwareFile.metaDataDic.TryGetValue("VERSION", out versionItem) && versionItem is CTextMetaDataItem)
			{
				string[] parts = ((CTextMetaDataItem)versionItem).text.Split('.');
				ushort nMajor, nMinor;
				if (parts.Length == 2 && ushort.TryParse(parts[0], out nMajor) && ushort.TryParse(parts[1], out nMinor))
				{
					m_writeFirmwareVersionDeviceFunction = new CSeggerWriteFirmwareVersionDeviceFunction(nMajor, nMinor);
					strVersion = CVersionFormatter.getVersionText(nMajor, nMinor);
				}
			}

			CBaseDeviceFunction[] functions = m_writeFirmwareVersionDeviceFunction == null
				? new CBaseDeviceFunction[] { m_clearFirmwareAreaDeviceFunction, m_writeFirmwareDataDeviceFunction, m_calculateChecksumDeviceFunction, m_validateFirmwareDeviceFunction }
				: new CBaseDeviceFunction[] { m_clearFirmwareAreaDeviceFunction, m_writeFirmwareDataDeviceFunction, m_calculateChecksumDeviceFunction, m_validateFirmwareDeviceFunction, m_writeFirmwareVersionDeviceFunction };
			int nTotal = 0;
			foreach (CBaseDeviceFunction function in functions)
			{
				nTotal += function.totalProgressStepsCount;
				function.finishedProgressStepsCountChanged += deviceFunction_finishedProgressStepsCountChanged;
			}
			totalProgressStepsCount = Math.Max(nTotal, 1);

			try
			{
				foreach (CBaseDeviceFunction function in functions)
				{
					if (isCancelled)
					{
						statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
						return;
					}
					m_currentDeviceFunction = function;
					if (!runFunctionAndWait(function))
						return;

					if (function == m_calculateChecksumDeviceFunction)
					{
						ushort nExpected = (ushort)CSeggerChecksum.calculate(getDeviceAreaImage());
						if (Convert.ToUInt16(m_calculateChecksumDeviceFunction.result & 0xFFFF) != nExpected)
						{
							statusInfo.errorEnum = EDeviceFunctionErrorEnum.ChecksumError;
							return;
						}
					}
				}
				result = new CSeggerUpdateFirmwareResult { checksum = m_calculateChecksumDeviceFunction.result, firmwareversion = strVersion };
				currentActionDescription = executedActionDescription;
			}
			finally
			{
				m_currentDeviceFunction = null;
				foreach (CBaseDeviceFunction function in functions)
					function.finishedProgressStepsCountChanged -= deviceFunction_finishedProgressStepsCountChanged;
			}
		}

		/// <summary>
		/// The device's firmware area as it is after writing the file: erased (0xFF) where the file
		/// gives no data.
		/// </summary>
		private byte[] getDeviceAreaImage()
		{
			byte[] image = new byte[m_nDeviceEndAddress - m_nDeviceStartAddress + 1];
			for (int i = 0; i < image.Length; i++)
				image[i] = 0xFF;
			foreach (CHexDataBlock block in m_firmwareFile.hexDataBlocks)
				Array.Copy(block.data, 0, image, block.startAddress - m_nDeviceStartAddress, block.data.Length);
			return image;
		}
	}
}
