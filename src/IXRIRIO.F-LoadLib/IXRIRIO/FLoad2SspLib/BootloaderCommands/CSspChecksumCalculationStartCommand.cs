/*
 * Writes the firmware index to the start-CRC parameter so the bootloader begins a checksum
 * calculation for that firmware; it does not wait for the result, which
 * CSspChecksumCheckingCommand then polls. A write error goes to handleParameterError, and that
 * caller checks isFailed after processing this command.
 */
using System.Collections.Generic;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspChecksumCalculationStartCommand : CSspBaseBootloaderCommand
	{
		#region Constructor

		public CSspChecksumCalculationStartCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nFirmwareIndex)
			: base(a_bootloaderCommandActions)
		{
			m_nFirmwareIndex = a_nFirmwareIndex;
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStartAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStartExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStartExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspChecksumCalculationStartCommand";
			}
		}

		protected override void execute()
		{
			CNotifyReadWriteParameter writeParam = new CNotifyReadWriteParameter();
			writeParam.id = "$$BOOTLOADER_219_START_FIRMWARE_CRC";
			// Sent as decimal text, so index 2 is written as "2".
			writeParam.data = m_nFirmwareIndex.ToString();
			bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> { writeParam });

			if (writeParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
			{
				handleParameterError(writeParam);
			}
		}

		#endregion

		#region Fields

		/// <summary>
		/// Firmware to check, fixed at construction.
		/// </summary>
		private int m_nFirmwareIndex;

		#endregion
	}
}
