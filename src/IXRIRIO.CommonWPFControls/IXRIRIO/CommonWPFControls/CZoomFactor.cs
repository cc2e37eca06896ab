using System.ComponentModel;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// The zoom factor of the user interface that CZoomDlg edits (1.0 = 100 %). The host binds its scaling to
  /// zoomFactor; when the application is per-monitor DPI aware the system scales and the dialog's slider is off.
  /// </summary>
  public class CZoomFactor : INotifyPropertyChanged
  {
    private double m_fZoomFactor = 1.0;

    public event PropertyChangedEventHandler PropertyChanged;

    public double zoomFactor
    {
      get { return m_fZoomFactor; }
      set
      {
        if (m_fZoomFactor != value)
        {
          m_fZoomFactor = value;
          PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("zoomFactor"));
        }
      }
    }

    public bool isPerMonitorDPIAware { get; set; }
  }
}
