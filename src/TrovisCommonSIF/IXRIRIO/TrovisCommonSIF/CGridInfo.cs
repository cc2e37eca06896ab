/*
 * Pairs an axis-bound object with grid metadata, both created up front so they are not null until
 * a setter replaces them.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF {
  public class CGridInfo {
    #region  * m_axeBound
    private CAxeBound m_axeBound = new CAxeBound();
    public CAxeBound  axeBound {
      get { return  m_axeBound;  }
      set { m_axeBound = value; }
    }
    #endregion
    #region  * m_gridMetaData
    private CGridMetaData m_gridMetaData = new CGridMetaData();
    public CGridMetaData  gridMetaData {
      get { return  m_gridMetaData;  }
      set { m_gridMetaData = value; }
    }
    #endregion
  }
}
