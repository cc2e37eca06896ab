using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// An X mark: a vertical line at the position xMarkPos of its line graph's x axis with a box that shows the x
  /// value and the graphs' y values there (in an X-mark panel: of every line graph of the panel, else of its own
  /// graph). The box stands right of the line, or left of it when xMarkLeft is set (near the right edge). With
  /// isCloseButtonVisible the box has a close button that removes the mark from its X-mark panel.
  /// </summary>
  public class CXMarker : FrameworkElement
  {
    private const double TEXT_MARGIN = 3.0;
    private const double CLOSE_BUTTON_SIZE = 10.0;

    public static readonly DependencyProperty xMarkPosProperty = DependencyProperty.Register("xMarkPos", typeof(double), typeof(CXMarker),
      new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty xMarkLeftProperty = DependencyProperty.Register("xMarkLeft", typeof(bool), typeof(CXMarker),
      new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty isCloseButtonVisibleProperty = DependencyProperty.Register("isCloseButtonVisible", typeof(bool), typeof(CXMarker),
      new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));

    private Rect m_closeButtonRect = Rect.Empty;

    public CLineGraph lineGraph { get; set; }

    public double xMarkPos
    {
      get { return (double)GetValue(xMarkPosProperty); }
      set { SetValue(xMarkPosProperty, value); }
    }

    public bool xMarkLeft
    {
      get { return (bool)GetValue(xMarkLeftProperty); }
      set { SetValue(xMarkLeftProperty, value); }
    }

    public bool isCloseButtonVisible
    {
      get { return (bool)GetValue(isCloseButtonVisibleProperty); }
      set { SetValue(isCloseButtonVisibleProperty, value); }
    }

    /// <summary>The marked x value as the axis writes it (the legend lists it).</summary>
    public override string ToString()
    {
      return lineGraph == null ? xMarkPos.ToString(CultureInfo.CurrentCulture) : lineGraph.xAxeCore.getFixedFormatNumber(xMarkPos, lineGraph.fixedXFormatString);
    }

    private IEnumerable<CLineGraph> getShownGraphs()
    {
      CXMarkMainGraphPanel panel = VisualParent as CXMarkMainGraphPanel;
      if (panel != null)
        return panel.Children.OfType<CLineGraph>().Where(g => g.IsVisible && g.xAxeCore != null && g.yAxeCore != null);
      return lineGraph == null ? Enumerable.Empty<CLineGraph>() : new[] { lineGraph };
    }

    private FormattedText createText()
    {
      List<string> lines = new List<string> { ToString() };
      foreach (CLineGraph graph in getShownGraphs())
      {
        foreach (double fY in graph.getYs(xMarkPos))
        {
          string strY = graph.yAxeCore.getFixedFormatNumber(fY, graph.fixedYFormatString);
          lines.Add(string.IsNullOrEmpty(graph.graphShortName) ? strY : graph.graphShortName + ": " + strY);
        }
      }
      Typeface typeface = new Typeface(SystemFonts.MessageFontFamily, FontStyles.Normal, FontWeights.Normal, FontStretches.Normal);
      return new CFormattedTextEx(this, string.Join(Environment.NewLine, lines), CultureInfo.CurrentCulture, FlowDirection.LeftToRight, typeface, SystemFonts.MessageFontSize, Brushes.Black);
    }

    /// <summary>The size of the text box (with its margins and close button) for a given width of the graph.</summary>
    public Size getXMarkTextSize(double a_fWidth)
    {
      if (lineGraph == null || lineGraph.xAxeCore == null)
        return new Size(0, 0);

      FormattedText text = createText();
      double fWidth = text.Width + 2 * TEXT_MARGIN + (isCloseButtonVisible ? CLOSE_BUTTON_SIZE + TEXT_MARGIN : 0);
      return new Size(Math.Min(fWidth, Math.Max(a_fWidth, 0)), text.Height + 2 * TEXT_MARGIN);
    }

    protected override void OnRender(DrawingContext a_drawingContext)
    {
      m_closeButtonRect = Rect.Empty;
      if (lineGraph == null || lineGraph.xAxeCore == null)
        return;

      double fX = lineGraph.xAxeCore.convertValueToScreenValue(xMarkPos, ActualWidth);
      if (fX < 0 || fX > ActualWidth)
        return;

      Pen linePen = new Pen(Brushes.DarkRed, 1);
      a_drawingContext.DrawLine(linePen, new Point(fX, 0), new Point(fX, ActualHeight));

      FormattedText text = createText();
      Size boxSize = getXMarkTextSize(double.MaxValue);
      double fBoxLeft = xMarkLeft ? fX - boxSize.Width : fX;
      Rect box = new Rect(fBoxLeft, 0, boxSize.Width, boxSize.Height);
      a_drawingContext.DrawRectangle(new SolidColorBrush(Color.FromArgb(0xE0, 0xFF, 0xFF, 0xE1)), linePen, box);
      a_drawingContext.DrawText(text, new Point(fBoxLeft + TEXT_MARGIN, TEXT_MARGIN));

      if (isCloseButtonVisible)
      {
        m_closeButtonRect = new Rect(box.Right - TEXT_MARGIN - CLOSE_BUTTON_SIZE, TEXT_MARGIN, CLOSE_BUTTON_SIZE, CLOSE_BUTTON_SIZE);
        Pen crossPen = new Pen(Brushes.Black, 1.5);
        a_drawingContext.DrawLine(crossPen, m_closeButtonRect.TopLeft, m_closeButtonRect.BottomRight);
        a_drawingContext.DrawLine(crossPen, m_closeButtonRect.TopRight, m_closeButtonRect.BottomLeft);
      }
    }

    /// <summary>Only the close button takes the mouse; the rest of the mark lets clicks through to the panel.</summary>
    protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
    {
      if (!m_closeButtonRect.IsEmpty && m_closeButtonRect.Contains(hitTestParameters.HitPoint))
        return new PointHitTestResult(this, hitTestParameters.HitPoint);
      return null;
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonUp(e);
      CXMarkMainGraphPanel panel = VisualParent as CXMarkMainGraphPanel;
      if (panel != null && !m_closeButtonRect.IsEmpty && m_closeButtonRect.Contains(e.GetPosition(this)))
      {
        panel.closePrimaryXMarker(this);
        e.Handled = true;
      }
    }
  }
}
