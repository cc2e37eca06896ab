/*
 * Builds the data logger's read group by splitting its capacity into chunks no larger than the
 * parent's per-array limit, with one read parameter per chunk. Each chunk's byte size is recorded
 * under its id. The group is rebuilt once the parent's capacity differs from the value cached at
 * the last build.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.TrovisCommonSIF {
  class CDataLoggerOnlineThread : CBaseOnlineThread {

    private int m_nCapacity = -1;
    private Dictionary<string, int> m_sizeDict = new Dictionary<string, int>();

    public CDataLoggerOnlineThread(IClientConnection a_protocolAdapter, IParentSifForOnlineThread a_parentSif)
      : base(a_protocolAdapter, a_parentSif) { }

    protected override bool isConfigChanged() {
      return (m_nCapacity != ((CCELDataLoggerSIF)m_parentSif).capacity);
    }

    protected override IList<CReadWriteParameter> createReadGroup() {
      var rwp = new List<CReadWriteParameter>();
      m_sizeDict.Clear();
      int nIndex = 0;
      m_nCapacity = ((CCELDataLoggerSIF)m_parentSif).capacity;
      // A capacity of zero or less leaves the group empty.
      while (nIndex < m_nCapacity) {
        int n = ((CCELDataLoggerSIF)m_parentSif).maxParametersInByteArray;
        // The last chunk is trimmed to what remains, so a capacity of 10 with a limit of 4 gives
        // chunks of 4, 4 and 2.
        if (n > m_nCapacity - nIndex) {
          n = m_nCapacity - nIndex;
        }
        CReadWriteParameter cReadWriteParameter = new CReadWriteParameter {
          id = ((CCELDataLoggerSIF)m_parentSif).createReadString(nIndex, n)
        };
        rwp.Add(cReadWriteParameter);
        // Each value takes four bytes, and Dictionary.Add throws if two chunks get the same id.
        m_sizeDict.Add(cReadWriteParameter.id, n * 4);
        nIndex += n;
      }
      return rwp;
    }
  }
}
