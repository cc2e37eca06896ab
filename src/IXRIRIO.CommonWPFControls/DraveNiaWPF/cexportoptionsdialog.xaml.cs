/*
 * Shows a translated dialog that edits a new CExportOptions instance through data binding. The
 * instance becomes the DataContext only when the window loads, so an object assigned to
 * exportOptions before that is the one edited. The export button sets DialogResult to true, which
 * closes a dialog shown modally.
 */
using System.Windows;
using System.Windows.Controls;

using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
    /// <summary>
    /// Interaction logic for CExportOptionsDialog.xaml
    /// </summary>
    public partial class CExportOptionsDialog : Window
    {
        public CExportOptions exportOptions { get; set; }

        private CWPFLanguageResourceManager m_rm;

        public CExportOptionsDialog(CWPFLanguageResourceManager a_rm)
        {
            InitializeComponent();
            m_rm = a_rm;
            m_rm.translateControl(this);

            exportOptions = new CExportOptions();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            DataContext = exportOptions;
        }

        private void m_ctrlExportButton2_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }
    }
}
