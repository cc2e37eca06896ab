/*
 * Adapts the shared SDC base GUI to a device whose connection is picked from a list of possible
 * connections. setupConnection selects the SCM type and restores the last saved connection string,
 * defaulting to "COM1". showConnectionDialog lets the user change it and writes it back under the
 * same section and key, so the choice carries over to the next run. All user-visible texts come
 * from a per-instance language resource manager, which the language setter keeps in step with the
 * base class.
 */
using System;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.SdcBaseGUI;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.SdcCeTECGUI
{
    public class CSdcCeTECGUI : CSdcBaseGUI
    {
        private CWPFLanguageResourceManager m_rm;

        public CSdcCeTECGUI()
        {
            m_rm = new CWPFLanguageResourceManager("SdcSSP5GUILanguages.xml");
        }

        public override void showConnectionDialog()
        {
            // Fails fast instead of dereferencing a null connection, because both the dialog setup
            // and the save afterwards read remoteClientConnection.
            if (remoteClientConnection == null)
            {
                throw new InvalidOperationException("It is not allowed to call the connectionDialog when there is no connection.");
            }

            var c = remoteClientConnection.getPossibleConnections();

            // Connection strings and display names are projected from the same list in the same
            // order, so index i in both arrays describes one connection; the list count is passed
            // alongside them.
            showCOMConnectionDialog(c.Select(ci => ci.connectionString).ToArray(), c.Select(ci => ci.connectionDisplayName).ToArray(), c.Count, true, null, 0, null);

            // Runs after the dialog returns and saves whatever connection is now set, so
            // setupConnection reloads it next time.
            saveStringParam("SdcCeTECGUI", "Connection", remoteClientConnection.connection);
        }

        public override string language
        {
            get => base.language;
            set {
                // Base first, then the resource manager, so later getString calls return texts in
                // the new language.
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

        public override string addressingDialogName => throw new NotImplementedException();

        public override string[] otherDialogNames => new string[] { };
        public override bool hasAddressingDialog => false;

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
                        // Case-insensitive substring test: a connection such as "USB0" yields the
                        // USB timeout text, while "COM3" yields the COM one.
                        if (remoteClientConnection.connection.ToLowerInvariant().Contains("usb"))
                        {
                            return m_rm.getString("strUSBTimeout");
                        }
                        return m_rm.getString("strCOMTimeout");
                    }
                case RWParameterErrorEnum.WRITE_PROTECTED:
                    return m_rm.getString("strWriteProtected");
                default:
                    return "";

            }
        }

        protected override void setupConnection()
        {
            remoteClientConnection.setScmTypeName("IXRIRIO.CeTECSCM2.CCeTECSCM2, IXRIRIO.CeTECSCM2_Win");
            remoteClientConnection.connection = loadStringParam("SdcCeTECGUI", "Connection", "COM1");
        }
    }
}
