/*
 * Contract for resetting or advancing the rotation of the value state image shown for a single
 * list view item view model.
 */
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  public interface IUdoParamValueStateImageRotationFunctions
  {
    void resetParamValueStateImageRotation(CUdoListViewItemViewModel a_entry);

    void rotateParamValueStateImage(CUdoListViewItemViewModel a_entry);
  }
}
