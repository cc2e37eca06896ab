/*
 * Supplies settings groups through one method that returns a list.
 */
using System.Collections.Generic;

namespace IXRIRIO.Udo.Kernel
{
  public interface IUdoSettingsProvider
  {
    #region METHODS
    IList<CUdoSettingsGroup> getSettingGroups();
    #endregion
  }
}
