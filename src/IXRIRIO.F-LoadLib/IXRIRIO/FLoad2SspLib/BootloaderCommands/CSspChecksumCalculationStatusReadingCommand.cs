/*
 * Reads the CRC status parameter once and stores it as a byte in crcStatus; a read error goes to
 * handleParameterError and leaves crcStatus unchanged. CSspChecksumCheckingCommand processes one
 * instance repeatedly and treats 0 as passed, 1 as failed and 2 as still calculating.
 */
using System;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspChecksumCalculationStatusReadingCommand : CSspBaseBootloaderCommand
	{
		#region Properties

		/// <summary>
		/// Zero on a new instance, and the checksum check treats zero as passed, so that caller
		/// tests isFailed before reading this value.
		/// </summary>
		public Byte crcStatus
		{
			get;
			private set;
		}

		#endregion

		#region Constructor

		public CSspChecksumCalculationStatusReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: base(a_bootloaderCommandActions)
		{
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStatusReadingAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStatusReadingExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCalculationStatusReadingExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspChecksumCalculationStatusReadingCommand";
			}
		}

		protected override void execute()
		{
			CNotifyReadWriteParameter readParam = new CNotifyReadWriteParameter();
			readParam.id = "$$BOOTLOADER_219_CRC_STATUS";
			bootloaderCommandActions.readParameters(new List<CNotifyReadWriteParameter> { readParam });

			if (readParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
			{
				// Byte.Parse throws for non-numeric text or values above 255.
				crcStatus = Byte.Parse(readParam.data);
			}
			else
			{
				handleParameterError(readParam);
			}
		}

		#endregion
	}
}
