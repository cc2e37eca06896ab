/*
 * Reads a device's firmware descriptions one area at a time into a new
 * CSspFirmwareDescriptionsRepository. The first read, at the starting index, reports the area
 * count; if the count lies between 1 and 254, that description and the following ones are added in
 * order. Any exception marks the repository invalid instead of propagating, so after execute
 * callers get a repository object that may be empty or marked invalid.
 */
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspEntireFirmwareDescriptionsReadingCommand : CSspBaseBootloaderCommand
	{
		#region Properties

		/// <summary>
		/// Index of the first description to read, 1 by default; the identification command passes
		/// a target id here to read that target's descriptions.
		/// </summary>
		private int m_nStartingIndex = 1;
		public CSspFirmwareDescriptionsRepository firmwareDescriptionsRepository
		{
			get;
			private set;
		}

		#endregion

		#region Constructor

		/// <summary>
		/// Construct a CSspEntireFirmwareDescriptionsReadingCommand
		/// </summary>
		public CSspEntireFirmwareDescriptionsReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: this(a_bootloaderCommandActions, 1)
		{
		}

		/// <summary>
		/// Construct a CSspEntireFirmwareDescriptionsReadingCommand
		/// </summary>
		public CSspEntireFirmwareDescriptionsReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions, int a_nStartingIndex)
			: base(a_bootloaderCommandActions)
		{
			m_nStartingIndex = a_nStartingIndex;
		}

		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strEntireFirmwareDescriptionsReadingAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strEntireFirmwareDescriptionsReadingExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strEntireFirmwareDescriptionsReadingExecuting");
			}
		}

		public override int progressStepsCount
		{
			get
			{
				return 0;
			}
		}

		public override string id
		{
			get
			{
				return "CSspEntireFirmwareDescriptionsReadingCommand";
			}
		}

		protected override void execute()
		{
			CTracer.traceMethodBegin("CSspEntireFirmwareDescriptionsReadingCommand.execute");

			// Created before the try, so the catch can mark it invalid, and a new run never leaves
			// the previous run's repository in place.
			firmwareDescriptionsRepository = new CSspFirmwareDescriptionsRepository();

			try
			{
				CSspFirmwareDescriptionReadingCommand aFirmwareDescriptionReadingCommand = new CSspFirmwareDescriptionReadingCommand(bootloaderCommandActions, m_nStartingIndex);
				aFirmwareDescriptionReadingCommand.process();
				CSspFirmwareDescription firmwareDescription = aFirmwareDescriptionReadingCommand.readFirmwareDescription;

				// A count of 0, or of 255 and above, is treated as no firmware: the repository
				// stays empty and valid.
				if (firmwareDescription.areasCount > 0 && firmwareDescription.areasCount < 255)
				{
					firmwareDescriptionsRepository.add(firmwareDescription);

					// Example with starting index 1 and areasCount 3: the first read covered index
					// 1, then the loop reads 2 and 3, giving three entries. A starting index at or
					// above the count reads no further entries.
					for (int index = m_nStartingIndex; index < firmwareDescription.areasCount; index++)
					{
						aFirmwareDescriptionReadingCommand = new CSspFirmwareDescriptionReadingCommand(bootloaderCommandActions, index + 1);
						aFirmwareDescriptionReadingCommand.process();
						firmwareDescriptionsRepository.add(aFirmwareDescriptionReadingCommand.readFirmwareDescription);
					}
				}
			}
			catch (System.Exception ex)
			{
				CTracer.traceException("CSspBootloaderManager.readFirmwareDescriptions", ex);
				firmwareDescriptionsRepository.isValid = false;
			}
			finally
			{
				CTracer.traceMethodEnd("CSspEntireFirmwareDescriptionsReadingCommand.execute");
			}
		}

		#endregion
	}
}
