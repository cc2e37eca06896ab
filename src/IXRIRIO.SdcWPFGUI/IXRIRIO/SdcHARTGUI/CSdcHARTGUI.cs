// CSdcHARTGUI.cs
//
// CSdcHARTGUI class implementation
//
//====================================================================================
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcBaseGUI;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.SdcHARTGUI
{
    public class CSdcHARTGUI : CSdcBaseGUI
    {
        /// <summary>
        /// Static, so one resource manager is shared by all instances and by outside readers of rm;
        /// setting language on any instance switches the texts for all of them.
        /// </summary>
        static public CWPFLanguageResourceManager rm { get { return m_rm; } }
        private static CWPFLanguageResourceManager m_rm = new CWPFLanguageResourceManager("SdcHARTGUILanguages.xml");

        public CSdcHARTGUI() : base()
        {
            useInProcessLocalServer = true;
        }

        public override void showConnectionDialog()
        {
            if (remoteClientConnection == null)
            {
                throw new InvalidOperationException("It is not allowed to call the connectionDialog when there is no connection.");
            }

            var c = remoteClientConnection.getPossibleConnections();

            // Uses the same parallel-array pattern as the connection list, and also hands the
            // dialog IP settings with header "HART-IP:", name "HART-IP" and default port 5094.
            showCOMConnectionDialog(c.Select(ci => ci.connectionString).ToArray(), c.Select(ci => ci.connectionDisplayName).ToArray(), c.Count, false, null, 0,
                new CIPSettings { defaultPort = 5094, ipHeader = "HART-IP:", name = "HART-IP" });

            // Persisted after the dialog closes so setupConnection restores it on the next start,
            // falling back to "COM1" if nothing was saved.
            saveStringParam("SdcHARTGUI", "Connection", remoteClientConnection.connection);
        }

        public override string language
        {
            get => base.language;
            set { 
                base.language = value;
                m_rm.setLanguage(value);
            }
        }

        public override void showOtherDeviceDialog(int a_nIndex)
        {
            throw new NotImplementedException();
        }

        public override bool hasConnectionDialog => true;
        public override string connectionDialogName => m_rm.getString("CCOMConnectionForm");
        public override string[] otherDialogNames => new string[] { };
        public override bool hasAddressingDialog => true;

        public override string showAddressingDialog(string a_strCurrentAddress)
        {
            if (this.remoteClientConnection == null)
            {
                throw new InvalidOperationException("It is not allowed to call the connectionDialog when there is no connection.");
            }
            CHARTAddressingDlg dlg = new CHARTAddressingDlg(this, a_strCurrentAddress, remoteClientConnection);
            // ShowDialog returns a nullable bool. Only an explicit true takes the dialog's
            // address; false or null (cancel or close) returns the caller's address unchanged.
            if (dlg.ShowDialog() == true)
            {
                return dlg.address;
            }
            return a_strCurrentAddress;
        }

        public override string addressingDialogName => m_rm.getString("strHARTAdressing");

        public override string getParameterErrorEnumText(RWParameterErrorEnum a_error)
        {
            switch (a_error)
            {
                case RWParameterErrorEnum.NO_ERROR:
                    return "";
                case RWParameterErrorEnum.BUSY:
                    return m_rm.getString("strBusy");
                case RWParameterErrorEnum.NOT_CONNECTED:
                    return m_rm.getString("strNotConnected");
                case RWParameterErrorEnum.GENERIC_ERROR:
                    return "An other error occured!";
                case RWParameterErrorEnum.TIMEOUT:
                    {
                        // Connection strings containing "usb" in any letter case get the USB
                        // timeout text; every other connection gets the COM text.
                        if (remoteClientConnection.connection.ToLowerInvariant().Contains("usb"))
                        {
                            return m_rm.getString("strUSBTimeout");
                        }
                        return m_rm.getString("strCOMTimeout");
                    }
                case RWParameterErrorEnum.WRITE_PROTECTED:
                    return m_rm.getString("strWriteProtected");
                default:
                    // Enum values not listed above fall back to an empty string, the same result
                    // as NO_ERROR.
                    return "";

            }
        }

        protected override void setupConnection()
        {
            // Selects the SCM by the short name "HART", then restores the saved connection,
            // defaulting to "COM1".
            remoteClientConnection.setScmTypeName("HART");
            remoteClientConnection.connection = this.loadStringParam("SdcHARTGUI", "Connection", "COM1");
            // Builds a semicolon-separated search path: the saved database paths in their stored
            // order, followed by the directory of this assembly.
            string[] lstr_paths = this.loadMultiStringParam("SdcHARTGUI", "DatabasePathes");

            // additional paths:
            string str_CommDBPath = "";
            foreach (string str_path in lstr_paths)
            {
                // Adding ';' only before entries after the first avoids a leading separator. With
                // no saved paths, the string ends up as just the assembly directory.
                if (str_CommDBPath != "")
                {
                    str_CommDBPath += ";";
                }
                str_CommDBPath += str_path;
            }

            if (str_CommDBPath != "")
            {
                str_CommDBPath += ";";
            }
            str_CommDBPath += Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // If a View4\bin\Debug segment is found, everything from that segment onward is cut
            // and TrovisViewModules is appended. Example: saved paths A and B with assembly
            // directory C:\X\View4\bin\Debug give "A;B;C:\X\View4\bin\Debug", which is cut to
            // "A;B;C:\X\" and becomes "A;B;C:\X\TrovisViewModules". The cut applies to the whole
            // joined string, so the saved paths before the segment are kept. A match at index 0 is
            // ignored because the test is > 0.
            int indDebug = str_CommDBPath.IndexOf(@"View4\bin\Debug", StringComparison.Ordinal);
            if (indDebug > 0)
            {
                str_CommDBPath = str_CommDBPath.Substring(0, indDebug);
                str_CommDBPath = Path.Combine(str_CommDBPath, "TrovisViewModules");
            }
            // Does the same trimming for a Release build folder, applied to the string as the
            // Debug step left it.
            int indRelease = str_CommDBPath.IndexOf(@"View4\bin\Release", StringComparison.Ordinal);
            if (indRelease > 0)
            {
                str_CommDBPath = str_CommDBPath.Substring(0, indRelease);
                str_CommDBPath = Path.Combine(str_CommDBPath, "TrovisViewModules");
            }

            // The joined path is handed to the communication layer as the single parameter
            // additionalCommDBSearchPath.
            remoteClientConnection.setCommunicationParameters(new SortedList<string, string> { { "additionalCommDBSearchPath", str_CommDBPath } });
        }
    }
}
