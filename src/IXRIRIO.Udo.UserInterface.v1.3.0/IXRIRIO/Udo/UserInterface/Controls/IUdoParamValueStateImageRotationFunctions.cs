/*
 * Declares calls that rotate, or reset the rotation of, the parameter value state image for one
 * list view item.
 */
using IXRIRIO.Udo.UserInterface.ViewModels;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    public interface IUdoParamValueStateImageRotationFunctions
    {
        #region methods

        void resetParamValueStateImageRotation(CUdoListViewItemViewModel a_entry);
        void rotateParamValueStateImage(CUdoListViewItemViewModel a_entry);

        #endregion
    }
}
