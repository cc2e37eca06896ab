/*
 * Takes its read group from the parent self-read SIF and flags when that group must be rebuilt:
 * setConfigChanged raises the flag, and the next createReadGroup clears it.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.TrovisCommonSIF {
  class CLineSelfReadOnlineThread : CBaseOnlineThread {
    #region  * m_bConfigChanged
    private bool m_bConfigChanged;
    #endregion

    public CLineSelfReadOnlineThread(IClientConnection a_protocolAdapter, IParentSifForOnlineThread a_parentSif)
      : base(a_protocolAdapter, a_parentSif) {
    }
    protected override IList<CReadWriteParameter> createReadGroup() {
      // The flag is cleared and the group is built under one lock, so a setConfigChanged call
      // during the build waits and then stays set for the next check.
      lock (this) {
        m_bConfigChanged = false;
        return ((CLineXYSelfReadSIF)m_parentSif).createReadGroup();
      }
    }
    protected override bool isConfigChanged() {
      lock (this) {
        return m_bConfigChanged;
      }
    }

    public void setConfigChanged() {
      lock (this) {
        m_bConfigChanged = true;
      }
    }
  }
}
