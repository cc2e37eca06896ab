/*
 * Shows a dialog in which the user picks how an IClientConnection connects: a serial port chosen
 * by display name from a list of connection strings, or, when IP settings are given, an address
 * and port joined after an IP header. Both constructors call init first, which stores the
 * connection and resource manager and sets up the baud rate and IP sections, and then
 * initConnections, which fills the combo box and preselects the current connection. The second
 * constructor fetches the connection list on a pool thread before that step. Detect runs on its
 * own thread, probing connection strings in turn, and passes its results back to the UI through
 * Dispatcher.Invoke.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace IXRIRIO.SdcBaseGUI
{
    public partial class CCOMConnectionDlg : System.Windows.Window
    {
        private CWPFLanguageResourceManager m_rm;
        private IClientConnection m_ClientConnection;
        private Thread m_detectThread;
        /// <summary>
        /// Volatile because the cancel handler sets it on the UI thread while detectThread reads it
        /// on the worker thread.
        /// </summary>
        private volatile bool m_bTerminated;
        /// <summary>
        /// Parallel to m_strConnectionsDisplayName: index i in both arrays refers to the same
        /// connection, which getDisplayName, getName and detectThread rely on.
        /// </summary>
        private string[] m_strConnections;
        private string[] m_strConnectionsDisplayName;
        /// <summary>
        /// Null when no CIPSettings were passed; a non-null value switches on IP parsing in
        /// initConnections and IP string building in the OK handler.
        /// </summary>
        private string m_strIPHeader;

        public CCOMConnectionDlg(IClientConnection a_ClientConnection, CWPFLanguageResourceManager a_rm, String[] a_strConnections, String[] a_strConnectionDisplayNames, int a_nShowCount, bool a_bDetectAvailable, String[] a_strBaudRates, int a_nBaudRateIndex, CIPSettings a_ipSettings = null)
        {
            InitializeComponent();
            init(a_ClientConnection, a_rm, a_bDetectAvailable, a_strBaudRates, a_nBaudRateIndex, a_ipSettings);
            initConnections(a_strConnections, a_strConnectionDisplayNames, a_nShowCount);
        }

        /// <summary>
        /// Shows only the first a_nShowCount display names, while lookups and detection use the
        /// full arrays. It reads m_strIPHeader and m_ClientConnection, so init must run first.
        /// </summary>
        private void initConnections(String[] a_strConnections, String[] a_strConnectionDisplayNames, int a_nShowCount)
        {
            m_strConnectionsDisplayName = a_strConnectionDisplayNames;
            m_strConnections = a_strConnections;
            m_ctrlOKButton.IsEnabled = true;
            m_ctrlDetectButton.IsEnabled = true;
            
            //load available connections
            for (int i = 0; i < a_nShowCount; i++)
                m_ctrlCOMComboBox.Items.Add(m_strConnectionsDisplayName[i]);

            //check, if connection display names or names are related
            if (a_strConnectionDisplayNames.Length != a_strConnections.Length)
                throw(new ArgumentException("Die Anzahl von a_strConnectionDisplayNames und a_strConnections muss gleich sein."));

            //check, if number of connections shown in the GUI is valid 
            if ((a_nShowCount < 0) || (a_nShowCount > a_strConnectionDisplayNames.Length))
                throw(new ArgumentException("a_nShowCount darf nicht < 0 sein und nicht > a_strConnections"));

            if (m_strIPHeader == null) //IP settings not enabled
            {
                m_ctrlCOMComboBox.Text = getDisplayName(m_ClientConnection.connection);
            }
            else //with IP adress in the GUI
            {
                // An ordinal prefix match on the stored connection decides whether it is an IP
                // connection; any other string is treated as a COM connection.
                if (m_ClientConnection.connection.StartsWith(m_strIPHeader, StringComparison.Ordinal)) //IP was already used --> get IP settings and check IP settings radio button
                {
                    m_ctrlIPRadioButton.IsChecked = true;
                    String strIP = m_ClientConnection.connection.Substring(m_strIPHeader.Length);
                    int arrayIndex = strIP.LastIndexOf(':');
                    Int32 nPort = Int32.Parse(strIP.Substring(arrayIndex + 1));
                    m_ctrlIPTextBlock.Text = strIP.Substring(0, arrayIndex);
                    m_ctrlIPPortSlider.Value = nPort;
                }
                else
                {
                    m_ctrlCOMComboBox.Text = getDisplayName(m_ClientConnection.connection);
                }
            }

        }


        /// <summary>
        /// Used when the caller has no list: the combo, OK and Detect stay disabled with a wait
        /// animation until getPossibleConnections returns, and initConnections then enables OK and
        /// Detect again.
        /// </summary>
        public CCOMConnectionDlg(IClientConnection a_ClientConnection, CWPFLanguageResourceManager a_rm, bool a_bDetectAvailable, string[] a_strBaudRates, int a_nBaudRateIndex, CIPSettings a_ipSettings = null)
        {
            InitializeComponent();
            init(a_ClientConnection, a_rm, a_bDetectAvailable, a_strBaudRates, a_nBaudRateIndex, a_ipSettings);
            
            m_ctrlCOMComboBox.IsEnabled = false;
            m_ctrlWaitAnimation.Visibility = System.Windows.Visibility.Visible;
            m_ctrlOKButton.IsEnabled = false;
            m_ctrlDetectButton.IsEnabled = false;
            
            ThreadPool.QueueUserWorkItem(delegate (Object o)
            {
                // Runs on a pool thread so that a slow enumeration does not block the UI thread.
                IList<CConnectionInfo> connectionsList = m_ClientConnection.getPossibleConnections();

                // Controls belong to the dispatcher thread, so the list is handed back through
                // Invoke before any control is touched.
                Dispatcher.Invoke((System.Windows.Threading.DispatcherPriority.Normal), (Action)(() =>
                {
                    m_ctrlCOMComboBox.IsEnabled = true;
                    m_ctrlWaitAnimation.Visibility = System.Windows.Visibility.Hidden;

                    // The list count is passed as the show count, so every connection found is
                    // listed.
                    initConnections(connectionsList.Select(ci => ci.connectionString).ToArray(), connectionsList.Select(ci => ci.connectionDisplayName).ToArray(), connectionsList.Count);
                }));
            }
                );
        }
        
        private void init(IClientConnection a_ClientConnection, CWPFLanguageResourceManager a_rm, bool a_bDetectAvailable, string[] a_strBaudRates, int a_nBaudRateIndex, CIPSettings a_ipSettings)
        {
            m_ClientConnection = a_ClientConnection;
            m_rm = a_rm;
            m_rm.translateControl(this);

            // Detect not visible
            if (!a_bDetectAvailable)
                m_ctrlWPFDetectGroupBox.Visibility = System.Windows.Visibility.Collapsed;

            // BaudRate
            if (a_strBaudRates != null)
            {
                foreach (string strBaudrate in a_strBaudRates)
                    m_ctrlBaudRateComboBox.Items.Add(strBaudrate);

                // The caller's index selects the initial baud rate from the list that was just
                // added.
                m_ctrlBaudRateComboBox.SelectedIndex = a_nBaudRateIndex;
            }
            else
            {
                m_ctrlBaudRateComboBox.Visibility = System.Windows.Visibility.Collapsed;
                m_ctrlBaudRateLabel.Visibility = System.Windows.Visibility.Collapsed;
            }
            
            // Without IP settings, only the COM part remains, so its group box loses its border
            // and margin to look like a plain panel.
            if (a_ipSettings == null)
            {
                this.m_ctrlIPGroupBox.Visibility = System.Windows.Visibility.Collapsed;
                this.m_ctrlCOMRadioButton.Visibility = System.Windows.Visibility.Collapsed;
                this.m_ctrlCOMGroupBox.BorderBrush = System.Windows.Media.Brushes.Transparent;
                this.m_ctrlCOMGroupBox.Margin = new System.Windows.Thickness(0);
            }
            else
            {
                this.m_ctrlIPRadioButton.Content = a_ipSettings.name; //set display name of IP radio button
                this.m_ctrlIPPortSlider.Value = a_ipSettings.defaultPort;
                this.m_strIPHeader = a_ipSettings.ipHeader;
            }

        }


        /// <summary>
        /// Linear search mapping a connection string to its display name. With connections
        /// {"COM1","COM3"} and names {"A","B"}, "COM3" returns "B" and an unknown "COM9" comes back
        /// unchanged.
        /// </summary>
        private string getDisplayName(String a_strConnection)
        {
            int i = 0;
            foreach (string strConnection in m_strConnections)
            {
                if (strConnection == a_strConnection)
                    return m_strConnectionsDisplayName[i];
                i++;
            }
            return a_strConnection;
        }

        /// <summary>
        /// The reverse of getDisplayName. Text the user typed that matches no display name is
        /// returned as-is and used directly as the connection string.
        /// </summary>
        private string getName(String a_strConnectionDisplayName)
        {
            int i = 0;
            foreach (string strConnectionDisplayName in m_strConnectionsDisplayName)
            {
                if (strConnectionDisplayName == a_strConnectionDisplayName)
                    return m_strConnections[i];
                i++;
            }
            return a_strConnectionDisplayName;
        }

        /// <summary>
        /// Returns the combo box text, which is one of the rate strings given to init.
        /// </summary>
        public string baudRate { get { return m_ctrlBaudRateComboBox.Text; } }
        private void COKButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            string strConnection;
            // IsChecked is a nullable bool, so the comparison with true treats an indeterminate
            // state as COM.
            if (m_ctrlIPRadioButton.IsChecked == true) //IP connection settings
            {
                strConnection = m_strIPHeader + m_ctrlIPTextBlock.Text + ":" + m_ctrlIPPortSlider.Value.ToString();
            }
            else //COM port settings
            {
                strConnection = getName(m_ctrlCOMComboBox.Text);
            }
            // The connection setter may reject the string. Its message is shown in a message box
            // instead of propagating out of the click handler.
            try
            {
                m_ClientConnection.connection = strConnection;
            }
            catch (Exception exc)
            {
                CMessageBox.ShowErrorText(exc.Message, m_rm.getString("strError"));
            }
        }

        /// <summary>
        /// Locks every control except detect-cancel so the connection cannot be changed or the
        /// dialog dismissed while the worker probes.
        /// </summary>
        private void m_ctrlDetectButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            m_ctrlDetectButton.IsEnabled = false;
            m_ctrlCancelButton.IsEnabled = false;
            m_ctrlOKButton.IsEnabled = false;
            m_ctrlCOMComboBox.IsEnabled = false;
            // Reset before starting, since an earlier cancel may have left it true.
            m_bTerminated = false;
            m_detectThread = new Thread(detectThread);
            m_detectThread.Start();
            m_ctrlDetectCancelButton.IsEnabled = true;
            m_ctrlDetectProgressBar.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Undoes the locking done in m_ctrlDetectButton_Click. detectThread calls it through the
        /// dispatcher once probing ends.
        /// </summary>
        private void endThread()
        {
            m_ctrlDetectButton.IsEnabled = true;
            m_ctrlCancelButton.IsEnabled = true;
            m_ctrlDetectCancelButton.IsEnabled = false;
            m_ctrlOKButton.IsEnabled = true;
            m_ctrlCOMComboBox.IsEnabled = true;
            m_ctrlDetectProgressBar.Visibility = System.Windows.Visibility.Hidden;
        }

        private void setDectectLabelText(String a_strText)
        {
            m_ctrlDetectLabel.Text = a_strText;
        }

        private void setCOMComboboxText(String a_strText)
        {
            m_ctrlCOMComboBox.Text = a_strText;
        }

        /// <summary>
        /// Worker body: it saves the current connection, disconnects, tries each connection string
        /// until a device reports connected, restores the old string and reconnects, and then posts
        /// the outcome to the UI.
        /// </summary>
        private void detectThread()
        {
            string strOldConnection = m_ClientConnection.connection;

            bool bToConnect = true;
            int nFoundIndex = -1;

            try
            {
                try
                {
                    m_ClientConnection.disconnectFromDevice();
                }
                catch
                {
                    // If disconnecting failed, the device is not reconnected in the finally block
                    // afterwards.
                    bToConnect = false;
                }

                try
                {
                for (int i = 0; i < m_strConnections.Length; i++)
                {
                    // The cancel flag is checked only between attempts, so a connect already in
                    // progress runs to completion.
                    if (m_bTerminated)
                        break;

                    // Invoke is synchronous, so the label shows the port before the connect
                    // attempt starts.
                    Dispatcher.Invoke(new setTextDelegate(setDectectLabelText), m_rm.getString("strCheckCOMPort").Replace("$Port$", m_strConnectionsDisplayName[i]));
                    m_ClientConnection.connection = m_strConnections[i];

                    try
                    {
                        m_ClientConnection.connectToDevice();
                    }
                    catch
                    {
                        // A connect that throws counts as no device on that port, and probing
                        // moves on to the next one.
                        continue;
                    }

                    if (m_ClientConnection.isDeviceConnected)
                    {
                        // The probe connection is closed before leaving the loop, so only the
                        // restore in finally reconnects.
                        m_ClientConnection.disconnectFromDevice();
                        nFoundIndex = i;
                        break;
                    }

                    m_ClientConnection.disconnectFromDevice();
                }
                
                }
                finally
                {
                // Runs even if probing threw, so the client always gets its original connection
                // string back.
                m_ClientConnection.connection = strOldConnection;

                if (bToConnect)
                {
                    m_ClientConnection.connectToDevice();
                }
                }
            }
            catch (Exception)
            {
            }

            if (nFoundIndex < 0)
            {
                Dispatcher.Invoke(new setTextDelegate(setDectectLabelText), m_rm.getString("strDetectNotFoundCOM")); 
            }
            else
            {
                // A hit selects the found port in the combo box, so pressing OK afterwards applies
                // it.
                Dispatcher.Invoke(new setTextDelegate(setCOMComboboxText), m_strConnectionsDisplayName[nFoundIndex]);
                Dispatcher.Invoke(new setTextDelegate(setDectectLabelText), m_rm.getString("strDetectFoundCOM").Replace("$Port$", m_strConnectionsDisplayName[nFoundIndex]));
            }

            // endThread runs before the field is cleared, so Window_Closing blocks closing until
            // the controls are restored.
            Dispatcher.Invoke(new MethodInvoker(endThread));
            m_detectThread = null;
        }

        /// <summary>
        /// Delegate types used to pass methods to Dispatcher.Invoke from the worker thread.
        /// </summary>
        private delegate void MethodInvoker();
        private delegate void setTextDelegate(String a_strText);
        
        /// <summary>
        /// Only signals the worker; the controls are restored when detectThread reaches endThread.
        /// </summary>
        private void m_ctrlDetectCancelButton_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            m_bTerminated = true;
            m_ctrlDetectCancelButton.IsEnabled = false;
        }

        /// <summary>
        /// Refuses to close while detection is running, because the worker still uses the
        /// connection and calls into this window.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (m_detectThread != null)
                e.Cancel = true;
        }
    }
}
