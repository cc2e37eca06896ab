/*
 * Plays a looping wait animation: nine images are looked up as resources by an indexed key, and
 * each next image fades in over the current one. Becoming visible restarts the cycle at frame 0.
 * Each fade's Completed handler moves the index on modulo 9, swaps the two image sources and
 * starts another fade. Becoming invisible only clears m_bAnimating, so the next Completed handler
 * returns early and the chain stops. roundTime is the time in milliseconds for one full pass
 * through all nine frames.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace IXRIRIO.CommonWPFControls
{
  /// <summary>
  /// Interaction logic for CWaitAnimation.xaml
  /// </summary>
  public partial class CWaitAnimation : UserControl
  {
    #region dp roundTime
    public static readonly DependencyProperty roundTimeProperty =
    DependencyProperty.Register("roundTime", typeof(int), typeof(CWaitAnimation),
       new FrameworkPropertyMetadata(1000));
    /// <summary>
    /// Read again each time a fade starts, so a change takes effect from the next frame.
    /// </summary>
    public int roundTime { get => (int)GetValue(roundTimeProperty); set => SetValue(roundTimeProperty, value); }
    #endregion

    private bool m_bAnimating;
    private DoubleAnimation m_fadeAnimation;
    private ImageSource[] m_imageSources = new ImageSource[9];
    private int m_nPos;
    public CWaitAnimation()
    {
      InitializeComponent();
      for (int i = 0; i < 9; i++)
        m_imageSources[i] = (ImageSource)FindResource("Loading_Blue_" + i + "_Image");
      IsVisibleChanged += CWaitAnimation_IsVisibleChanged;
    }

    private void CWaitAnimation_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if(IsVisible)
      {
        startAnimation();
      }
      else
      {
        // The fade already running is not stopped; it finishes, and its Completed handler sees the
        // flag and does not start another.
        m_bAnimating = false;
      }
    }

    private void startAnimation()
    {
      m_nPos = 0;
      m_bAnimating = true;
      setPics();
      startAnimationOfPic1();
    }

    private void setPics()
    {
      m_ctrlPic0.Source = m_imageSources[m_nPos];
      // Wraps from the last frame back to the first: with m_nPos 8, the next frame is 0.
      int nNextPos = (m_nPos + 1) % m_imageSources.Length;
      m_ctrlPic1.Source = m_imageSources[nNextPos];
    }

    private void startAnimationOfPic1()
    {
      // Clears the previous animation on m_ctrlPic1 so the new fade starts again from opacity 0.
      if(m_fadeAnimation != null)
        m_ctrlPic1.BeginAnimation(Image.OpacityProperty, null);
      // Splits one round evenly across the frames: 1000 ms / 9 = 111.1, rounded to 111 ms per
      // fade.
      int nFrameDuration = (int)Math.Round(roundTime / (double)m_imageSources.Length);
      m_fadeAnimation = new DoubleAnimation() { From = 0, To = 1, Duration = new Duration(new TimeSpan(0, 0, 0, 0, nFrameDuration)) };
      m_fadeAnimation.Completed += da_Completed;

      m_ctrlPic1.BeginAnimation(Image.OpacityProperty, m_fadeAnimation);
    }

    private void da_Completed(object sender, EventArgs e)
    {
      if(!m_bAnimating)
        return;

      m_nPos++;
      m_nPos %= m_imageSources.Length;

      setPics();

      startAnimationOfPic1();
    }
  }
}
