using System;
using System.Windows;
using System.Windows.Controls;

namespace IXRIRIO.CommonWPFControls.Wizard
{
  /// <summary>
  /// A page of a CWizardControl. The pages link themselves (nextPage/prevPage) and say whether the user may go
  /// on or back; Title, Description and Text head the page in the wizard. The wizard raises enterPageEvent when
  /// the page is shown and leavePageEvent when it is left.
  /// </summary>
  public class CWizardBasePage : UserControl
  {
    public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title", typeof(string), typeof(CWizardBasePage), new FrameworkPropertyMetadata(""));
    public static readonly DependencyProperty DescriptionProperty = DependencyProperty.Register("Description", typeof(string), typeof(CWizardBasePage), new FrameworkPropertyMetadata(""));
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(CWizardBasePage), new FrameworkPropertyMetadata(""));

    private CWizardBasePage m_nextPage;
    private CWizardBasePage m_prevPage;
    private bool m_bAllowMoveNext = true;
    private bool m_bAllowMovePrev = true;

    public event EventHandler enterPageEvent;
    public event EventHandler leavePageEvent;

    /// <summary>Raised when a navigation member changes, so the wizard updates its buttons.</summary>
    internal event EventHandler navigationChangedEvent;

    public string Title
    {
      get { return (string)GetValue(TitleProperty); }
      set { SetValue(TitleProperty, value); }
    }

    public string Description
    {
      get { return (string)GetValue(DescriptionProperty); }
      set { SetValue(DescriptionProperty, value); }
    }

    public string Text
    {
      get { return (string)GetValue(TextProperty); }
      set { SetValue(TextProperty, value); }
    }

    /// <summary>The page "Next" goes to; null makes this the last page (the wizard offers "Finish").</summary>
    public CWizardBasePage nextPage
    {
      get { return m_nextPage; }
      set { m_nextPage = value; onNavigationChanged(); }
    }

    /// <summary>The page "Back" goes to; null on the first page.</summary>
    public CWizardBasePage prevPage
    {
      get { return m_prevPage; }
      set { m_prevPage = value; onNavigationChanged(); }
    }

    public bool allowMoveNext
    {
      get { return m_bAllowMoveNext; }
      set { m_bAllowMoveNext = value; onNavigationChanged(); }
    }

    public bool allowMovePrev
    {
      get { return m_bAllowMovePrev; }
      set { m_bAllowMovePrev = value; onNavigationChanged(); }
    }

    private void onNavigationChanged()
    {
      navigationChangedEvent?.Invoke(this, EventArgs.Empty);
    }

    internal void raiseEnterPage()
    {
      enterPageEvent?.Invoke(this, EventArgs.Empty);
    }

    internal void raiseLeavePage()
    {
      leavePageEvent?.Invoke(this, EventArgs.Empty);
    }
  }

  /// <summary>The page class the wizard pages' XAML derives from.</summary>
  public partial class CWizardPage : CWizardBasePage
  {
  }

  /// <summary>How CWizardControl brings in a new page.</summary>
  public enum AnimationType
  {
    None,
    Slide
  }
}
