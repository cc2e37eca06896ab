/*
 * Last page of the addressing wizard. When it loads, it shows one resource string if no serial
 * number was chosen, or another string with $SerNr$ replaced by the number.
 */
using IXRIRIO.BaseResourceManager;
using IXRIRIO.CommonWPFControls.Wizard;
using System.Windows;

namespace IXRIRIO.SdcSSP5GUI
{
    /// <summary>
    /// Interaction logic for CAddressingFinishPage.xaml
    /// </summary>
    public partial class CAddressingFinishPage : CWizardPage
    {
        CAddressingWizardDlg m_addressingWizardDlg;

        public CAddressingFinishPage(CAddressingWizardDlg a_addressingWizardDlg)
        {
            InitializeComponent();
            CSdcSSP5GUI.rm.translateControl(this);
            m_addressingWizardDlg = a_addressingWizardDlg;
        }

        private void CWizardPage_Loaded(object sender, RoutedEventArgs e)
        {
            // The text is set on Loaded rather than in the constructor, so it shows serialNr as it
            // is when the page appears, after the number page has edited it.
            if (m_addressingWizardDlg.serialNr == "")
            {
                m_ctrlFinishTextBlock.Text = CSdcSSP5GUI.rm.getString("strFinish2");
            }
            else
            {
                m_ctrlFinishTextBlock.Text = CSdcSSP5GUI.rm.getString("strFinish3").Replace("$SerNr$", m_addressingWizardDlg.serialNr);
            }
        }

    }
}
