/*
 * Holds the list view's graphic presenter view model, created once in the constructor with this
 * list view model as its parent.
 */
using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  public class CUdoListViewViewModel : CUdoViewModelBase
  {
    // properties
    public CUdoListViewGraphicPresenterViewModel graphicPresenterViewModel { get; private set; }


    // construction
    internal CUdoListViewViewModel(
      IUdoApplicationControlManager a_applicationControlManager,
      CUdoViewModelBase a_parentViewModel)
      : base(a_applicationControlManager, a_parentViewModel) {
      
      this.graphicPresenterViewModel = new CUdoListViewGraphicPresenterViewModel(a_applicationControlManager, this);
    }
  }
}
