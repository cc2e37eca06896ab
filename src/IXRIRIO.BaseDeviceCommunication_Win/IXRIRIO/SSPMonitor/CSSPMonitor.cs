/*
 * Passes bus traffic events (sent bytes, received bytes, noise, timeouts and settings changes) to
 * a monitor dialog owned by a background thread. start creates and starts that thread, and stop
 * stops it and drops it. Each callback checks the working flag, copies the thread reference into a
 * local and returns early if the thread or its dialog is null. Events that come in before the
 * dialog exists or after stop are therefore dropped.
 */
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.CommunicationDatabase.SSP;
using IXRIRIO.PureBaseTools;

namespace IXRIRIO.SSPMonitor
{
	public class CSSPMonitor : ISSPMonitor
	{
		public CCommunicationDatabase<CSSPReadCommand, CSSPWriteCommand, CStruct<CSSPReadCommand, CSSPWriteCommand>> database
		{
			get
			{
				return m_database;
			}
			set
			{
				m_database = value;
			}
		}

		public void start()
		{
			if (!m_bWorking)
			{
				m_monitorThread = new CSSPMonitorThread(this);
				// Must be set before startThread; it makes the thread a single-threaded apartment.
				m_monitorThread.apartment = System.Threading.ApartmentState.STA;
				m_monitorThread.startThread();
			}
			// Calling start again while working creates no second thread.
			m_bWorking = true;
		}

		/// <summary>
		/// The flag is cleared after the thread reference is dropped, so the callbacks check the
		/// thread reference as well.
		/// </summary>
		public void stop()
		{
			// A second stop does nothing, since the flag is already cleared.
			if (m_bWorking)
			{
				m_monitorThread.stopThread();
				m_monitorThread = null;
			}
			m_bWorking = false;
		}

		public void onTimeout()
		{
			if (m_bWorking == false) return;

			// Read once into a local so a concurrent stop nulling the field cannot cause a null
			// dereference between the check and the call.
			CSSPMonitorThread monitorThread = m_monitorThread;
			if (monitorThread == null || monitorThread.monitorDlg == null) return;

			monitorThread.monitorDlg.addTimeout(CPerformanceCounter.getAbsoluteUS());
		}

		public void onNoiseData(byte[] a_nNoiseData)
		{
			if (m_bWorking == false) return;

			CSSPMonitorThread monitorThread = m_monitorThread;
			if (monitorThread == null || monitorThread.monitorDlg == null) return;

			// Noise has no transfer window, so both times are read from the counter at arrival,
			// one after the other.
			monitorThread.monitorDlg.addNoise(new CMonitorDataset(a_nNoiseData, CPerformanceCounter.getAbsoluteUS(),
				                                                      CPerformanceCounter.getAbsoluteUS(), null));
		}

		public void onSendData(byte[] a_CommandBytes, long a_nSendStart, long a_nSendEnd,
			                     CCommunicationCommand<CSSPReadCommand, CSSPWriteCommand> a_Command)
		{
			if (m_bWorking == false) return;

			CSSPMonitorThread monitorThread = m_monitorThread;
			if (monitorThread == null || monitorThread.monitorDlg == null) return;

			// Only sent data carries the originating command.
			monitorThread.monitorDlg.addSendData(new CMonitorDataset(a_CommandBytes, a_nSendStart, a_nSendEnd,
				                                                         a_Command));
		}

		public void onReceivedData(byte[] a_ResponseBytes, long a_nReceiveStart, long a_nReceiveEnd)
		{
			if (m_bWorking == false) return;

			CSSPMonitorThread monitorThread = m_monitorThread;
			if (monitorThread == null || monitorThread.monitorDlg == null) return;

			monitorThread.monitorDlg.addReceivedData(new CMonitorDataset(a_ResponseBytes, a_nReceiveStart,
				                                                             a_nReceiveEnd, null));
		}

		public void updateSSPSettings(ISSPSettings a_SSPObject)
		{
			if (m_bWorking == false) return;

			CSSPMonitorThread monitorThread = m_monitorThread;
			if (monitorThread == null || monitorThread.monitorDlg == null) return;

			monitorThread.monitorDlg.updateSSPSettings(a_SSPObject);
		}

		/// <summary>
		/// Parameters are accepted but ignored.
		/// </summary>
		public void setCommunicationParameter(string a_strName, string a_strValue)
		{
		}

		/// <summary>
		/// Volatile because the callbacks read these from other threads while start and stop write
		/// them.
		/// </summary>
		private volatile CSSPMonitorThread m_monitorThread;
		private volatile bool     m_bWorking;

		private CCommunicationDatabase<CSSPReadCommand, CSSPWriteCommand, CStruct<CSSPReadCommand, CSSPWriteCommand>> m_database;
	}
}
