using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.Common.Controls
{
  /// <summary>
  /// Splash screen the FDT user interface shows while the UDO user interface loads: the DTM's splash image, a text
  /// and a running progress bar under it. Missing class (used by CUdoFdtUserControl with imageSource,
  /// progressBarHeight, text and textStyle).
  /// </summary>
  public class CSplashScreen : UserControl
  {
    private readonly Image m_image = new Image { Stretch = Stretch.None };
    private readonly TextBlock m_text = new TextBlock { HorizontalAlignment = HorizontalAlignment.Center, Margin = new Thickness(4) };
    private readonly ProgressBar m_progressBar = new ProgressBar { IsIndeterminate = true, Margin = new Thickness(4) };

    public CSplashScreen()
    {
      StackPanel panel = new StackPanel { VerticalAlignment = VerticalAlignment.Center, HorizontalAlignment = HorizontalAlignment.Center };
      panel.Children.Add(m_image);
      panel.Children.Add(m_text);
      panel.Children.Add(m_progressBar);
      Content = panel;
    }

    public ImageSource imageSource
    {
      get { return m_image.Source; }
      set { m_image.Source = value; }
    }

    public double progressBarHeight
    {
      get { return m_progressBar.Height; }
      set { m_progressBar.Height = value; }
    }

    public string text
    {
      get { return m_text.Text; }
      set { m_text.Text = value; }
    }

    public Style textStyle
    {
      get { return m_text.Style; }
      set { m_text.Style = value; }
    }
  }
}
