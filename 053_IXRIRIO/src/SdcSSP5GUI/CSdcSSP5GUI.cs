/*
 * Adapts an in-process connection to the ISdcBaseGUI surface for SSP devices, without dialogs of
 * its own. Construction loads the language resources, registers this instance with CCoreSCS as its
 * platform provider, then creates and connects a CDirectConnectionWrapper and gives it the SSP SCM
 * type name. Parameter calls pass straight to that wrapper. Error texts are built from the
 * resource manager, and createNewSCMInstance supplies the SCM object.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseCommParam;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreSCS;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.SdcSSP5GUI
{
    public partial class CSdcSSP5GUI : ISdcBaseGUI, IDisposable, ICoreSCSPlatformProvider
    {
        /// <summary>
        /// Source of the localized error strings; only the language setter switches its language.
        /// </summary>
        private CBaseLanguageResourceManager m_rm;
        private CDirectConnectionWrapper m_clientConnection;

        /// <summary>
        /// Ctor
        /// </summary>
        public CSdcSSP5GUI()
        {
            m_rm = new CBaseLanguageResourceManager("SdcSSP5GUILanguages.xml");
            // Assigned before the wrapper exists, so this object is already the provider when the
            // wrapper connects and receives the SCM type.
            CCoreSCS.provider = this;
            m_clientConnection = new CDirectConnectionWrapper(10);
            m_clientConnection.connectToServer(new string[0]);
            m_clientConnection.language = "eng";
            // The class named here is the one createNewSCMInstance builds.
            m_clientConnection.setScmTypeName("IXRIRIO.SSPSCM2.CSSPSCM2, SSPSCM2");
        }

        #region ISdcBaseGUI Members

        /// <summary>
        /// No dialogs are offered: each name is empty and each flag is false.
        /// </summary>
        public string addressingDialogName
        {
            get { return String.Empty; }
        }

        public string connectionDialogName
        {
            get { return String.Empty; }
        }

        public bool hasAddressingDialog
        {
            get { return false; }
        }

        public bool hasConnectionDialog
        {
            get { return false; }
        }

        public virtual string language
        {
            get { return m_rm.getLanguage(); }
            // Keeps the resource manager and the connection on the same language by setting both.
            set
            {
                m_rm.setLanguage(value);
                m_clientConnection.language = value;
            }
        }

        public string[] otherDialogNames
        {
            // Callers get null, not an empty array, and must test for it.
            get { return null; }
        }

        public IRemoteClientConnection remoteClientConnection
        {
            get { return m_clientConnection; }
        }

        public string serverDialogName
        {
            get { return String.Empty; }
        }

        public string getCommunicationParameter(string a_strParameterName)
        {
            return m_clientConnection.getCommunicationParameter(a_strParameterName);
        }

        public IList<string> getCommunicationParameterNames()
        {
            return m_clientConnection.getCommunicationParameterNames();
        }

        public string getParameterErrorEnumText(RWParameterErrorEnum a_error)
        {
            // Translates the error through a resource key, e.g. BUSY looks up strBusy; NO_ERROR
            // and unlisted values yield an empty string.
            switch (a_error)
            {
                case RWParameterErrorEnum.BUSY:
                    return m_rm.getString("strBusy");
                case RWParameterErrorEnum.NOT_CONNECTED:
                    return m_rm.getString("strNotConnected");
                case RWParameterErrorEnum.OTHER_ERROR:
                    // Fixed English text, not looked up, so it ignores the current language.
                    return "An other error occured!";
                case RWParameterErrorEnum.TIME_OUT:
                    return m_rm.getString("strCOMTimeout");
                case RWParameterErrorEnum.WRITE_PROTECTED:
                    return m_rm.getString("strWriteProtected");
                case RWParameterErrorEnum.NO_ERROR:
                default:
                    return "";
            }
        }

        public string getParameterErrorText(CReadWriteParameter a_readWriteParameter)
        {
            // An OTHER_ERROR parameter reports its own errorText instead of the fixed fallback.
            if (a_readWriteParameter.error.errorEnum == RWParameterErrorEnum.OTHER_ERROR)
                return a_readWriteParameter.error.errorText;
            return getParameterErrorEnumText(a_readWriteParameter.error.errorEnum);
        }

        public void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            m_clientConnection.setCommunicationParameters(a_communicationParameters);
        }

        public void showServerDialog(bool a_bShowAlways)
        {
            showServerDialog(a_bShowAlways, ""); ;
        }

        /// <summary>
        /// Neither argument is used and no dialog appears; the wrapper is asked to connect with
        /// null, where the constructor used an empty array.
        /// </summary>
        public void showServerDialog(bool a_bShowAlways, string a_strLocalStartReg)
        {
            m_clientConnection.connectToServer(null);
        }

        #endregion ISdcBaseGUI Members

        #region IDisposable Members

        public void Dispose()
        {
            m_clientConnection.Dispose();
        }

        #endregion IDisposable Members

        #region ICoreSCSPlatformProvider Members

        public ISCM createNewSCMInstance(string a_strTypeName)
        {
           // a_strTypeName plays no part; every call yields a new CSSPSCM2.
           return new IXRIRIO.SSPSCM2.CSSPSCM2();
        }

        #endregion ICoreSCSPlatformProvider Members
    }
}
