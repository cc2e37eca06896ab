/*
 * Contract for asking the view layer to update or rebuild directories, the list view or
 * everything; one directory overload takes a force flag.
 */
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
  public interface IUdoApplicationViewManager
  {
    #region METHODS

    void requestDirectoryUpdates();
    
    void requestDirectoryUpdates(bool a_forceDirectoryUpdate);
    
    void requestListViewRebuild();

    void requestListViewUpdate();

    void requestRebuild();

    void requestUpdate();
    
    #endregion
  }
}
