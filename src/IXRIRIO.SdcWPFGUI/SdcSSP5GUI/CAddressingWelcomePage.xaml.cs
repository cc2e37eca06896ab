/*
 * First wizard page, where a pair of radio buttons chooses the path through the wizard. The single
 * option clears serialNr and leads straight to the finish page; the other option leads to the
 * number-entry page.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CommonWPFControls.Wizard;
using System.Windows;

namespace IXRIRIO.SdcSSP5GUI
{
    /// <summary>
    /// Interaction logic for CAddressingWelcomePage.xaml
    /// </summary>
    public partial class CAddressingWelcomePage : CWizardPage
    {
        CAddressingWizardDlg m_addressingWizardDlg;

        public CAddressingWelcomePage(CAddressingWizardDlg a_addressingWizardDlg)
        {
            InitializeComponent();
            CSdcSSP5GUI.rm.translateControl(this);
            m_addressingWizardDlg = a_addressingWizardDlg;

            // The starting choice follows the incoming serial number: empty selects the single
            // option, anything else selects the other one.
            updateRadioCheck();
        }

        private void updateRadioCheck()
        {
            if (m_addressingWizardDlg.serialNr == "")
            {
                m_ctrlOneAndOnlyRadioButton.IsChecked = true;
            }
            else
            {
                m_ctrlMoreRadioButton.IsChecked = true;
            }
        }

        private void checkedChangedEvent(object sender, RoutedEventArgs e)
        {
            if(m_ctrlOneAndOnlyRadioButton.IsChecked == true)
            {
                m_addressingWizardDlg.serialNr = "";
                // A new next page is built on every change, and the back link set below covers
                // both branches.
                this.nextPage = new CAddressingFinishPage(m_addressingWizardDlg);
            }
            else
            {
                this.nextPage = new CAddressingEnterNumberPage(m_addressingWizardDlg);
            }
            this.nextPage.prevPage = this;
        }
    }
}
