/*
 * Tree node contract adding the single isItemInvalidAndWriteable query.
 */
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  public interface IUdoTreeNode : IBaseTreeNode
  {
    #region PROPERTIES

    bool isItemInvalidAndWriteable { get; }
    
    #endregion
  }
}
