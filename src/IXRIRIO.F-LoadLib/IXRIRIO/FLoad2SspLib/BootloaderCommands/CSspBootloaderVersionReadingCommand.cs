/*
 * Reads the single bootloader version parameter and parses it as an unsigned 16-bit value into
 * bootloaderVersion; a parameter error is passed to handleParameterError and leaves the property
 * unchanged.
 */
using System;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspBootloaderVersionReadingCommand : CSspBaseBootloaderCommand
	{
		#region Properties

		/// <summary>
		/// Keeps its previous value, zero on a new instance, when a read fails; the identification
		/// command stores it without checking isFailed.
		/// </summary>
		public UInt16 bootloaderVersion
		{
			get;
			private set;
		}

		#endregion

		#region Constructor

		public CSspBootloaderVersionReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: base(a_bootloaderCommandActions)
		{
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderVersionReadingAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderVersionReadingExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderVersionReadingExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspBootloaderVersionReadingCommand";
			}
		}

		protected override void execute()
		{
			CTracer.traceMethodBegin("CSspBootloaderVersionReadingCommand.execute");

			try
			{
				CNotifyReadWriteParameter readParam = new CNotifyReadWriteParameter();
				readParam.id = "$$BOOTLOADER_213_BOOTLOADER_VERSION";
				bootloaderCommandActions.readParameters(new List<CNotifyReadWriteParameter>() { readParam });

				if (readParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
				{
					// UInt16.Parse accepts 0 to 65535; text outside that range, or non-numeric
					// text, throws.
					bootloaderVersion = UInt16.Parse(readParam.data);
				}
				else
				{
					handleParameterError(readParam);
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderVersionReadingCommand.execute");
			}
		}

		#endregion
	}
}
