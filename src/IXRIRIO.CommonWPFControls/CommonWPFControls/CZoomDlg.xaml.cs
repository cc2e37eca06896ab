/*
 * Dialog that edits a CZoomFactor through a slider shown in percent, and writes every slider move
 * straight back to that object. The zoomFactor property must be assigned before the window loads,
 * because Window_Loaded saves the starting value that cancel later restores.
 */
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// Interaction logic for CZoomDlg.xaml
  /// </summary>
  public partial class CZoomDlg : Window
  {
    private double m_fStartZoomFactor;
    private CZoomFactor m_zoomFactor;

    public CZoomDlg()
    {
      InitializeComponent();

      CWPFCommonLanguages.rm.translateControl(this);
      Title = CWPFCommonLanguages.rm.getString("CZoomDlg.Title");
    }

    public CZoomFactor zoomFactor
    {
      get
      {
        return m_zoomFactor;
      }

      set
      {
        m_zoomFactor = value;
        // Converts the factor to percent, for example 1.25 becomes 125.
        m_ctrlSlider.Value = m_zoomFactor.zoomFactor * 100.0;
        // The slider is disabled when the zoom object reports per-monitor DPI awareness.
        m_ctrlSlider.IsEnabled = !m_zoomFactor.isPerMonitorDPIAware;
      }
    }

    private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
    {
      // Skips slider changes that arrive before a zoom object has been assigned.
      if(m_zoomFactor!=null)
      {
        m_zoomFactor.zoomFactor = e.NewValue / 100.0;
      }
    }

    private void CCancelButton_Click(object sender, RoutedEventArgs e)
    {
      // Undoes the live edits by restoring the value saved on load.
      m_zoomFactor.zoomFactor = m_fStartZoomFactor;
    }

    private void Window_Loaded(object sender, RoutedEventArgs e)
    {
      m_fStartZoomFactor = m_zoomFactor.zoomFactor;
    }
  }
}
