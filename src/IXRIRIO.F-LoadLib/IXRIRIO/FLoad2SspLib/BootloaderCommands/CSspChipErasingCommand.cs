/*
 * Writes the clear-all parameter so the bootloader erases the chip. When the write succeeds, it
 * reads all firmware descriptions again, starting at index 1, but does not keep or check the
 * result. A write error goes to handleParameterError and skips the re-read.
 */
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspChipErasingCommand : CSspBaseBootloaderCommand
	{
		#region Constructor

		public CSspChipErasingCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: base(a_bootloaderCommandActions)
		{
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChipErasingAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChipErasingExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChipErasingExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspChipErasingCommand";
			}
		}

		protected override void execute()
		{
			CTracer.traceMethodBegin("CSspChipErasingCommand.execute");

			try
			{
				CNotifyReadWriteParameter writeParam = new CNotifyReadWriteParameter();
				writeParam.id = "$$BOOTLOADER_216_CLEAR_ALL";
				bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> { writeParam });

				// The trace end in finally is written both after a failed write and after the
				// re-read.
				if (writeParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
				{
					(new CSspEntireFirmwareDescriptionsReadingCommand(bootloaderCommandActions)).process();
				}
				else
				{
					handleParameterError(writeParam);
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CSspChipErasingCommand.execute");
			}
		}

		#endregion
	}
}
