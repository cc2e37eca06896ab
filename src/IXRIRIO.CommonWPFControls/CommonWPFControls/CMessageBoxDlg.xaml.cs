/*
 * Modal dialog with three buttons: each click handler stores its number (1, 2 or 3) in
 * pressedButton and sets DialogResult, which closes a window opened with ShowDialog; pressedButton
 * stays 0 if the window is closed any other way.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// Interaction logic for CMessageBoxDlg.xaml
  /// </summary>
  internal partial class CMessageBoxDlg : Window
  {
    public CMessageBoxDlg()
    {
      InitializeComponent();
      pressedButton = 0;
    }

    public int pressedButton { get; private set; }

    private void m_ctrlButton1_Click(object sender, RoutedEventArgs e)
    {
      pressedButton = 1;
      DialogResult = true;
    }

    private void m_ctrlButton2_Click(object sender, RoutedEventArgs e)
    {
      pressedButton = 2;
      DialogResult = true;
    }

    private void m_ctrlButton3_Click(object sender, RoutedEventArgs e)
    {
      pressedButton = 3;
      DialogResult = true;
    }

    /// <summary>
    /// Gives keyboard focus to whichever button the caller marked IsDefault; if several were
    /// marked, the last one checked wins.
    /// </summary>
    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      if (m_ctrlButton1.IsDefault)
        m_ctrlButton1.Focus();

      if (m_ctrlButton2.IsDefault)
        m_ctrlButton2.Focus();

      if (m_ctrlButton3.IsDefault)
        m_ctrlButton3.Focus();
    }
  }
}
