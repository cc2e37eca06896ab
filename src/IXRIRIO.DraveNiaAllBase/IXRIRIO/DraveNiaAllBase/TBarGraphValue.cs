/*
 * Holds one bar's integer x position and double y value, raises PropertyChanged when either value
 * actually changes, and serves as a point for the zoom range calculation.
 */
using System.ComponentModel;
using System.Diagnostics;

namespace IXRIRIO.DraveNiaAllBase {
  [DebuggerDisplay("{x}:{y}")]
  public struct TBarGraphValue :  INotifyPropertyChanged, IValueTablePoint {
    public event PropertyChangedEventHandler PropertyChanged;
    double IValueTablePoint.x { get { return x; } }
    double IValueTablePoint.y { get { return y; } }
    /// <summary>
    /// Bars are always reported as visible, so every bar counts when an axis range is computed.
    /// </summary>
    bool IValueTablePoint.isVisible { get { return true; } }



    private int m_nX;
    public int x {
      get { return m_nX; }
      set {
        if (m_nX != value) {
          m_nX = value;
          if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("x"));
        }
      }
    }

    private double m_fY;
    public double y {
      get { return m_fY; }
      set {
        if (m_fY != value) {
          m_fY = value;
          if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("y"));
        }
      }
    }
  }
}
