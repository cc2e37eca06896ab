using IXRIRIO.Udo.Kernel;
using System;


namespace IXRIRIO.Udo.UserInterface.ViewModels
{
  /// <summary>
  /// The ViewModel for the UDO list view graphic presenter
  /// </summary>
  public class CUdoListViewGraphicPresenterViewModel : CUdoViewModelBase
  {
    /// <summary>
    /// Each setter below returns early when the value is unchanged, so bound views are not notified
    /// when nothing changed.
    /// </summary>
    private string m_strGraphicStateToolTip;
    private string m_strLastReadDateTimeToolTip;
    private string m_strLastWrittenDateTimeToolTip;

    /// <summary>
    /// The tooltip for the graphic state
    /// </summary>
    public string graphicStateToolTip
    {
      get
      {
        return m_strGraphicStateToolTip;
      }
      set
      {
        if (value == m_strGraphicStateToolTip) return;

        m_strGraphicStateToolTip = value;
        raisePropertyChangedEvent("graphicStateToolTip");
      }
    }


    /// <summary>
    /// The tooltip text for the hamburger button. It changes after the language is set at the application.
    /// </summary>
    public string hamburgerButtonToolTipText => CUdoUserInterfaceResources.LANGUAGE_MANAGER.getString("strHamburgerButtonToolTip");


    /// <summary>
    /// The tooltip for the last read DateTime
    /// </summary>
    public string lastReadDateTimeToolTip
    {
      get
      {
        return m_strLastReadDateTimeToolTip;
      }
      set
      {
        if (value == m_strLastReadDateTimeToolTip) return;

        m_strLastReadDateTimeToolTip = value;
        raisePropertyChangedEvent("lastReadDateTimeToolTip");
      }
    }


    /// <summary>
    /// The tooltip for the last written DateTime
    /// </summary>
    public string lastWrittenDateTimeToolTip
    {
      get
      {
        return m_strLastWrittenDateTimeToolTip;
      }
      set
      {
        if (value == m_strLastWrittenDateTimeToolTip) return;

        m_strLastWrittenDateTimeToolTip = value;
        raisePropertyChangedEvent("lastWrittenDateTimeToolTip");
      }
    }


    /// <summary>
    /// Every view model in this tree is built with its parent, so it shares the parent's
    /// application view manager instead of creating its own.
    /// </summary>
    internal CUdoListViewGraphicPresenterViewModel(IUdoApplicationControlManager a_applicationControlManager, CUdoViewModelBase a_parentViewModel) : base(a_applicationControlManager, a_parentViewModel)
    {

    }
  }
}
