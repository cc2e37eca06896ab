using IXRIRIO.BasicSerialComm;

namespace IXRIRIO.SSPMonitor
{
    /// <summary>
    /// Window of the SSP monitor (Windows): the monitor window (<see cref="CMonitorDlgBase"/>) with
    /// one line per telegram sent or received, noise and timeout; the current SSP settings above.
    /// </summary>
    internal class CSSPMonitorDlg : CMonitorDlgBase
    {
        public CSSPMonitorDlg()
            : base("SSP Monitor")
        {
        }

        public CSSPMonitor monitor { get; set; }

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

        public void updateSSPSettings(ISSPSettings a_settings)
        {
            showSettings(a_settings.connection + "  open:" + a_settings.isOpen + "  baud:" + a_settings.baud
                + "  device type:" + a_settings.deviceType + "  serial:" + a_settings.serialNumber
                + "  busy retries:" + a_settings.maxBusyRetries + "  busy wait:" + a_settings.busyWait
                + "  error retries:" + a_settings.maxErrorRetries + "  command delay:" + a_settings.manualCommandDelay);
        }
    }
}
