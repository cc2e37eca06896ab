using IXRIRIO.BasicSerialComm;
using IXRIRIO.HART;

namespace IXRIRIO.HARTMonitor
{
    /// <summary>
    /// Window of the HART monitor (Windows): the monitor window (<see cref="CMonitorDlgBase"/>) with
    /// one line per frame sent or received, noise, timeout and error; the current HART settings above.
    /// </summary>
    internal class CHARTMonitorDlg : CMonitorDlgBase
    {
        public CHARTMonitorDlg()
            : base("HART Monitor")
        {
        }

        public CHARTMonitor monitor { get; set; }

        public void addError(string a_strError, long a_nTime)
        {
            addLine("!", a_nTime, a_nTime, null, a_strError);
        }

        public void addNoise(CMonitorDataset a_dataset)
        {
            addLine("?<-", a_dataset.startTime, a_dataset.endTime, a_dataset.data, "Noise");
        }

        public void addSendData(CMonitorDataset a_dataset)
        {
            addLine("->", a_dataset.startTime, a_dataset.endTime, a_dataset.data, a_dataset.command == null ? "" : a_dataset.command.id);
        }

        public void addReceivedData(CMonitorDataset a_dataset)
        {
            addLine("<-", a_dataset.startTime, a_dataset.endTime, a_dataset.data, "");
        }

        public void updateHARTSettings(IHARTSettings a_settings)
        {
            showSettings(a_settings.connection + "  open:" + a_settings.isOpen + "  baud:" + a_settings.baud
                + "  address:" + a_settings.address + (a_settings.useShortAddressing ? " (polling " + a_settings.pollingAddress + ")" : "")
                + "  preambles:" + a_settings.preambles + (a_settings.useRemoteIO ? "  remote IO" : "")
                + "  busy retries:" + a_settings.maxBusyRetries + "  busy wait:" + a_settings.busyWait
                + "  error retries:" + a_settings.maxErrorRetries);
        }
    }
}
