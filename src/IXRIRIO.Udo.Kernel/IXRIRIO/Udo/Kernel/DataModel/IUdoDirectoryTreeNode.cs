/*
 * Directory tree node contract that adds parameter flag checks with separate set and unset masks,
 * optionally over subdirectories, visibility queries, and paired methods that mark and unmark a
 * child node as modified alongside the isModified query.
 */
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  public interface IUdoDirectoryTreeNode : IBaseDirectoryTreeNode, IUdoTreeNode
  {
    #region METHODS

    bool checkFlagsOfParameters(TParameterFlags a_setParameterFlags, TParameterFlags a_unsetParameterFlags, bool a_bIncludeSubdirectories);

    bool getActualItemVisibility(bool a_bIncludeInheritedVisibility);

    #endregion

    #region PROPERTIES

    bool hasVisibleContent { get; }

    bool isModified { get; }

    #endregion


    #region METHODS

    void markChildTreeNodeAsModified(IBaseTreeNode a_childTreeNode);

    void unmarkChildTreeNodeAsModified(IBaseTreeNode a_childTreeNode);

    #endregion
  }
}
