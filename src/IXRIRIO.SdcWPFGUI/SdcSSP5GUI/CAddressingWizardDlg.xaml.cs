/*
 * Window that hosts the addressing wizard and holds the state its pages share. That state is the
 * remote connection, the addressing parameter id, optional write data, the cycle time in seconds
 * and the serial number. Finishing the wizard sets DialogResult to true; cancelling only closes
 * the window.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls.Wizard;
using System;
using System.Windows;

namespace IXRIRIO.SdcSSP5GUI
{
    /// <summary>
    /// Interaction logic for CAddressingWizardDlg.xaml
    /// </summary>
    public partial class CAddressingWizardDlg : Window
    {
        internal IRemoteClientConnection clientConnection { get; set; }
        internal String addressingDataParameter { get; set; }
        /// <summary>
        /// When this is null, the number-entry page reads the parameter instead of writing it.
        /// </summary>
        internal String addressingWriteData { get; set; }
        internal int addressingDataCycleTime { get; set; }

        public CAddressingWizardDlg(String a_strSerialNr, IRemoteClientConnection a_clientConnection, String a_strAddressingDataParameter, String a_strAddressingWriteData, int a_nAddressingDataCycleTime)
        {
            InitializeComponent();

            this.addressingDataParameter = a_strAddressingDataParameter;
            this.addressingWriteData = a_strAddressingWriteData;
            this.addressingDataCycleTime = a_nAddressingDataCycleTime;

            serialNr = a_strSerialNr;
            clientConnection = a_clientConnection;
            // The welcome page is created only after serialNr and clientConnection are set,
            // because its constructor reads serialNr to pick the starting radio button.
            m_ctrlWizard.currentPage = new CAddressingWelcomePage(this);
            // This reads the icon from the application's main window, so that window must already
            // exist.
            this.Icon = Application.Current.MainWindow.Icon;

            CSdcSSP5GUI.rm.translateControl(this);
            // Page changes are animated over one second with a back-ease that slightly overshoots
            // at the end.
            m_ctrlWizard.animationPrototype = new System.Windows.Media.Animation.DoubleAnimation() { Duration = TimeSpan.FromSeconds(1), EasingFunction = new System.Windows.Media.Animation.BackEase() { EasingMode = System.Windows.Media.Animation.EasingMode.EaseOut, Amplitude = 0.3 } };
        }

        private void m_ctrlWizard_finishedEvent(object sender, EventArgs e)
        {
            // Only finishing sets DialogResult to true; the cancel handler closes without it, so
            // ShowDialog returns false.
            this.DialogResult = true;
            this.Close();
        }

        private void m_ctrlWizard_cancelEvent(object sender, EventArgs e)
        {
            this.Close();
        }

        internal String serialNr { get; set; }
    }
}
