using IXRIRIO.Udo.Kernel;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// The ViewModel for the UDO tree view
  /// </summary>
  public class CUdoTreeViewViewModel : CUdoViewModelBase
  {
    /// <summary>
    /// Has no state of its own; it only attaches to the parent's view manager.
    /// </summary>
    internal CUdoTreeViewViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel) : base(a_applicationControlManager, a_parentViewModel)
    {

    }
  }
}
