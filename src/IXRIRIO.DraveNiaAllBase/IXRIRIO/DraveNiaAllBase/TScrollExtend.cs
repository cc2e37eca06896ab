/*
 * Holds how far a view can scroll in the negative direction and in the positive direction.
 */
namespace IXRIRIO.DraveNiaAllBase {
  public struct TScrollExtend {
    private double m_fNegativScroll;
    public double negativScroll { get { return m_fNegativScroll; } set { m_fNegativScroll = value; } }

    private double m_fPositivScroll;
    public double positivScroll { get { return m_fPositivScroll; } set { m_fPositivScroll = value; } }

    /// <summary>
    /// True when either extent is at least 1e-11. For example, 0 and 0.5 give true, while tiny or
    /// negative values count as no scroll room.
    /// </summary>
    public bool isScrollable { get { return !(m_fNegativScroll < 0.00000000001) || !(m_fPositivScroll < 0.00000000001); } }
  }
}
