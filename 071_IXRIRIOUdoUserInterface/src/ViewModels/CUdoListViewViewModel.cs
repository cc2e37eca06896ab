using IXRIRIO.Udo.Kernel;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// The ViewModel for the UDO list view
  /// </summary>
  public class CUdoListViewViewModel : CUdoViewModelBase
  {
    /// <summary>
    /// The ViewModel for the UDO list view graphic presenter
    /// </summary>
    public CUdoListViewGraphicPresenterViewModel graphicPresenterViewModel { get; private set; }


    internal CUdoListViewViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel) : base(a_applicationControlManager, a_parentViewModel)
    {
      // Passing this as the parent lets the graphic presenter reuse this list view's view manager.
      graphicPresenterViewModel = new CUdoListViewGraphicPresenterViewModel(a_applicationControlManager, this);
    }
  }
}
