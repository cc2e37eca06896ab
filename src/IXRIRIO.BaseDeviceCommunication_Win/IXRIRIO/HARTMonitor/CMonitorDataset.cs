/*
 * Holds one monitored exchange: the raw bytes, its start and end times, and the HART read/write
 * command it belongs to, all fixed at construction.
 */
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.HartCommunicationDatabase;

namespace IXRIRIO.HARTMonitor
{
    class CMonitorDataset
    {
        private CCommunicationCommand<CHartReadCommand, CHartWriteCommand> m_command;

        private byte[] m_nData;

        private long m_nStartTime;

        private long m_nEndTime;
        public CMonitorDataset(byte[] a_nData, long a_nStartTime, long a_nEndTime, CCommunicationCommand<CHartReadCommand, CHartWriteCommand> a_command)
        {
            // The array is stored by reference, so later changes the caller makes to it show
            // through data.
            m_nData = a_nData;
            m_nStartTime = a_nStartTime;
            m_nEndTime = a_nEndTime;
            m_command = a_command;
        }

        public CCommunicationCommand<CHartReadCommand, CHartWriteCommand> command { get { return m_command; } }
        public byte[] data { get { return m_nData; } }
        public long startTime { get { return m_nStartTime; } }
        public long endTime { get { return m_nEndTime; } }

    }
}
