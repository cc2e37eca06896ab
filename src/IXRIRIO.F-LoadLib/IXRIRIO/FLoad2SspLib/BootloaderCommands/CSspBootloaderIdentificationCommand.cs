/*
 * Polls the device until a bootloader answers, then gathers its info, firmware descriptions and
 * version, plus those of the further target ids the device lists, and stores the resulting array
 * under SSP_BOOTLOADER_INFO_TAG before queueing BootloaderConnected. When a bootloader that was
 * seen before stops answering, it clears the stored data and queues BootloaderDisconnected. When
 * automatic mode is on and no bootloader has been seen yet, it writes a reboot request instead.
 * initialize seeds m_lastMainBootloaderInfo from stored data, and execute uses that field to skip
 * a device it already knows. Each sub-command is run through process and then read back through
 * its result properties.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspBootloaderIdentificationCommand : CSspBaseBootloaderCommand
	{
		#region Constants

		/// <summary>
		/// The stored value is the array built in execute; its first element is the main device,
		/// which initialize reads back.
		/// </summary>
		public const string SSP_BOOTLOADER_INFO_TAG = "SSPBootloaderInfo"; // Value type is array of CSspBootloaderInfo

		#endregion

		#region Events

		/// <summary>
		/// Queued through bootloaderCommandActions.queueEvent after the bootloader data storage is
		/// initialised, not raised directly.
		/// </summary>
		public event EventHandler BootloaderConnected;

		/// <summary>
		/// Queued after the stored data has been reset, when a known bootloader stops answering.
		/// </summary>
		public event EventHandler BootloaderDisconnected;

		#endregion

		#region Properties

		/// <summary>
		/// Upper bound in milliseconds for the polling loop in execute; zero or below, such as the
		/// constructor's -1, means no bound, so the loop then ends only on connection or
		/// cancellation.
		/// </summary>
		public int scanTimeInMs { get; set; }

		#endregion

		#region Fields

		/// <summary>
		/// Main device info from the last identification, or null; non-null means a device is
		/// known, which stops the same device from being read again and enables the disconnect
		/// branch.
		/// </summary>
		private CSspBootloaderInfo m_lastMainBootloaderInfo;

		/// <summary>
		/// Sleep in milliseconds between polls while the same known bootloader keeps answering.
		/// </summary>
		private int m_cycleReadDeviceDescriptionInBootloaderModus = 100;
		/// <summary>
		/// Sleep in milliseconds at the end of every other poll, including the disconnect and
		/// reboot cases.
		/// </summary>
		private int m_CycleReadDeviceDescription = 100;

		#endregion

		#region Constructor

		public CSspBootloaderIdentificationCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: base(a_bootloaderCommandActions)
		{
			scanTimeInMs = -1;
		}

		/// <summary>
		/// The first argument sets the normal poll cycle, the second the cycle while a known
		/// bootloader keeps answering; both are passed to Thread.Sleep as milliseconds.
		/// </summary>
		public void SetReadDeviceDescriptionCycleTimes(int a_CycleReadDeviceDescription, int a_cycleReadDeviceDescriptionInBootloaderModus)
		{
			m_CycleReadDeviceDescription = a_CycleReadDeviceDescription;
			m_cycleReadDeviceDescriptionInBootloaderModus = a_cycleReadDeviceDescriptionInBootloaderModus;
		}
		#endregion

		#region IIFLBootloaderCommand members

		public override string actionInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderIdentificationAction");
			}
		}

		public override string executedInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderIdentificationExecuted");
			}
		}

		public override string executingInfoText
		{
			get
			{
				return CSspLibLanguageManager.getString("strBootloaderIdentificationExecuting");
			}
		}

		public override string id
		{
			get
			{
				return "CSspBootloaderIdentificationCommand";
			}
		}

		protected override void execute()
		{
			CTracer.traceMethodBegin("CSspBootloaderIdentificationCommand.execute");

			try
			{
				// Start point for the scan time check; DateTime.MinValue on the next line marks
				// that no reboot request has been sent yet.
				DateTime aStartTime = DateTime.Now;
				DateTime aTimeOfLastReboot = DateTime.MinValue;
				bool bTimeOver = false;

				CSspBootloaderInfoReadingCommand aBootloaderInfoReadingCommand = new CSspBootloaderInfoReadingCommand(bootloaderCommandActions);
				CSspBootloaderVersionReadingCommand aBootloaderVersionReadingCommand = new CSspBootloaderVersionReadingCommand(bootloaderCommandActions);
				CSspEntireFirmwareDescriptionsReadingCommand aEntireFirmwareDescriptionsReadingCommand = new CSspEntireFirmwareDescriptionsReadingCommand(bootloaderCommandActions);
				// Created per target id inside the loop, because the starting index is fixed at
				// construction.
				CSspEntireFirmwareDescriptionsReadingCommand aEntireFirmwareDescriptionsReadingCommand_2 = null;
				CSspTargetIdListReadingCommand aTargetIdListReadingCommand = new CSspTargetIdListReadingCommand(bootloaderCommandActions);

				// Collects the main device first, then each further target in the order the device
				// lists them.
				List<CSspBootloaderInfo> aBootloaderInfoArray = new List<CSspBootloaderInfo>(3);

				while (!isCancelled && !bTimeOver)
				{
					aBootloaderInfoReadingCommand.process();

					if (aBootloaderInfoReadingCommand.bootloaderInfo != null) // bootloader modus
					{
						// An unchanged device is not read again, so BootloaderConnected fires once
						// per connection. This path sleeps and then checks the scan time.
						if (aBootloaderInfoReadingCommand.bootloaderInfo.Equals(m_lastMainBootloaderInfo))
						{
							Thread.Sleep(m_cycleReadDeviceDescriptionInBootloaderModus);
							bTimeOver = scanTimeInMs > 0 ? (DateTime.Now - aStartTime).TotalMilliseconds > scanTimeInMs : false;
							continue; // while loop: !isCanceled && !bTimeOver
						}

						// Set before the remaining reads, so a cancel after this point returns
						// with the device already recorded as known.
						m_lastMainBootloaderInfo = aBootloaderInfoReadingCommand.bootloaderInfo;

						if (isCancelled)
						{
							return;
						}

						// Uses the default starting index 1, the main device.
						aEntireFirmwareDescriptionsReadingCommand.process();
						m_lastMainBootloaderInfo.firmwareDescriptionsRepository = aEntireFirmwareDescriptionsReadingCommand.firmwareDescriptionsRepository;

						if (isCancelled)
						{
							return;
						}

						aBootloaderVersionReadingCommand.process();
						m_lastMainBootloaderInfo.bootloaderVersion = aBootloaderVersionReadingCommand.bootloaderVersion;

						aBootloaderInfoArray.Add(m_lastMainBootloaderInfo);

						// If this read fails, only the main device goes into the array.
						aTargetIdListReadingCommand.process();

						if (!aTargetIdListReadingCommand.isFailed)
						{
							foreach (byte nTargetID in aTargetIdListReadingCommand.targetIDs)
							{
								if (nTargetID == 1) // main device
									continue;

								if (isCancelled)
								{
									return;
								}

								// For each target, its descriptions are read with the target id as
								// starting index before the info and version reads; the same read
								// with 1 after the loop returns to the main device.
								aEntireFirmwareDescriptionsReadingCommand_2 = new CSspEntireFirmwareDescriptionsReadingCommand(bootloaderCommandActions, nTargetID);
								aEntireFirmwareDescriptionsReadingCommand_2.process();

								if (isCancelled)
								{
									return;
								}

								// Reuses the info command; each process call creates a new info
								// object, so earlier list entries are not overwritten.
								aBootloaderInfoReadingCommand.process();

								// A target that gives no info ends the target scan, but the
								// entries gathered so far are still stored.
								if (aBootloaderInfoReadingCommand.bootloaderInfo == null)
									break;

								aBootloaderInfoReadingCommand.bootloaderInfo.firmwareDescriptionsRepository = aEntireFirmwareDescriptionsReadingCommand_2.firmwareDescriptionsRepository;

								if (isCancelled)
								{
									return;
								}

								aBootloaderVersionReadingCommand.process();
								aBootloaderInfoReadingCommand.bootloaderInfo.bootloaderVersion = aBootloaderVersionReadingCommand.bootloaderVersion;
								aBootloaderInfoArray.Add(aBootloaderInfoReadingCommand.bootloaderInfo);
							}

							aEntireFirmwareDescriptionsReadingCommand_2 = new CSspEntireFirmwareDescriptionsReadingCommand(bootloaderCommandActions, 1); // Back to Main Device
							aEntireFirmwareDescriptionsReadingCommand_2.process();
						}

						// Example: a main device plus targets 2 and 3 gives a three-element array
						// with the main device at index 0.
						CSspBootloaderInfo[] bootloaderInfoArray = aBootloaderInfoArray.ToArray();
						bootloaderCommandActions.initBootloaderDataStorage(new Dictionary<string, object> { { SSP_BOOTLOADER_INFO_TAG, bootloaderInfoArray } });
						bootloaderCommandActions.queueEvent(new CEventHandlerEvent(this, BootloaderConnected, "BootloaderConnected_EventHandlerEvent"));
						return;
					}
					else
					{
						// A known device no longer answers; the field is cleared here, so this
						// branch runs once per disconnection while the loop goes on polling.
						if (m_lastMainBootloaderInfo != null)
						{
							if (isCancelled)
							{
								return;
							}

							m_lastMainBootloaderInfo = null;
							bootloaderCommandActions.resetBootloaderDataStorage();
							bootloaderCommandActions.queueEvent(new CEventHandlerEvent(this, BootloaderDisconnected, "BootloaderDisconnected_EventHandlerEvent"));
						}
						else if (bootloaderCommandActions.isAutomaticModeEnabled)
						{
							bool bReboot = false;
							// The first reboot request is sent at once; each later one waits until
							// the Seconds part of the time since the previous request is at least
							// 6.
							if (aTimeOfLastReboot == DateTime.MinValue)
							{
								bReboot = true;
							}
							else
							{
								bReboot = (DateTime.Now - aTimeOfLastReboot).Seconds >= 6;
							}

							if (bReboot)
							{
								CNotifyReadWriteParameter writeParam = new CNotifyReadWriteParameter();
								writeParam.id = "$$BOOTLOADER_220_REBOOT_DEVICE";
								bootloaderCommandActions.writeParameters(new List<CNotifyReadWriteParameter> { writeParam });

								aTimeOfLastReboot = DateTime.Now;
							}
						}
					}

					// Example: with scanTimeInMs 5000, a poll ending 5001 ms after start sets
					// bTimeOver, and the loop exits after this sleep without queueing an event.
					bTimeOver = scanTimeInMs > 0 ? (DateTime.Now - aStartTime).TotalMilliseconds > scanTimeInMs : false;
					Thread.Sleep(m_CycleReadDeviceDescription);
				}
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderIdentificationCommand.execute");
			}
		}

		#endregion

		#region Internal methods

		internal override void initialize()
		{
			// Cleared first, so that without stored data execute treats any answering bootloader
			// as new.
			m_lastMainBootloaderInfo = null;

			if (bootloaderCommandActions.isBootloaderDataAvailable)
			{
				Dictionary<string, object> aBootloaderData = bootloaderCommandActions.getBootloaderData(new string[1] { SSP_BOOTLOADER_INFO_TAG });

				if (aBootloaderData.ContainsKey(SSP_BOOTLOADER_INFO_TAG))
				{
					CSspBootloaderInfo[] aBootloaderInfoArray = (CSspBootloaderInfo[])aBootloaderData[SSP_BOOTLOADER_INFO_TAG];
					// Index 0 is the main device, added first in execute; a device equal to it is
					// then neither read again nor announced.
					m_lastMainBootloaderInfo = aBootloaderInfoArray[0];
				}
			}
		}

		#endregion
	}
}
