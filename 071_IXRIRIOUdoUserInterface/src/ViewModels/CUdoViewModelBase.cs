using IXRIRIO.Common;
using IXRIRIO.Udo.Kernel;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// IXRIRIO UDO ViewModal base class
  /// Handles the communication with the UDO windows forms aspects
  /// </summary>
  public abstract class CUdoViewModelBase : CNotifyPropertyChangedObject
  {
    /// <summary>
    /// The UDO application control manager
    /// </summary>
    public IUdoApplicationControlManager applicationControlManager { get; private set; }


    /// <summary>
    /// The UDO aplication view manager
    /// </summary>
    public CUdoApplicationViewManager applicationViewManager { get; private set; }


    /// <summary>
    /// The superordinate viewModel
    /// </summary>
    public CUdoViewModelBase parentViewModel { get; private set; }


    /// <summary></summary>
    /// <param name="a_applicationControlManager">The instance of the application control manager</param>
    protected CUdoViewModelBase(IUdoApplicationControlManager a_applicationControlManager) : this(a_applicationControlManager, null)
    {

    }


    /// <summary>
    /// A root view model (null parent) creates the view manager. Every descendant inherits the same
    /// instance, giving one view manager per tree.
    /// </summary>
    protected CUdoViewModelBase(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel)
    {
      applicationControlManager = a_applicationControlManager;
      parentViewModel = a_parentViewModel;


      //*** Selective initialization of the ViewManager ***//
      if (a_parentViewModel == null)
        applicationViewManager = new CUdoApplicationViewManager(a_applicationControlManager);
      else
        applicationViewManager = a_parentViewModel.applicationViewManager;
    }
  }
}
