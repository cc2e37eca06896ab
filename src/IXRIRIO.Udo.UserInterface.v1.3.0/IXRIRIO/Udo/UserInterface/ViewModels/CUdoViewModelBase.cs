/*
 * Abstract base for the view models, deriving from a property-changed notifier; it stores an
 * application control manager and an optional parent view model, both assigned once during
 * construction and read-only afterwards through private setters.
 */
using IXRIRIO.Common;
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
    public abstract class CUdoViewModelBase : CNotifyPropertyChangedObject
    {
        #region Properties
        public IUdoApplicationControlManager applicationControlManager
        {
            get; private set;
        }

        public CUdoViewModelBase parentViewModel
        {
            get; private set;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Chains to the two-argument constructor with a null parent, so a view model built this
        /// way has a null parentViewModel.
        /// </summary>
        protected CUdoViewModelBase (IUdoApplicationControlManager a_applicationControlManager) :
            this(a_applicationControlManager,
                 null)
        {
        }

        protected CUdoViewModelBase (IUdoApplicationControlManager a_applicationControlManager,
                                     CUdoViewModelBase a_parentViewModel) :
                base()
        {
            // Both arguments are stored as given, with no validation.
            this.applicationControlManager = a_applicationControlManager;
            this.parentViewModel = a_parentViewModel;
        }
        #endregion
    }
}
