/*
 * Holds one captured monitor entry: the raw bytes, the start and end times of the transfer and the
 * command behind it, all fixed at construction and only readable afterwards.
 */
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;

namespace IXRIRIO.SSPMonitor
{
	internal class CMonitorDataset
	{
		public CMonitorDataset(byte[] a_nData, long a_nStartTime, long a_nEndTime,
				                   CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> a_command)
		{
			// The array is stored by reference, so later changes by the caller show through here.
			m_nData      = a_nData;
			m_nStartTime = a_nStartTime;
			m_nEndTime   = a_nEndTime;

			// May be null; the monitor passes null for noise and received data and a command only
			// for sent data.
			m_command    = a_command;
		}

		public CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> command
		{
			get
			{
				return m_command;
			}
		}

		public byte[] data
		{
			get
			{
				return m_nData;
			}
		}

		public long startTime
		{
			get
			{
				return m_nStartTime;
			}
		}

		public long endTime
		{
			get
			{
				return m_nEndTime;
			}
		}

		private CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> m_command;

		private byte[] m_nData;
		private long m_nStartTime;
		private long m_nEndTime;
	}
}
