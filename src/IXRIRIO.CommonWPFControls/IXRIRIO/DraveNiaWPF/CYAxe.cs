/*
 * Draws a vertical chart axis and handles its mouse input. It draws the axis line with an optional
 * arrow, a title, labelled ticks and a scroll mark; a drag scrolls the axis and a click zooms it
 * through the host. Layout runs in a fixed order. MeasureOverride sets the font height, innerTop
 * and bottomSpace. The host must then call preArrangeSetHeight, which sets innerBottom, the tick
 * count, the width, XMiddle and arrangeSize. ArrangeOverride applies the scales and returns that
 * stored size. Values map to pixels so that larger values appear higher, between innerBottom and
 * innerTop.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Effects;
using System.Globalization;
using System.Windows.Threading;
using IXRIRIO.Common;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// Interaction logic for CYAxe.xaml
  /// </summary>  
  public partial class CYAxe : CAxe
  {
    /// <summary>
    /// Left is tested bitwise in renderScales but by equality in the title, width and bottom-space
    /// code.
    /// </summary>
    private TYAxePlacement m_placement = TYAxePlacement.Left;

    private bool m_bInner;

    /// <summary>
    /// Upper bound for the tick count computed in scale.
    /// </summary>
    private const int MAX_SCALES_COUNT = 1000;

    protected const double HALF_Y_MARK_WIDTH = 5;
    protected const double TEXT_MARGIN_Y = 2;
    protected const double TEXT_MARGIN_X = 2;
    private const double ARROW_HEIGHT = 15;

    /// <summary>
    /// Ink height of the glyph "1", set by updateFontHeight. It drives tick spacing and the padding
    /// above and below the scale.
    /// </summary>
    private double m_fFontHeight;

    /// <summary>
    /// Pixel y of the lowest value on the scale, set by preArrangeSetHeight as the height minus
    /// bottomSpace.
    /// </summary>
    internal double innerBottom { get; private set; }
    /// <summary>
    /// Pixel y of the highest value on the scale, set during measure.
    /// </summary>
    internal double innerTop { get; private set; }
    
    /// <summary>
    /// X position of the axis line, set from the width and the placement.
    /// </summary>
    protected internal double XMiddle { get; private set; }

    /// <summary>
    /// Drag anchor: the mouse position and the axis minimum at mouse-down, so a move is applied
    /// relative to the start of the drag.
    /// </summary>
    private Point m_lastMouseDownPos;
    private double m_lastMouseDownCurrentMin;

    public CYAxe()
    {
      axeCore = new CAxeCore();
      axeCore.inverseScreenDirection = true;
      init();
    }

    public CYAxe(CAxeCore a_axeCore)
    {
      axeCore = a_axeCore;
      axeCore.inverseScreenDirection = true;
      init();
    }

    private void init()
    {
      InitializeComponent();
      m_moveCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/handY.cur");
      m_moveCursorPressed = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/handYPressed.cur");
      m_zoomInCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/zoomInYXP.cur");
      m_zoomOutCursor = loadCursor("pack://application:,,,/IXRIRIO.CommonWPFControls;Component/DraveNiaWPF/zoomOutYXP.cur");

      // Invalidates the measure so the first layout uses the loaded template and fonts.
      onPlacementChanged();
    }

    public TYAxePlacement yAxePlacement
    {
      get { return m_placement; }
      set
      {
        if (m_placement != value)
        {
          m_placement = value;

          // Width and XMiddle depend on the placement, so the host must re-arrange its axes.
          if (hostingDraveNiaWPF != null)
            hostingDraveNiaWPF.InvalidateArrange();

          onPlacementChanged();
        }
      }      
    }

    internal bool isInner
    {
      get { return m_bInner; }
      set
      {
        if (m_bInner != value)
        {
          m_bInner = value;
          onPlacementChanged();
        }
      }
    }

    protected virtual void onPlacementChanged()
    {      
      // recalculate size
      InvalidateMeasure();
    }

    /// <summary>
    /// Any point within the control's width and height counts as a hit, even on empty background,
    /// so mouse input reaches the axis anywhere inside it.
    /// </summary>
    protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
    {
      if (hitTestParameters.HitPoint.Y > ActualHeight || hitTestParameters.HitPoint.X > ActualWidth)
        return base.HitTestCore(hitTestParameters);

      return new PointHitTestResult(this, hitTestParameters.HitPoint);
    }

    /// <summary>
    /// Converts the pixel height into a tick count. With a font height of 10 the divisor is 24. A
    /// height of 240 gives k = 11, which is above 10, so k becomes 10.2 and the count is 10. A
    /// height of 480 gives 21, which becomes 12.2 and a count of 12. Zero height gives 2.
    /// </summary>
    protected virtual int scale(double a_fHeight, bool a_bApplyScales)
    {
      updateFontHeight();

      double k = a_fHeight / (m_fFontHeight * 2 + 2 * 2);
      k = (k + 1);
      if (k > 10)
        k = k - (k - 10) * 0.8;

      if (k > MAX_SCALES_COUNT)
        k = MAX_SCALES_COUNT;
      if (k < 2)
        k = 2;
      int nMaxScaleCount = (int)k;

      // Called with false from preArrangeSetHeight, where only the count is needed for the width,
      // and with true from ArrangeOverride.
      axeCore.calculateCurrentScale(nMaxScaleCount, a_bApplyScales);

      return nMaxScaleCount;
    }

    private void updateFontHeight()
    {
      Typeface l_typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
      FormattedText l_ft = new CFormattedTextEx(this, "1", CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);

      m_fFontHeight = l_ft.Extent;
    }

    protected override void OnRender(DrawingContext a_drawingContext)
    {
      // Clip so labels and the arrow never draw outside the control.
      a_drawingContext.PushClip(new RectangleGeometry(new Rect(0, 0, ActualWidth, ActualHeight)));

      renderAxeWithTitle(a_drawingContext);
      renderScrollMark(a_drawingContext);
      renderScales(a_drawingContext);

      a_drawingContext.Pop();
    }

    protected virtual void renderScales(DrawingContext a_drawingContext)
    {
      Pen l_pen = new Pen(Foreground, 1);
      Typeface l_typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

      foreach (double fValue in axeCore.calculatedScales)
      {
        double fScreenValue = convertValueToScreenValueInternal(fValue);

        FormattedText l_ft = new CFormattedTextEx(this, axeCore.getScaleNumberString(fValue), CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);

        // Labels whose lower half would pass the bottom edge are skipped, together with their
        // tick. With ActualHeight 300 and Extent 10, a tick at y 296 is skipped because 296 + 5 =
        // 301.
        bool bDraw = fScreenValue + l_ft.Extent / 2 < ActualHeight;

        double x;
        // Left placement puts each label left of the tick, ending at the tick's left end minus the
        // margin; other placements put it to the right.
        if ((yAxePlacement & TYAxePlacement.Left) == TYAxePlacement.Left)
          x = XMiddle - HALF_Y_MARK_WIDTH - TEXT_MARGIN_X - l_ft.Width;
        else
          x = XMiddle + HALF_Y_MARK_WIDTH + TEXT_MARGIN_X;

        if (bDraw)
        {
          // drawText puts the top of the ink at this y, so the label's ink is vertically centred
          // on the tick.
          drawText(a_drawingContext, l_ft, new Point(x, fScreenValue - l_ft.Extent / 2));
          a_drawingContext.DrawLine(l_pen, new Point(XMiddle - HALF_Y_MARK_WIDTH, fScreenValue), new Point(XMiddle + HALF_Y_MARK_WIDTH, fScreenValue));
        }
      }
    }

    protected virtual void renderScrollMark(DrawingContext a_drawingContext)
    {
      // Shown only in Mark or Scrollbar mode, and only when the visible range is smaller than the
      // whole range by more than currentPrecition.
      if (axeScrollMode == TAxeScrollMode.Mark || axeScrollMode == TAxeScrollMode.Scrollbar)
      {
        if (axeCore.absoluteRange - axeCore.currentRange > axeCore.currentPrecition)
        {
          GradientStopCollection gs = new GradientStopCollection();
          gs.Add(new GradientStop(Color.FromArgb(0, 255, 192, 0), 0));
          gs.Add(new GradientStop(Color.FromArgb(192, 255, 192, 0), 0.5));
          gs.Add(new GradientStop(Color.FromArgb(0, 255, 192, 0), 1));
          Brush scrollMarkBrush = new LinearGradientBrush(gs, new Point(0, 0), new Point(1, 0));

          double fRealScrollRange = axeCore.scrollMax - axeCore.absoluteMin;
          double fInnerHeight = innerBottom - innerTop;

          if (fInnerHeight < 0)
            fInnerHeight = 0;

          // calculate scroll mark length
          double l = fInnerHeight / (axeCore.absoluteRange / axeCore.currentRange);
          // With an inner height of 200, absoluteRange 100 and currentRange 25, l = 50. The mark
          // is at least 6 pixels tall, but never taller than the inner height.
          double fScrollMarkMinSize = 6;
          if (l < fScrollMarkMinSize)
            l = Math.Min(fScrollMarkMinSize, fInnerHeight);

          double fScrollMarkSpace = fInnerHeight - l;
          // Share of the scroll travel already covered. With absoluteMin 0, scrollMax 75 and
          // currentMin 30, this is 0.4. With 150 pixels of free space, the mark starts 60 pixels
          // above innerBottom, growing upward like the values.
          double fScrollMarkPos = ((axeCore.currentMin - axeCore.absoluteMin) / fRealScrollRange);
          double y = fScrollMarkSpace * fScrollMarkPos;

          // A 10-pixel-wide bar centred on the axis line, with a horizontal gradient that is
          // transparent at the edges and most opaque in the middle.
          a_drawingContext.DrawRectangle(scrollMarkBrush, null, new Rect(XMiddle - 5, innerBottom - y - l, 10, l));   // 3D Mark
        }
      }
    }
	
    /// <summary>
    /// axeBottom ends up as the y that the title's bottom must sit above.
    /// </summary>
    protected virtual void renderAxeWithTitle(DrawingContext a_drawingContext)
    {
      double axeBottom = innerTop;

      Pen l_pen = new Pen(Foreground, 1);

      // With the arrow, the line extends ARROW_HEIGHT above innerTop. Two slanted strokes form the
      // head, each offset by a quarter of the pen width so they meet at the tip.
      if (isArrowVisible)
      {
        a_drawingContext.DrawLine(l_pen,
          new Point(XMiddle, innerTop - ARROW_HEIGHT),
          new Point(XMiddle, innerBottom));

        a_drawingContext.DrawLine(l_pen,
          new Point(XMiddle + l_pen.Thickness / 4, innerTop - ARROW_HEIGHT),
          new Point(XMiddle - HALF_Y_MARK_WIDTH, innerTop - ARROW_HEIGHT + HALF_Y_MARK_WIDTH * 1.5));

        a_drawingContext.DrawLine(l_pen,
          new Point(XMiddle - l_pen.Thickness / 4, innerTop - ARROW_HEIGHT),
          new Point(XMiddle + HALF_Y_MARK_WIDTH, innerTop - ARROW_HEIGHT + HALF_Y_MARK_WIDTH * 1.5));

        axeBottom -= ARROW_HEIGHT;
      }
      else
      {
        a_drawingContext.DrawLine(l_pen,
        new Point(XMiddle, innerTop),
        new Point(XMiddle, innerBottom));
      
        // Without an arrow, the title sits half a font height above the top of the scale.
        axeBottom -= m_fFontHeight / 2;
      }

      Typeface l_typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

      if (!String.IsNullOrEmpty(axeTitle))
      {
        FormattedText axeTitleTF = new CFormattedTextEx(this, axeTitle, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);

        // draw axis titles
        double titleX;
        // A pure Left axis right-aligns the title at its right edge, beside the axis line; any
        // other placement starts it at x 0.
        if (yAxePlacement == TYAxePlacement.Left)
          titleX = ActualWidth - axeTitleTF.Width;
        else
          titleX = 0;

        a_drawingContext.DrawText(axeTitleTF, new Point(titleX, axeBottom - axeTitleTF.Height - TEXT_MARGIN_Y));
      }
    }

    private static void drawText(DrawingContext a_this, FormattedText a_ft, Point a_point)
    {
      // DrawText positions the top of the line box. Moving the text up by Baseline minus Extent
      // puts the top of the ink at a_point.Y, for glyphs whose ink ends on the baseline.
      double diff = a_ft.Baseline - a_ft.Extent;
      a_this.DrawText(a_ft, new Point(a_point.X, a_point.Y - diff));
    }

    /// <summary>
    /// Refreshes the font height and innerTop/bottomSpace for preArrangeSetHeight. The desired size
    /// is zero because the host supplies the real size through arrangeSize.
    /// </summary>
    protected override Size MeasureOverride(Size a_availableSize)
    {
      updateFontHeight();

      caluclateInnerHeightLayoutValues();

      return new Size(0, 0);
    }

    /// <summary>
    /// Width = two half ticks + the wider label + two margins, but never less than the title width
    /// plus two margins. For labels 30 and 42 wide this is 10 + 42 + 4 = 56. With keepScalesSmall
    /// the labels come from the visible range, so the width follows scrolling; otherwise they come
    /// from the absolute limits.
    /// </summary>
    protected virtual double calcutateWidth(int nMaxScaleCount)
    {
      Typeface l_typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);

      string l_sTextMin, l_sTextMax;

      if (keepScalesSmall)
      {
        l_sTextMin = axeCore.getScaleNumberString(axeCore.currentMin);
        l_sTextMax = axeCore.getScaleNumberString(axeCore.currentMax);
      }
      else
      {
        l_sTextMin = axeCore.getMaxLengthNumberString(axeCore.absoluteMin, nMaxScaleCount);
        l_sTextMax = axeCore.getMaxLengthNumberString(axeCore.absoluteMax, nMaxScaleCount);
      }

      FormattedText l_ft1 = new CFormattedTextEx(this, l_sTextMin, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);
      FormattedText l_ft2 = new CFormattedTextEx(this, l_sTextMax, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);

      double fWidth = HALF_Y_MARK_WIDTH * 2 + Math.Max(l_ft1.Width, l_ft2.Width) + TEXT_MARGIN_X * 2;

      FormattedText axeTitleTF = new CFormattedTextEx(this, axeTitle, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);
      fWidth = Math.Max(fWidth, axeTitleTF.Width + TEXT_MARGIN_X * 2);

      return fWidth;
    }

    /// <summary>
    /// With a font height of 10, an arrow and a title 16 high, innerTop = 5 + 2 + 15 + 16 = 38.
    /// bottomSpace is 5 + 2 = 7, or 0 for an inner axis with Right placement.
    /// </summary>
    private void caluclateInnerHeightLayoutValues()
    {
      double innerTop = m_fFontHeight / 2 + 2;

      if (isArrowVisible)
        innerTop += ARROW_HEIGHT;

      // test axis title height
      if (!String.IsNullOrEmpty(axeTitle))
      {
        Typeface l_typeface = new Typeface(FontFamily, FontStyle, FontWeight, FontStretch);
        FormattedText axeTitleTF = new CFormattedTextEx(this, axeTitle, CultureInfo.InvariantCulture, FlowDirection.LeftToRight, l_typeface, FontSize, Foreground);

        innerTop += axeTitleTF.Height;
      }

      this.innerTop = innerTop;

      double fBottomSpace = m_fFontHeight / 2 + TEXT_MARGIN_Y;
      if (yAxePlacement == TYAxePlacement.Right && isInner)
        fBottomSpace = 0;

      this.bottomSpace = fBottomSpace;
    }

    /// <summary>
    /// Pixels kept below innerBottom so the lowest label fits; preArrangeSetHeight subtracts it
    /// from the height.
    /// </summary>
    internal double bottomSpace { get; set; }

    private void calculateXMiddle(double a_fWidth)
    {
      XMiddle = HALF_Y_MARK_WIDTH;
      if (yAxePlacement == TYAxePlacement.Left)
        XMiddle = a_fWidth - HALF_Y_MARK_WIDTH;
    }

    /// <summary>
    /// Applies the scales for the current inner height and returns the size stored by
    /// preArrangeSetHeight, ignoring the bounds offered by the parent.
    /// </summary>
    protected override Size ArrangeOverride(Size a_arrangeBounds)
    {
      scale(innerBottom - innerTop, true);

      updateCursor();

      return arrangeSize;
    }

    /// <summary>
    /// With innerTop 38, innerBottom 238, currentMin 0 and currentRange 100, the value 25 maps to
    /// 238 - 25 × 2 = 188.
    /// </summary>
    protected virtual double convertValueToScreenValueInternal(double a_fValue)
    {
      double y1 = (innerBottom - innerTop) / axeCore.currentRange;
      double y = innerBottom - (a_fValue - axeCore.currentMin) * y1;
      return y;
    }

    protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonDown(e);

      if (hostingDraveNiaWPF == null)
        return;

      // Reacts only to events raised on the axis itself, not on any child element.
      if (e.OriginalSource != this)
        return;

      if (hostingDraveNiaWPF.toolbar.isMoveChecked)
      {
        // save position to support relative movement
        m_lastMouseDownPos = Mouse.GetPosition(this);
        m_lastMouseDownCurrentMin = axeCore.currentMin;
        // Capture keeps mouse moves coming while the pointer leaves the axis during a drag.
        Mouse.Capture(this);
      }
    }

    protected override void OnMouseMove(MouseEventArgs e)
    {
      base.OnMouseMove(e);

      if (hostingDraveNiaWPF == null)
        return;

      if (e.OriginalSource != this)
        return;


      if (hostingDraveNiaWPF.toolbar.isMoveChecked && e.LeftButton == MouseButtonState.Pressed)
      {
        Point l_position = Mouse.GetPosition(this);

        double fMouseMoveValue = (m_lastMouseDownPos.Y - l_position.Y);

        // Dragging up lowers the minimum, so the content follows the mouse. With currentRange 100
        // and an inner height of 200, a 40-pixel drag up lowers the minimum by 20.
        double fNewCurrentMin = m_lastMouseDownCurrentMin - fMouseMoveValue * (axeCore.currentRange / (innerBottom - innerTop));

        hostingDraveNiaWPF.scrollAxeCore(axeCore, fNewCurrentMin, false, false);
      }
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonUp(e);

      if (hostingDraveNiaWPF == null)
        return;

      if (e.OriginalSource != this)
        return;

      if (hostingDraveNiaWPF.toolbar.isMoveChecked)
      {
        // Ends the capture taken at mouse-down.
        Mouse.Capture(null);
      }

      if (hostingDraveNiaWPF.toolbar.isZoomInChecked)
      {
        double fChangeFactor = 0.5; // zoom in by factor 0.5
        // 0 at innerTop and 1 at innerBottom. It is passed to zoomAxe as 1 minus this, so the
        // bottom gives 0 and the top gives 1, matching the value direction. A click three quarters
        // down passes 0.25.
        double yAxisPosRel =
          (Mouse.GetPosition(this).Y - innerTop) / (innerBottom - innerTop);
        hostingDraveNiaWPF.zoomAxe(axeCore, fChangeFactor, false, (1.0 - yAxisPosRel));
      }

      if (hostingDraveNiaWPF.toolbar.isZoomOutChecked)
      {
        double fChangeFactor = 2; // zoom out by factor 2
        double yAxisPosRel =
          (Mouse.GetPosition(this).Y - innerTop) / (innerBottom - innerTop);
        hostingDraveNiaWPF.zoomAxe(axeCore, fChangeFactor, false, (1.0 - yAxisPosRel));
      }
    }

    /// <summary>
    /// Must run after measure, which sets innerTop, bottomSpace and the font height, and before
    /// arrange, which returns arrangeSize. The tick count is computed without applying the scales,
    /// only to size the labels.
    /// </summary>
    internal void preArrangeSetHeight(double a_fHeight)
    {
      innerBottom = a_fHeight - bottomSpace;

      int nMaxScaleCount = scale(innerBottom - innerTop, false);

      double fWidth = calcutateWidth(nMaxScaleCount);

      calculateXMiddle(fWidth);

      arrangeSize = new Size(fWidth, a_fHeight);
    }

    internal Size arrangeSize { get; set; }

    /// <summary>
    /// Raises axeLocked or axeUnlocked as a routed event, following the toolbar's current Y lock
    /// state.
    /// </summary>
    protected override void toolbar_yLockedChangedEvent(object sender, EventArgs e)
    {
      base.toolbar_yLockedChangedEvent(sender, e);
      if (hostingDraveNiaWPF.toolbar.areYAxesLocked)
      {
        RaiseEvent(new RoutedEventArgs(CAxe.axeLockedEvent));
      }
      else
      {
        RaiseEvent(new RoutedEventArgs(CAxe.axeUnlockedEvent));
      }
    }
  }
}
