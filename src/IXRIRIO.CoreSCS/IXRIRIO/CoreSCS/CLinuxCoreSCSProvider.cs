using System;
using IXRIRIO.GenericSCM2;
using IXRIRIO.BasicSerialComm;

namespace IXRIRIO.CoreSCS
{
    /// <summary>
    /// Creates the communication modules (SCMs) on Linux/Mono, as CWindowsCoreSCSProvider does on
    /// Windows: "SSP" (or CSSPSCM2's type name, as the UDO kernel names it) gets a CSSPSCM2 on the Linux serial provider (emulator, COM, tty, BLE when a
    /// scanner is set); its monitor starts when HKCU\Software\IXRIRIO AG\SSPSCM2\Monitor is an
    /// integer above zero and records to the file named by "ssp-monitor-filename". "HART" gets a
    /// CHARTSCM2 on the Linux serial provider (emulator, COM, tty); its monitor window (WinForms)
    /// starts when HKCU\Software\IXRIRIO AG\HARTSCM2\Monitor is an integer above zero. Any other name
    /// must be a loadable type name implementing ISCM.
    /// </summary>
    public class CLinuxCoreSCSProvider : ICoreSCSPlatformProvider
    {
        public ISCM createNewSCMInstance(String a_strTypeName)
        {
            if (a_strTypeName.ToUpperInvariant() == "SSP") return createSSPSCM();
            if (a_strTypeName.ToUpperInvariant() == "HART") return createHARTSCM();

            Type scmType = Type.GetType(a_strTypeName, false);
            if (scmType == null)
            {
                throw new System.ArgumentException("Could not find/load the communication module type (scmTypeName) :\"" + a_strTypeName + "\"");
            }
            if (scmType == typeof(SSPSCM2.CSSPSCM2)) return createSSPSCM();
            return (ISCM)Activator.CreateInstance(scmType);
        }

        private static ISCM createHARTSCM()
        {
            HART.CHART.provider = new CLinuxBasicSerialCommProvider(new string[] { "EMULATOR", "COM", "/dev/tty" });
            HARTSCM2.CHARTSCM2 scm = new HARTSCM2.CHARTSCM2();
            try
            {
                var openKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\IXRIRIO AG\\HARTSCM2");
                if (openKey != null)
                {
                    Object monitorReg = openKey.GetValue("Monitor");
                    if (monitorReg != null && monitorReg is int && ((int)monitorReg) > 0)
                    {
                        HART.CHART.hartMonitorProvider = new HART.CWindowsHARTMonitorProvider();
                        scm.startHARTMonitor();
                    }
                    openKey.Close();
                }
            }
            catch (Exception)
            {
                // a registry that cannot be read leaves the monitor off
            }
            return scm;
        }

        private static ISCM createSSPSCM()
        {
            SSP.CSSP.provider = new CLinuxBasicSerialCommProvider(new string[] { "EMULATOR", "COM", "/dev/tty", "BLE_SUS:" });
            SSPSCM2.CSSPSCM2 scm = new SSPSCM2.CSSPSCM2();
            try
            {
                var openKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\IXRIRIO AG\\SSPSCM2");
                if (openKey != null)
                {
                    Object monitorReg = openKey.GetValue("Monitor");
                    if (monitorReg != null && monitorReg is int && ((int)monitorReg) > 0)
                    {
                        SSP.CSSP.sspMonitorProvider = new SSP.CGenericSSPMonitorProvider();
                        scm.startSSPMonitor();
                    }
                    openKey.Close();
                }
            }
            catch (Exception)
            {
                // a registry that cannot be read leaves the monitor off
            }
            return scm;
        }
    }
}
