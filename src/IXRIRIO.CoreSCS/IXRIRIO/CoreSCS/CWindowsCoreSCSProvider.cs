/*
 * Builds serial communication modules by type name. "SSP" and "HART", in any case, first get their
 * platform serial provider installed, and any other name is loaded by reflection. For either
 * built-in module, a positive integer "Monitor" value under its current-user registry key also
 * installs a monitor provider and starts that module's monitor. Registry failures are swallowed,
 * so the module is still returned.
 */
using System;
using IXRIRIO.GenericSCM2;
using IXRIRIO.BasicSerialComm;

namespace IXRIRIO.CoreSCS
{
    public class CWindowsCoreSCSProvider : ICoreSCSPlatformProvider
    {
        public ISCM createNewSCMInstance(String a_strTypeName)
        {
            if (a_strTypeName.ToUpperInvariant() == "SSP") return createSSPSCM();
            else if (a_strTypeName.ToUpperInvariant() == "HART") return createHARTSCM();
            else
            {
                // Passing false makes an unknown name yield null rather than an exception, so the
                // ArgumentException below can report the name.
                Type scmType = Type.GetType(a_strTypeName, false);
                if (scmType == null)
                {
                    throw new System.ArgumentException("Could not find/load the communication module type (scmTypeName) :\"" + a_strTypeName + "\"");
                }
                // A type name that resolves to the SSP module is routed to createSSPSCM, so its
                // provider setup is not skipped.
                if (scmType == typeof(SSPSCM2.CSSPSCM2)) return createSSPSCM();
                return (ISCM)Activator.CreateInstance(scmType);
            }

        }

        private ISCM createHARTSCM()
        {
            // Sets the static provider before the module is constructed, in the same order
            // createSSPSCM uses.
            HART.CHART.provider = new HART.CHARTWindowsSerialCommProvider();
            IXRIRIO.HARTSCM2.CHARTSCM2 scm = new HARTSCM2.CHARTSCM2();
            try
            {
                var openKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\IXRIRIO AG\\HARTSCM2");
                if (openKey != null)
                {
                    Object monitorrReg = openKey.GetValue("Monitor");
                    // The value counts only if it is stored as an int, so a string "1" or a value
                    // of 0 leaves the monitor off.
                    if (monitorrReg != null && monitorrReg is int && ((int)monitorrReg) > 0)
                    {
                        HART.CHART.hartMonitorProvider = new HART.CWindowsHARTMonitorProvider();
                        scm.startHARTMonitor();
                    }
                    openKey.Close();
                }

            }
            catch (Exception excep)
            {
                //we dont care about all exceptions that the registry access might create
            }
            return scm;
        }

        private static ISCM createSSPSCM()
        {
            // Windows versions below major version 10 get the same prefixes without "BLE_SUS:".
            if (Environment.OSVersion.Version.Major < 10) SSP.CSSP.provider = new CWindowsBasicSerialCommProvider(new string[] { "EMULATOR", "COM", "WINUSB", "USB" });
            else SSP.CSSP.provider = new CWindowsBasicSerialCommProvider(new string[] { "EMULATOR", "COM", "WINUSB", "USB", "BLE_SUS:" });
            SSPSCM2.CSSPSCM2 scm = new SSPSCM2.CSSPSCM2();
            try
            {
                var openKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\IXRIRIO AG\\SSPSCM2");
                if (openKey != null)
                {
                    Object monitorrReg = openKey.GetValue("Monitor");
                    if (monitorrReg != null && monitorrReg is int && ((int)monitorrReg) > 0)
                    {
                        SSP.CSSP.sspMonitorProvider = new SSP.CWindowsSSPMonitorProvider();
                        scm.startSSPMonitor();
                    }
                    openKey.Close();
                }

            }
            catch (Exception excep)
            {
                //we dont care about all exceptions that the registry access might create
            }
            return scm;
        }

    }
}
