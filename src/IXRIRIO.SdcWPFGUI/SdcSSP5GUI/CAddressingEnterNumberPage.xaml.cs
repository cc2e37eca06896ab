/*
 * Wizard page where the user types a digits-only serial number while the page keeps polling the
 * device through the shared connection. On entering the page with the server connected, it saves
 * three communication parameters, overrides them, connects, and sends one async read or write of
 * the addressing parameter. A one-second timer checks that request, disconnects when it is done,
 * and repeats it once the cycle time has passed. Each tick also swaps two grids so they blink.
 * Leaving the page clears the group, disconnects and restores the saved parameters, and Next stays
 * enabled only while the box holds text.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls.Wizard;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using System;

namespace IXRIRIO.SdcSSP5GUI
{
    /// <summary>
    /// Interaction logic for CAddressingEnterNumberPage.xaml
    /// </summary>
    public partial class CAddressingEnterNumberPage : CWizardPage
    {
        CAddressingWizardDlg m_addressingWizardDlg;
        DateTime m_lastCommunicationTime;
        const string GROUP_NAME = "showNumberGroup";

        public CAddressingEnterNumberPage(CAddressingWizardDlg a_addressingWizardDlg)
        {
            InitializeComponent();
            CSdcSSP5GUI.rm.translateControl(this);

            m_addressingWizardDlg = a_addressingWizardDlg;
            // The next page is always the finish page; it is built here so that its back link can
            // point to this page.
            this.nextPage = new CAddressingFinishPage(m_addressingWizardDlg);
            this.nextPage.prevPage = this;

            m_ctrlSerialNumberTextBox.Text = m_addressingWizardDlg.serialNr;

            m_timer = new DispatcherTimer();
            m_timer.Interval = TimeSpan.FromSeconds(1);
            m_timer.Tick += new EventHandler(m_timer_Tick);

            // A serial number already held by the dialog enables Next at once; with empty text the
            // user must type one first.
            this.allowMoveNext = m_ctrlSerialNumberTextBox.Text != "";

            enterPageEvent += new EventHandler(CAddressingEnterNumberPage_enterPageEvent);
            leavePageEvent += new EventHandler(CAddressingEnterNumberPage_leavePageEvent);
        }

        void CAddressingEnterNumberPage_enterPageEvent(object sender, EventArgs e)
        {
            // The timer and all device traffic start only when the server is connected, and the
            // leave handler applies the same check before stopping them.
            if(m_addressingWizardDlg.clientConnection.isServerConnected)
            {
                m_timer.Start();
                startCommunication();
            }
        }

        void CAddressingEnterNumberPage_leavePageEvent(object sender, EventArgs e)
        {
            if(m_addressingWizardDlg.clientConnection.isServerConnected)
            {
                m_timer.Stop();
                stopCommunication();
            }
        }

        private void startCommunication()
        {
            // These values are saved so stopCommunication can write them back; stopCommunication
            // relies on this method having run first.
            m_strOldSerialNumber = m_addressingWizardDlg.clientConnection.getCommunicationParameter("SerialNumber");
            m_strOldAutoDisableValue = m_addressingWizardDlg.clientConnection.getCommunicationParameter("DisableAutoCommunicationParameterDetection");
            m_strOldSerialNumberLockValue = m_addressingWizardDlg.clientConnection.getCommunicationParameter("DisableSerialNumberLock");
            SortedList<string, string> parameterList = new SortedList<string, string>();
            parameterList.Add("SerialNumber", "-2");
            parameterList.Add("DisableAutoCommunicationParameterDetection", "true");
            parameterList.Add("DisableSerialNumberLock", "true");
            m_addressingWizardDlg.clientConnection.setCommunicationParameters(parameterList);

            m_addressingWizardDlg.clientConnection.connectToDevice();
            m_bConnected = true;
            // This parameter object is built once and reused by every repeated request sent from
            // the timer.
            m_showSerialNumberParameter = new CReadWriteParameter();
            m_showSerialNumberParameter.id = m_addressingWizardDlg.addressingDataParameter;
            m_showSerialNumberParameter.data = m_addressingWizardDlg.addressingWriteData;
            executeShowSerialNumberCommand();
        }

        private void executeShowSerialNumberCommand()
        {
            // Non-null write data means the parameter is written; null means it is only read.
            if (m_addressingWizardDlg.addressingWriteData != null)
            {
                m_addressingWizardDlg.clientConnection.writeGroupAsync(GROUP_NAME, new CReadWriteParameter[] { m_showSerialNumberParameter });
            }
            else
            {
                m_addressingWizardDlg.clientConnection.readGroupAsync(GROUP_NAME, new CReadWriteParameter[] { m_showSerialNumberParameter });
            }
            // The timer measures the cycle time from this moment.
            m_lastCommunicationTime = DateTime.Now;
        }

        private void stopCommunication()
        {
            m_addressingWizardDlg.clientConnection.clearGroup(GROUP_NAME);
            if(m_bConnected)
            {
                m_addressingWizardDlg.clientConnection.disconnectFromDevice();
                m_bConnected = false;
            }
            
            // Restores the three parameters saved by startCommunication.
            SortedList<string, string> parameterList = new SortedList<string, string>();
            parameterList.Add("SerialNumber", m_strOldSerialNumber);
            parameterList.Add("DisableAutoCommunicationParameterDetection", m_strOldAutoDisableValue);
            parameterList.Add("DisableSerialNumberLock", m_strOldSerialNumberLockValue);
            m_addressingWizardDlg.clientConnection.setCommunicationParameters(parameterList);
        }

        void m_timer_Tick(object sender, EventArgs e)
        {
            byte bCommunicationState = 0;
            RWParameterErrorEnum error = RWParameterErrorEnum.NO_ERROR;
            // The code treats a state of 100 or more as meaning the last request has finished.
            m_addressingWizardDlg.clientConnection.getAsyncGroupState(GROUP_NAME, out error, out bCommunicationState);
            if (bCommunicationState >= 100)
            {
                // The connection is dropped as soon as a request finishes, and it is reopened only
                // for the next request.
                if (m_bConnected)
                {
                    m_addressingWizardDlg.clientConnection.disconnectFromDevice();
                    m_bConnected = false;
                }
                // The half second lets a tick that lands slightly early still count. With a cycle
                // time of 3, a tick 2.9 s after the last request gives 3.4 >= 3, so the request is
                // repeated then.
                if ((DateTime.Now.Subtract(m_lastCommunicationTime).TotalSeconds + 0.5) >= m_addressingWizardDlg.addressingDataCycleTime)
                {
                    m_addressingWizardDlg.clientConnection.clearGroup(GROUP_NAME);
                    m_addressingWizardDlg.clientConnection.connectToDevice();
                    m_bConnected = true;
                    executeShowSerialNumberCommand();
                }
            }
            // Alternating the grids on each one-second tick shows each of them every other second.
            if (m_ctrlSerialNrGrid1.Visibility == System.Windows.Visibility.Visible)
            {
                m_ctrlSerialNrGrid1.Visibility = System.Windows.Visibility.Collapsed;
                m_ctrlSerialNrGrid2.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                m_ctrlSerialNrGrid1.Visibility = System.Windows.Visibility.Visible;
                m_ctrlSerialNrGrid2.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Any non-digit in the text, for example a pasted "12a", clears the whole box instead of
        /// stripping that character. Only all-digit text is copied to the dialog's serialNr.
        /// </summary>
        private void m_ctrlSerialNumberTextBlock_TextChanged(object sender, TextChangedEventArgs e)
        {
            bool bValidValue = true;
            foreach(char c in m_ctrlSerialNumberTextBox.Text)
            {
                if(!Char.IsDigit(c))
                {
                    bValidValue = false;
                    break;
                }
            }
            if(bValidValue)
            {
                m_addressingWizardDlg.serialNr = m_ctrlSerialNumberTextBox.Text;
            }
            else
            {
                m_ctrlSerialNumberTextBox.Text = "";
            }
            this.allowMoveNext = m_ctrlSerialNumberTextBox.Text != "";
        }

        /// <summary>
        /// Typed non-digits are rejected before they reach the box; pasted text does not raise this
        /// event and is checked again in TextChanged.
        /// </summary>
        private void m_ctrlSerialNumberTextBlock_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Input already marked handled by an earlier handler is left as it is.
            if (e.Handled) { return; }
            bool bValidValue = true;
            foreach (char c in e.Text)
            {
                if (!Char.IsDigit(c))
                {
                    bValidValue = false;
                    break;
                }
            }
            if (!bValidValue)
            {
                e.Handled = true;
            }
        }

        string m_strOldSerialNumber, m_strOldAutoDisableValue, m_strOldSerialNumberLockValue;
        CReadWriteParameter m_showSerialNumberParameter;
        /// <summary>
        /// True while this page holds a device connection, so that disconnectFromDevice is called
        /// at most once for each connectToDevice.
        /// </summary>
        bool m_bConnected;
        DispatcherTimer m_timer;
    }
}
