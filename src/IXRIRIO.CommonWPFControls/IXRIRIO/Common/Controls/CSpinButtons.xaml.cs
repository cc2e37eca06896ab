using System.Windows.Controls;

namespace IXRIRIO.Common.Controls
{
  /// <summary>
  /// The up/down arrow buttons beside a text field (CTimeBox). The owner reacts to upArrowButton and
  /// downArrowButton itself.
  /// </summary>
  public partial class CSpinButtons : UserControl
  {
    public CSpinButtons()
    {
      InitializeComponent();
    }
  }
}
