using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IXRIRIO.CommonWPFControls.Wizard
{
  /// <summary>
  /// Hosts a chain of CWizardBasePage: a head with the page's title and description, the page, and the buttons
  /// Back, Next, Finish and Cancel. Setting currentPage shows the first page. "Finish" is offered on a page
  /// without nextPage and raises finishedEvent; "Cancel" raises cancelEvent. A page change slides the new page
  /// in when animationType is Slide or an animationPrototype is given (its duration and easing are used).
  /// </summary>
  public class CWizardControl : UserControl
  {
    private CWizardBasePage m_currentPage;
    private readonly TextBlock m_ctrlTitleTextBlock;
    private readonly TextBlock m_ctrlDescriptionTextBlock;
    private readonly ContentControl m_ctrlPagePresenter;
    private readonly Button m_ctrlBackButton;
    private readonly Button m_ctrlNextButton;
    private readonly Button m_ctrlFinishButton;
    private readonly Button m_ctrlCancelButton;

    public event EventHandler finishedEvent;
    public event EventHandler cancelEvent;

    public CWizardControl()
    {
      DockPanel root = new DockPanel();

      StackPanel head = new StackPanel { Margin = new Thickness(0, 0, 0, 6) };
      m_ctrlTitleTextBlock = new TextBlock { FontWeight = FontWeights.Bold, FontSize = 14, TextWrapping = TextWrapping.Wrap };
      m_ctrlDescriptionTextBlock = new TextBlock { TextWrapping = TextWrapping.Wrap };
      head.Children.Add(m_ctrlTitleTextBlock);
      head.Children.Add(m_ctrlDescriptionTextBlock);
      DockPanel.SetDock(head, Dock.Top);
      root.Children.Add(head);

      StackPanel buttons = new StackPanel { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right, Margin = new Thickness(0, 6, 0, 0) };
      m_ctrlBackButton = createButton("m_ctrlBackButton", "< Back", buttons);
      m_ctrlNextButton = createButton("m_ctrlNextButton", "Next >", buttons);
      m_ctrlFinishButton = createButton("m_ctrlFinishButton", "Finish", buttons);
      m_ctrlCancelButton = createButton("m_ctrlCancelButton", "Cancel", buttons);
      m_ctrlCancelButton.IsCancel = true;
      m_ctrlBackButton.Click += (s, e) => moveTo(m_currentPage?.prevPage);
      m_ctrlNextButton.Click += (s, e) => moveTo(m_currentPage?.nextPage);
      m_ctrlFinishButton.Click += (s, e) => finish();
      m_ctrlCancelButton.Click += (s, e) => cancelEvent?.Invoke(this, EventArgs.Empty);
      DockPanel.SetDock(buttons, Dock.Bottom);
      root.Children.Add(buttons);

      m_ctrlPagePresenter = new ContentControl { ClipToBounds = true };
      root.Children.Add(m_ctrlPagePresenter);
      ClipToBounds = true;

      Content = root;
      CWPFCommonLanguages.rm.translateControl(this);
      updateButtons();
    }

    private static Button createButton(string a_strName, string a_strText, Panel a_panel)
    {
      Button button = new Button { Name = a_strName, Content = a_strText, MinWidth = 80, Margin = new Thickness(4, 0, 0, 0) };
      a_panel.Children.Add(button);
      return button;
    }

    /// <summary>The page shown; setting it leaves the old page and enters the new one.</summary>
    public CWizardBasePage currentPage
    {
      get { return m_currentPage; }
      set { moveTo(value); }
    }

    public AnimationType animationType { get; set; }

    /// <summary>The animation whose duration and easing a page change uses (animationType Slide is implied).</summary>
    public DoubleAnimation animationPrototype { get; set; }

    private void moveTo(CWizardBasePage a_page)
    {
      if (a_page == null || a_page == m_currentPage)
        return;

      bool bForward = m_currentPage == null || m_currentPage.nextPage == a_page;
      if (m_currentPage != null)
      {
        m_currentPage.navigationChangedEvent -= page_navigationChangedEvent;
        m_currentPage.raiseLeavePage();
      }

      m_currentPage = a_page;
      m_currentPage.navigationChangedEvent += page_navigationChangedEvent;
      m_ctrlPagePresenter.Content = m_currentPage;
      m_ctrlTitleTextBlock.Text = m_currentPage.Title;
      m_ctrlDescriptionTextBlock.Text = m_currentPage.Description;
      m_currentPage.raiseEnterPage();
      updateButtons();
      animatePageChange(bForward);
    }

    private void animatePageChange(bool a_bForward)
    {
      if (animationType == AnimationType.None && animationPrototype == null)
        return;

      double fWidth = ActualWidth > 0 ? ActualWidth : 400;
      DoubleAnimation animation = animationPrototype != null ? animationPrototype.Clone() : new DoubleAnimation { Duration = TimeSpan.FromMilliseconds(300) };
      animation.From = a_bForward ? fWidth : -fWidth;
      animation.To = 0;
      TranslateTransform transform = new TranslateTransform();
      m_ctrlPagePresenter.RenderTransform = transform;
      transform.BeginAnimation(TranslateTransform.XProperty, animation);
    }

    private void page_navigationChangedEvent(object sender, EventArgs e)
    {
      updateButtons();
    }

    private void updateButtons()
    {
      bool bLastPage = m_currentPage != null && m_currentPage.nextPage == null;
      m_ctrlBackButton.IsEnabled = m_currentPage != null && m_currentPage.prevPage != null && m_currentPage.allowMovePrev;
      m_ctrlNextButton.IsEnabled = m_currentPage != null && !bLastPage && m_currentPage.allowMoveNext;
      m_ctrlNextButton.Visibility = bLastPage ? Visibility.Collapsed : Visibility.Visible;
      m_ctrlFinishButton.Visibility = bLastPage ? Visibility.Visible : Visibility.Collapsed;
      m_ctrlFinishButton.IsEnabled = bLastPage && m_currentPage.allowMoveNext;
      m_ctrlNextButton.IsDefault = !bLastPage;
      m_ctrlFinishButton.IsDefault = bLastPage;
    }

    private void finish()
    {
      if (m_currentPage != null)
        m_currentPage.raiseLeavePage();
      finishedEvent?.Invoke(this, EventArgs.Empty);
    }
  }
}
