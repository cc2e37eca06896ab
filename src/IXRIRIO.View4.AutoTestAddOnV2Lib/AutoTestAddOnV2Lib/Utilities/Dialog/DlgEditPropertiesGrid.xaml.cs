/*
 * Shows an object in the edtProp grid inside a dialog: the constructor only stores the object, and
 * the Loaded handler later hands it to the grid. OK sets DialogResult to true before closing,
 * while Cancel closes without setting it.
 */
using System.Windows;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities.Dialog;

/// <summary>
/// Interaction logic for DlgEditPropertiesGrid.xaml
/// </summary>
public partial class DlgEditPropertiesGrid : Window
{
    private object m_val;
    
    
    public DlgEditPropertiesGrid(object a_val)
    {
        m_val = a_val;
        
        InitializeComponent();
    }
    
    
    
    private void Window_Loaded(object sender, RoutedEventArgs e) {
        edtProp.SelectedObject = m_val;    
    }

    private void BtnClick_OK(object sender, RoutedEventArgs e) {
        DialogResult = true;
        Close();
    }

    private void BtnClick_Cancel(object sender, RoutedEventArgs e) {
        Close();
    }
}
