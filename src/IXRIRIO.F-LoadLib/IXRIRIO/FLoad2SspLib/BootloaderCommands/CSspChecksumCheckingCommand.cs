/*
 * Runs a checksum check for one firmware as one step of a counted sequence. It starts the
 * calculation, polls the status every 100 ms while it reads as calculating, and maps the final
 * status to success or an error. A failure in either sub-command is copied into this command's
 * errorEnum and error text, so callers see a single result. Cancellation is checked before each
 * poll.
 */
using System.Threading;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspChecksumCheckingCommand : CSspBaseIndexOfCountBootloaderCommand
	{
		#region Constructor

		/// <summary>
		/// The current index and total count go to the base class for the index-of-count texts; the
		/// firmware index goes to the start command.
		/// </summary>
		public CSspChecksumCheckingCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nFirmwareIndex, int a_nCurrentIndex, int a_nTotalCount)
			: base(a_bootloaderCommandActions, a_nCurrentIndex, a_nTotalCount)
		{
			m_nFirmwareIndex = a_nFirmwareIndex;
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string indexOfCountActionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCheckingAction");
			}
		}

		public override string indexOfCountExecutedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCheckingExecuted");
			}
		}

		public override string indexOfCountExecutingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strChecksumCheckingExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspChecksumCheckingCommand";
			}
		}

		protected override void execute()
		{
			CSspChecksumCalculationStartCommand aChecksumCalculationStartCommand = new CSspChecksumCalculationStartCommand(bootloaderCommandActions, m_nFirmwareIndex);
			aChecksumCalculationStartCommand.process();

			// If the start command fails, this one ends with that command's error.
			if (aChecksumCalculationStartCommand.isFailed)
			{
				errorEnum = aChecksumCalculationStartCommand.errorEnum;
				setError(aChecksumCalculationStartCommand.errorText);
				return;
			}

			CSspChecksumCalculationStatusReadingCommand aChecksumCalculationStatusReadingCommand = new CSspChecksumCalculationStatusReadingCommand(bootloaderCommandActions);
			do
			{
				if (isCancelled)
				{
					return;
				}

				// The same status command is processed each round, so crcStatus holds the latest
				// read.
				aChecksumCalculationStatusReadingCommand.process();
				if (aChecksumCalculationStatusReadingCommand.isFailed)
				{
					errorEnum = aChecksumCalculationStatusReadingCommand.errorEnum;
					setError(aChecksumCalculationStatusReadingCommand.errorText);
					return;
				}

				// There is no limit on rounds; only cancellation, a failed read or a status other
				// than 2 ends the wait. Example: a calculation taking 350 ms is read about five
				// times.
				Thread.Sleep(100);
			}
			while (aChecksumCalculationStatusReadingCommand.crcStatus == 2); // still calculating

			switch (aChecksumCalculationStatusReadingCommand.crcStatus)
			{
				case 0: // passed
					break;

				case 1: // failed
					errorEnum = EDeviceFunctionErrorEnum.ChecksumError;
					setError(CSspLibLanguageManager.getString("strChecksumError"));
					break;

				// Any status other than 0 or 1 lands here, since status 2 cannot leave the loop.
				default:
					errorEnum = EDeviceFunctionErrorEnum.UnknownChecksumStatus;
					setError(CSspLibLanguageManager.getString("strUnknownChecksumStatus"));
					break;
			}
		}

		#endregion

		#region Fields

		private int m_nFirmwareIndex;

		#endregion
	}
}
