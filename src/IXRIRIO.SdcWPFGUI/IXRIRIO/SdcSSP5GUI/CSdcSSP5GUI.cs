/*
 * Adapts the shared SDC WPF GUI base to SSP devices and runs it with an in-process local server.
 * setupConnection prepares the remote client connection: it sets the SCM type name, restores the
 * saved connection string and builds the extra communication database search path.
 * setCommunicationParameters captures three addressing settings and then hands the whole list to
 * the base. showAddressingDialog passes those settings to the addressing wizard, so they only take
 * effect if they arrive before the wizard opens. Both dialogs need an existing connection, and the
 * connection dialog saves its result under the same section and key that setupConnection reads
 * back.
 */
using System;
using IXRIRIO.SdcBaseGUI;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.CommonWPFControls;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using System.Reflection;

namespace IXRIRIO.SdcSSP5GUI
{
    //************************************************************************
    //************************************************************************
    public class CSdcSSP5GUI : CSdcBaseGUI
    {
        /// <summary>
        /// Static, so one language resource manager serves every instance of this class.
        /// </summary>
        public static CWPFLanguageResourceManager rm { get; } = new CWPFLanguageResourceManager("SdcSSP5GUILanguages.xml");

        /// <summary>
        /// These three fields are set only by setCommunicationParameters. The two strings stay null
        /// until a matching key arrives, and the cycle time stays 4.
        /// </summary>
        private string m_strAddressingDataParameter;
        private string m_strAddressingWriteData;
        private int m_nAddressingDataCycleTime = 4;
        public CSdcSSP5GUI()
            : base()
        {
            useInProcessLocalServer = true;
        }

        #region IBaseSdcGUI members

        public override void showConnectionDialog()
        {
            if (remoteClientConnection == null)
            {
                throw new InvalidOperationException("It is not allowed to call the connectionDialog when there is no connection.");
            }

            // The choice is saved right after the dialog, so the next setupConnection restores it
            // instead of the COM1 default.
            showConnectionDialog(true, null, 0,null);

            saveStringParam("SdcSSP5GUI", "Connection", remoteClientConnection.connection);
        }
        public override string language
        {
            get
            {
                return base.language;
            }
            set
            {
                base.language = value;
                // Because rm is static, setting the language on one instance changes the strings
                // that every instance returns.
                rm.setLanguage(value);
            }
        }
        #endregion
        #region IBaseWpfSdcGUI members
        public override bool hasConnectionDialog =>  true;
        public override string connectionDialogName => rm.getString("CCOMConnectionForm");
        public override string addressingDialogName => rm.getString("strSSPAdressing");
        public override string[] otherDialogNames => new string[0];
        public override bool hasAddressingDialog => true;
        public override string showAddressingDialog(string a_strCurrentAddress)
        {
            if (remoteClientConnection == null)
            {
                throw new InvalidOperationException("It is not allowed to call the connectionDialog when there is no connection.");
            }

            CAddressingWizardDlg wizard = new CAddressingWizardDlg(a_strCurrentAddress, remoteClientConnection, m_strAddressingDataParameter, m_strAddressingWriteData, m_nAddressingDataCycleTime);

            // ShowDialog returns a nullable bool, and null is treated like false. A cancelled
            // wizard therefore returns the address it was given unchanged.
            if (wizard.ShowDialog() ?? false)
            {
                return wizard.serialNr;
            }
            else
            {
                return a_strCurrentAddress;
            }            
        }
        #endregion

        //=====================================================================
        //=====================================================================
        //=====================================================================
        #region ISdcBaseGUI members
        public override string getParameterErrorEnumText(RWParameterErrorEnum a_error)
        {
            switch (a_error)
            {
                case RWParameterErrorEnum.NO_ERROR:
                {
                    return "";
                }
                case RWParameterErrorEnum.BUSY:
                {
                    return (rm.getString("strBusy"));
                }
                case RWParameterErrorEnum.NOT_CONNECTED:
                {
                    return (rm.getString("strNotConnected"));
                }
                case RWParameterErrorEnum.GENERIC_ERROR:
                {
                    // Unlike the other cases, this text is a fixed English literal and is not
                    // looked up in the language resources.
                    return ("An other error occured!");
                }
                case RWParameterErrorEnum.TIMEOUT:
                {
                    // The timeout text depends on the connection string, compared
                    // case-insensitively. For example, "USB0" gives strUSBTimeout and "COM1" gives
                    // strCOMTimeout.
                    if (remoteClientConnection.connection.ToLowerInvariant().Contains("usb"))
                    {
                        return (rm.getString("strUSBTimeout"));
                    }
                    else
                    {
                        return (rm.getString("strCOMTimeout"));
                    }
                }
                case RWParameterErrorEnum.WRITE_PROTECTED:
                {
                    return (rm.getString("strWriteProtected"));
                }
                // Any value not listed gives an empty string, the same as NO_ERROR.
                default:
                {
                    return "";
                }
            }
        }
        #endregion


        //******************************************************************
        protected override void setupConnection()
        {
            remoteClientConnection.setScmTypeName("SSP");
            remoteClientConnection.connection = loadStringParam("SdcSSP5GUI", "Connection", "COM1");

            //---- Hier wird nun gezielt nach den eigenen dlls gesucht, bei zukünftigen
            //---- Entwicklungen muss evtl. in der Suche noch angepasst werden.
            string[] strDatabasePathes = loadMultiStringParam("SdcSSP5GUI", "DatabasePathes");

            // Stored paths are joined with semicolons, and the assembly directory is always
            // appended last. For example, {A, B} plus directory D gives "A;B;D", and an empty list
            // gives just "D".
            string strDatabasePath = "";
            foreach (string strPath in strDatabasePathes)
            {
                if (strDatabasePath != "")
                {
                    strDatabasePath += ";";
                }

                strDatabasePath += strPath;
            }

            if (strDatabasePath != "")
            {
                strDatabasePath += ";";
            }

            strDatabasePath += System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

            // A match must lie past index 0. Everything from the match onward is cut, including
            // any later entries, and TrovisViewModules is appended. For example,
            // "X;C:\src\View4\bin\Debug" becomes "X;C:\src\TrovisViewModules". The Release check
            // then runs on the result.
            int n = strDatabasePath.IndexOf(@"View4\bin\Debug");
            if (n > 0)
            {
                strDatabasePath = strDatabasePath.Substring(0, n);
                strDatabasePath = System.IO.Path.Combine(strDatabasePath, "TrovisViewModules");
            }

            int m = strDatabasePath.IndexOf(@"View4\bin\Release");
            if (m > 0)
            {
                strDatabasePath = strDatabasePath.Substring(0, m);
                strDatabasePath = System.IO.Path.Combine(strDatabasePath, "TrovisViewModules");
            }

            // The whole joined string goes to the connection as one additionalCommDBSearchPath
            // value.
            remoteClientConnection.setCommunicationParameters(new SortedList<string, string>() { { "additionalCommDBSearchPath", strDatabasePath } });
        }

        public override void setCommunicationParameters(SortedList<string, string> a_communicationParameters)
        {
            foreach (KeyValuePair<string, string> param in a_communicationParameters)
            {
                // Keys are trimmed and compared case-insensitively. Only the data parameter value
                // has its surrounding double quotes stripped, and the write data is kept exactly
                // as given.
                if (param.Key.Trim().ToLowerInvariant() == "addressingdataparameter")
                {
                    m_strAddressingDataParameter = param.Value.Trim('\"');
                }

                if (param.Key.Trim().ToLowerInvariant() == "addressingwritedata")
                {
                    m_strAddressingWriteData = param.Value;
                }

                if (param.Key.Trim().ToLowerInvariant() == "addressingdatacycletime")
                {
                    // int.Parse throws on a non-numeric value. In that case the base never
                    // receives the list.
                    m_nAddressingDataCycleTime = int.Parse(param.Value);
                }
            }

            // The base receives the full list, including the addressing keys already handled
            // above.
            base.setCommunicationParameters(a_communicationParameters);
        }
    }


    //************************************************************************
}
