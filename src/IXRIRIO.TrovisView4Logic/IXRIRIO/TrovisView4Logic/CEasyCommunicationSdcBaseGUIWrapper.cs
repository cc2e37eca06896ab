/*
 * Passes every ISdcBaseGUI member through to a wrapped instance. After each call that can change
 * the connection, it tells the communication thread through onCommunicationConnectionChanged;
 * those calls are setting communication parameters and showing any of the dialogs. The remote
 * client connection is handed out wrapped as well, paired with the same communication thread.
 * Plain getters and text lookups pass straight through and send no notification.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System.Collections.Generic;
    using IXRIRIO.BaseInterfacesAndTypes;
    internal class CEasyCommunicationSdcBaseGUIWrapper : ISdcBaseGUI
    {
        /// <summary>
        /// Target of every forwarded call; the wrapper adds nothing to the values it returns.
        /// </summary>
        private ISdcBaseGUI m_SdcBaseGUI;

        /// <summary>
        /// Notified after each connection-changing call and handed to every connection wrapper this
        /// class creates.
        /// </summary>
        private CTV4CommunicationThread m_TV4CommunicationThread;

        public CEasyCommunicationSdcBaseGUIWrapper(ISdcBaseGUI a_SdcBaseGUI, CTV4CommunicationThread a_TV4CommunicationThread)
        {
            this.m_SdcBaseGUI = a_SdcBaseGUI;
            this.m_TV4CommunicationThread = a_TV4CommunicationThread;
        }

        public string serverDialogName
        {
            get
            {
                return this.m_SdcBaseGUI.serverDialogName;
            }
        }

        public string connectionDialogName
        {
            get
            {
                return this.m_SdcBaseGUI.connectionDialogName;
            }
        }

        public string addressingDialogName
        {
            get
            {
                return this.m_SdcBaseGUI.addressingDialogName;
            }
        }

        public string[] otherDialogNames
        {
            get
            {
                return this.m_SdcBaseGUI.otherDialogNames;
            }
        }

        public bool hasConnectionDialog
        {
            get
            {
                return this.m_SdcBaseGUI.hasConnectionDialog;
            }
        }

        public bool hasAddressingDialog
        {
            get
            {
                return this.m_SdcBaseGUI.hasAddressingDialog;
            }
        }

        public string language
        {
            get
            {
                return this.m_SdcBaseGUI.language;
            }
            set
            {
                this.m_SdcBaseGUI.language = value;
            }
        }

        public IRemoteClientConnection remoteClientConnection
        {
            get
            {
                // Builds a new wrapper on every read, so two reads return different objects. Each
                // one wraps whatever connection the wrapped GUI returns at that moment.
                return new CEasyCommunicationRemoteClientConnectionWrapper(this.m_SdcBaseGUI.remoteClientConnection, this.m_TV4CommunicationThread);
            }
        }

        public string getCommunicationParameter(string a_strParameterName)
        {
            return this.m_SdcBaseGUI.getCommunicationParameter(a_strParameterName);
        }

        public IList<string> getCommunicationParameterNames()
        {
            return this.m_SdcBaseGUI.getCommunicationParameterNames();
        }

        public string getParameterErrorEnumText(RWParameterErrorEnum a_error)
        {
            return this.m_SdcBaseGUI.getParameterErrorEnumText(a_error);
        }

        public string getParameterErrorText(CReadWriteParameter a_readWriteParameter)
        {
            return this.m_SdcBaseGUI.getParameterErrorText(a_readWriteParameter);
        }

        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            // Parameters are applied first and the thread is notified afterwards, so it sees the
            // new settings. If the wrapped call throws, no notification is sent.
            this.m_SdcBaseGUI.setCommunicationParameters(a_communicationParameters);
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
        }

        public string showAddressingDialog(string a_strCurrentAddress)
        {
            // The dialog result is held so the notification can run before it is returned. The
            // thread is notified even when the address comes back unchanged.
            var res = this.m_SdcBaseGUI.showAddressingDialog(a_strCurrentAddress);
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
            return res;
        }

        public void showConnectionDialog()
        {
            // The thread is notified after the dialog returns, whatever happened in it.
            this.m_SdcBaseGUI.showConnectionDialog();
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
        }

        public void showOtherDeviceDialog(int a_nIndex)
        {
            // The index passes through unchanged; the notification follows as for the other
            // dialogs.
            this.m_SdcBaseGUI.showOtherDeviceDialog(a_nIndex);
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
        }

        public void showServerDialog(bool a_bShowAlways)
        {
            // Both server dialog overloads notify the thread the same way once the dialog call
            // returns.
            this.m_SdcBaseGUI.showServerDialog(a_bShowAlways);
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
        }

        public void showServerDialog(bool a_bShowAlways, string a_strLocalStartReg)
        {
            this.m_SdcBaseGUI.showServerDialog(a_bShowAlways, a_strLocalStartReg);
            this.m_TV4CommunicationThread.onCommunicationConnectionChanged();
        }
    }
}
