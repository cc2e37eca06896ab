/*
 * Declares a view model with no members beyond an internal constructor that passes the control
 * manager and parent view model unchanged to the base class.
 */
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
    public class CUdoTreeViewViewModel : CUdoViewModelBase
    {
        #region Constructors
        internal CUdoTreeViewViewModel(IUdoApplicationControlManager a_applicationControlManager,
                                              CUdoViewModelBase a_parentViewModel) :
            base(a_applicationControlManager,
                 a_parentViewModel)
        {
        }
        #endregion
    }
}
