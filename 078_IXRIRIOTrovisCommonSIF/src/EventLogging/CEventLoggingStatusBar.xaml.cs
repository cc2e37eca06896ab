/*
 * A StatusBar subclass whose constructor only loads its XAML-defined content.
 */
using System.Windows.Controls.Primitives;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    public partial class CEventLoggingStatusBar : StatusBar
    {
        public CEventLoggingStatusBar()
        {
            InitializeComponent();
        }
    }
}
