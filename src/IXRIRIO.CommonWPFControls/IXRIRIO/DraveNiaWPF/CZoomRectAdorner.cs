/*
 * Draws a zoom rectangle on an adorned element, with the rectangle given in axis values. rect
 * holds those values and displayRect its pixel version. displayRect is recomputed whenever rect
 * changes or either axis finishes a layout pass, and because it affects render, the adorner
 * redraws each time. Both xAxe and yAxe must be set before rect changes or a layout arrives, since
 * the conversion reads both. The outline is drawn as a solid white line under a moving black dash,
 * which keeps it visible on light and dark backgrounds.
 */
using System;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace IXRIRIO.DraveNiaWPF
{
  class CZoomRectAdorner : Adorner
  {        
    public static readonly DependencyProperty rectProperty = DependencyProperty.Register("rect", typeof(Rect), typeof(CZoomRectAdorner),
          new FrameworkPropertyMetadata(new Rect(), FrameworkPropertyMetadataOptions.None, rectChanged)
    );

    public static readonly DependencyProperty displayRectProperty;
    private static readonly DependencyPropertyKey displayRectPropertyKey =
        DependencyProperty.RegisterReadOnly("displayRect", typeof(Rect), typeof(CZoomRectAdorner),
            new FrameworkPropertyMetadata(new Rect(), FrameworkPropertyMetadataOptions.AffectsRender)
        );

    static CZoomRectAdorner()
    {
      displayRectProperty = displayRectPropertyKey.DependencyProperty;
    }

    private static void rectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((CZoomRectAdorner)d).updateDisplayRect();
    }

    private Pen m_pen;

    public CZoomRectAdorner(UIElement a_parent) : base(a_parent)
    {
      m_pen = new Pen(Brushes.Black, 1.0f);

      // Dashes 5 long with gaps of 5; the offset is animated to -20 each second, repeating
      // forever, so the dashes appear to march.
      DashStyle ds = new DashStyle(new double[] {5, 5}, 0);
      DoubleAnimation da = new DoubleAnimation(-20, new Duration(new TimeSpan(0, 0, 1)));
      da.RepeatBehavior = System.Windows.Media.Animation.RepeatBehavior.Forever;
      ds.BeginAnimation(DashStyle.OffsetProperty, da);

      m_pen.DashStyle = ds;
    }

    public Rect rect
    {
      get { return (Rect)GetValue(rectProperty); }
      set { SetValue(rectProperty, value); }
    }

    public Rect displayRect
    {
      get { return (Rect)GetValue(displayRectProperty); }
      private set { SetValue(displayRectPropertyKey, value); }
    }

    CXAxe m_XAxe;
    public CXAxe xAxe
    {
      get { return m_XAxe; }
      set
      {
        // Detaches from the old axis first, so a replaced axis no longer triggers updates; the new
        // value must be non-null.
        if (m_XAxe != null)
          m_XAxe.LayoutUpdated -= m_Axe_LayoutUpdated;
        m_XAxe = value;
        m_XAxe.LayoutUpdated += m_Axe_LayoutUpdated;
      }
    }

    CYAxe m_YAxe;
    public CYAxe yAxe
    {
      get { return m_YAxe; }
      set
      {
        if (m_YAxe != null)
          m_YAxe.LayoutUpdated -= m_Axe_LayoutUpdated;
        m_YAxe = value;
        m_YAxe.LayoutUpdated += m_Axe_LayoutUpdated;
      }
    }

    private void m_Axe_LayoutUpdated(object sender, EventArgs e)
    {
      updateDisplayRect();
    }

    private void updateDisplayRect()
    {
      // Each corner is converted against the adorner's own ActualWidth and ActualHeight. Rect
      // built from two points takes the smallest box containing both, so corners that swap order
      // after conversion still give a valid rectangle.
      displayRect =
          new Rect(
              new Point(m_XAxe.axeCore.convertValueToScreenValue(rect.Left, ActualWidth),
                        m_YAxe.axeCore.convertValueToScreenValue(rect.Top, ActualHeight))
              ,
              new Point(m_XAxe.axeCore.convertValueToScreenValue(rect.Right, ActualWidth),
                        m_YAxe.axeCore.convertValueToScreenValue(rect.Bottom, ActualHeight)));
    }

    protected override void OnRender(DrawingContext a_drawingContext)
    {
      // Clip to the adorner's size so the outline never draws outside it.
      RectangleGeometry rgeo = new RectangleGeometry(new Rect(RenderSize));
      a_drawingContext.PushClip(rgeo);

      a_drawingContext.DrawRectangle(null, new Pen(Brushes.White, 1.0f), displayRect);
      a_drawingContext.DrawRectangle(null, m_pen, displayRect);

      a_drawingContext.Pop();
    }
  }
}
