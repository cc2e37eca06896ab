using System.ComponentModel;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// A point of a characteristic curve (CCharacteristicLineGraph): its value, whether it may move in x or y,
  /// its 1-based number in the curve and the message of the last check that had to correct it.
  /// </summary>
  public class CCharacteristicGraphPoint : INotifyPropertyChanged, IValueTablePoint
  {
    private double m_fX;
    private double m_fY;
    private bool m_bIsXLocked;
    private bool m_bIsYLocked;
    private int m_nIndexInCollection;
    private string m_strError = "";

    public event PropertyChangedEventHandler PropertyChanged;

    public CCharacteristicGraphPoint(double a_fX, double a_fY, CCharacteristicLineGraph a_graph)
    {
      m_fX = a_fX;
      m_fY = a_fY;
      graph = a_graph;
    }

    public CCharacteristicLineGraph graph { get; private set; }

    public double x
    {
      get { return m_fX; }
      set { if (m_fX != value) { m_fX = value; raisePropertyChanged("x"); } }
    }

    public double y
    {
      get { return m_fY; }
      set { if (m_fY != value) { m_fY = value; raisePropertyChanged("y"); } }
    }

    public bool isXLocked
    {
      get { return m_bIsXLocked; }
      set { if (m_bIsXLocked != value) { m_bIsXLocked = value; raisePropertyChanged("isXLocked"); } }
    }

    public bool isYLocked
    {
      get { return m_bIsYLocked; }
      set { if (m_bIsYLocked != value) { m_bIsYLocked = value; raisePropertyChanged("isYLocked"); } }
    }

    public int indexInCollection
    {
      get { return m_nIndexInCollection; }
      set { if (m_nIndexInCollection != value) { m_nIndexInCollection = value; raisePropertyChanged("indexInCollection"); } }
    }

    public string error
    {
      get { return m_strError; }
      set { if (m_strError != value) { m_strError = value; raisePropertyChanged("error"); } }
    }

    /// <summary>A point of a characteristic curve is always shown.</summary>
    public bool isVisible
    {
      get { return true; }
    }

    private void raisePropertyChanged(string a_strName)
    {
      PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(a_strName));
    }
  }
}
