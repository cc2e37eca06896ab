/*
 * A WPF user control whose content comes from its XAML markup; this code-behind only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// Interaction logic for CUdoIdentificationArea.xaml
    /// </summary>
    internal partial class CUdoIdentificationArea : UserControl
    {
        public CUdoIdentificationArea()
        {
            // Without this call the XAML is never loaded and the control shows nothing.
            this.InitializeComponent();
        }
    }
}
