/*
 * Declares a view model that adds no state or behavior of its own; its internal constructor only
 * hands the control manager and parent view model to the base class.
 */
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
    public class CUdoDeviceExplorerMenuViewModel : CUdoViewModelBase
    {
        #region Constructors
        internal CUdoDeviceExplorerMenuViewModel(IUdoApplicationControlManager a_applicationControlManager,
                                                 CUdoViewModelBase a_parentViewModel) :
            base (a_applicationControlManager,
                  a_parentViewModel)
        {
        }
        #endregion
    }
}
