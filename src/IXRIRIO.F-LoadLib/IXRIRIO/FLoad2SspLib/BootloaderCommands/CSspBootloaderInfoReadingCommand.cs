/*
 * Reads the bootloader's identification parameters in one readParameters batch. When the device
 * type comes back without error and non-empty, it builds a CSspBootloaderInfo from them; otherwise
 * bootloaderInfo stays null, which the identification command takes as no bootloader in bootloader
 * mode. The parameter list is created on the first call and kept, and the index constants tie each
 * list position to its parameter id, so the list order and the constants must stay in step.
 * Numeric fields are parsed from the returned text.
 */
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.BaseInterfacesAndTypes;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
	public class CSspBootloaderInfoReadingCommand : CSspBaseBootloaderCommand
	{
		#region Constants

		public const string SSP_DEVICE_TYPE_TAG = "SSPDeviceType";
		public const string DEVICE_MODEL_TAG = "DeviceModel";
		public const string CPU_TYPE_TAG = "CPUType";
		public const string DEVICE_TYPE_TAG = "DeviceType";
		public const string START_ADDRESS_TAG = "StartAddress";
		public const string END_ADDRESS_TAG = "EndAddress";
		public const string PAGE_SIZE_TAG = "PageSize";
		public const string SSP_DATA_LENGTH_TAG = "SSPDataLength";
		public const string ENCRYPTION_TAG = "Encryption";
		public const string CRC_ALGORITHM_TAG = "CRCAlgorithm";

		/// <summary>
		/// Positions in m_readWriteParameters; they must match both the add order on the first call
		/// and the overwrite by index on later calls, so changing one means changing both.
		/// </summary>
		private const int CPU_TYPE_INDEX = 0;
		private const int CRC_ALGORITHM_INDEX = 1;
		private const int DEVICE_MODEL_INDEX = 2;
		private const int DEVICE_TYPE_INDEX = 3;
		private const int ENCRYPTION_INDEX = 4;
		private const int END_ADDRESS_INDEX = 5;
		private const int PAGE_SIZE_INDEX = 6;
		private const int SSP_DATA_LENGTH_INDEX = 7;
		private const int SSP_DEVICE_TYPE_INDEX = 8;
		private const int START_ADDRESS_INDEX = 9;
		private const int SSP_EXTENDED_DATA_LENGTH_INDEX = 10;

		/// <summary>
		/// Created on the first execute and reused; later calls replace each element with a new
		/// parameter object, so no data or error from the previous read carries over.
		/// </summary>
		private List<CNotifyReadWriteParameter> m_readWriteParameters = null;

		#endregion

		#region Properties

		/// <summary>
		/// Null after an execute in which the device type was missing or returned an error; a new
		/// object after each successful one.
		/// </summary>
		public CSspBootloaderInfo bootloaderInfo
		{
			get;
			private set;
		}

		#endregion

		#region Constructor

		public CSspBootloaderInfoReadingCommand(IBootloaderCommandActions a_bootloaderCommandActions)
			: base(a_bootloaderCommandActions)
		{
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
				return "CSspBootloaderInfoReadingCommand";
			}
		}

		protected override void execute()
		{
			CTracer.traceMethodBegin("CSspBootloaderInfoReadingCommand.execute");

			try
			{
				// Reset first, so a failed read, or an exception while parsing, leaves null
				// instead of the previous result.
				bootloaderInfo = null;
				// The first call builds the list in index order: eleven entries, from
				// CPU_TYPE_INDEX 0 to SSP_EXTENDED_DATA_LENGTH_INDEX 10.
				if (m_readWriteParameters == null)
				{
					m_readWriteParameters = new List<CNotifyReadWriteParameter>();
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_CPU_TYPE" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_CRC_ALGORITHM" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_DEVICE_MODEL" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_DEVICE_TYPE" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_ENCRYPTION" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_END_ADDR" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_PAGE_SIZE" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_DATA_LENGTH" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_DEVICE_TYPE" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_START_ADDR" });
					m_readWriteParameters.Add(new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_EXTENDED_DATA_LENGTH" });
				}
				else
				{
					// Assigning by index keeps the list at eleven entries on every call.
					m_readWriteParameters[CPU_TYPE_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_CPU_TYPE" };
					m_readWriteParameters[CRC_ALGORITHM_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_CRC_ALGORITHM" };
					m_readWriteParameters[DEVICE_MODEL_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_DEVICE_MODEL" };
					m_readWriteParameters[DEVICE_TYPE_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_DEVICE_TYPE" };
					m_readWriteParameters[ENCRYPTION_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_ENCRYPTION" };
					m_readWriteParameters[END_ADDRESS_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_END_ADDR" };
					m_readWriteParameters[PAGE_SIZE_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_PAGE_SIZE" };
					m_readWriteParameters[SSP_DATA_LENGTH_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_DATA_LENGTH" };
					m_readWriteParameters[SSP_DEVICE_TYPE_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_DEVICE_TYPE" };
					m_readWriteParameters[START_ADDRESS_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_START_ADDR" };
					m_readWriteParameters[SSP_EXTENDED_DATA_LENGTH_INDEX] = new CNotifyReadWriteParameter() { id = "$$BOOTLOADER_216_SSP_EXTENDED_DATA_LENGTH" };
				}

				// Results are read back from the same parameter objects through their data and
				// error members.
				bootloaderCommandActions.readParameters(m_readWriteParameters);

				// Only the device type result decides whether a bootloader answered; the error
				// states of the other parameters are not checked.
				CNotifyReadWriteParameter aDeviceTypeParameter = m_readWriteParameters[DEVICE_TYPE_INDEX];

				// uint.Parse and int.Parse throw on empty or non-numeric text, so a bad address,
				// length or size ends execute with an exception while bootloaderInfo is still
				// null. The constructor argument order differs from the index order.
				if (aDeviceTypeParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR && !string.IsNullOrEmpty(aDeviceTypeParameter.data))
					bootloaderInfo = new CSspBootloaderInfo(aDeviceTypeParameter.data,
						m_readWriteParameters[CPU_TYPE_INDEX].data,
						uint.Parse(m_readWriteParameters[START_ADDRESS_INDEX].data),
						uint.Parse(m_readWriteParameters[END_ADDRESS_INDEX].data),
						m_readWriteParameters[SSP_DEVICE_TYPE_INDEX].data,
						int.Parse(m_readWriteParameters[SSP_DATA_LENGTH_INDEX].data),
						int.Parse(m_readWriteParameters[PAGE_SIZE_INDEX].data),
						m_readWriteParameters[DEVICE_MODEL_INDEX].data,
						m_readWriteParameters[CRC_ALGORITHM_INDEX].data,
						m_readWriteParameters[ENCRYPTION_INDEX].data,
						int.Parse(m_readWriteParameters[SSP_EXTENDED_DATA_LENGTH_INDEX].data));
			}
			finally
			{
				CTracer.traceMethodEnd("CSspBootloaderInfoReadingCommand.execute");
			}
		}

		#endregion
	}
}
