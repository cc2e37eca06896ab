/*
 * Lays out children in a grid of rowCount by columnCount cells. Each child names its cell with the
 * attached row and column properties; if a child leaves them unset, it goes into the cell after
 * the previous child, in row-major order. MeasureOverride makes each column as wide as its widest
 * child and each row as tall as its tallest, adds a grid gap between neighbours, and stores the
 * sizes and totals. ArrangeOverride spreads any extra space evenly over all rows and columns, and
 * OnRender draws the grid lines in the gaps. Both read what measure stored, so they depend on a
 * measure pass having run.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace IXRIRIO.CommonWPFControls
{
  public class CTablePanel : Panel
  {
    /// <summary>
    /// Private dependency properties that hold the measured sizes; they are flagged AffectsArrange
    /// and AffectsRender, so assigning them during measure also schedules arrange and render.
    /// </summary>
    private double[] rowHeights { get => (double[])GetValue(rowHeightsProperty); set => SetValue(rowHeightsProperty, value); }
    private double[] columnWidths { get => (double[])GetValue(columnWidthsProperty); set => SetValue(columnWidthsProperty, value); }

    public double rowGridThickness { get => (double)GetValue(rowGridThicknessProperty); set => SetValue(rowGridThicknessProperty, value); }
    public Brush rowGridBrush { get => (Brush)GetValue(rowGridBrushProperty); set => SetValue(rowGridBrushProperty, value); }
    public double columnGridThickness { get => (double)GetValue(columnGridThicknessProperty); set => SetValue(columnGridThicknessProperty, value); }
    public Brush columnGridBrush { get => (Brush)GetValue(columnGridBrushProperty); set => SetValue(columnGridBrushProperty, value); }
    public static void Setrow(UIElement a_element, int a_nValue) { a_element.SetValue(rowProperty, a_nValue); }
    public static int Getrow(UIElement a_element) { return (int)a_element.GetValue(rowProperty); }
    public static void Setcolumn(UIElement a_element, int a_nValue) { a_element.SetValue(columnProperty, a_nValue); }
    public static int Getcolumn(UIElement a_element) { return (int)a_element.GetValue(columnProperty); }

    public int rowCount { get => (int)GetValue(rowCountProperty); set => SetValue(rowCountProperty, value); }
    public int columnCount { get => (int)GetValue(columnCountProperty); set => SetValue(columnCountProperty, value); }
    /// <summary>
    /// Cell contents indexed [column, row]; a cell can hold several children, and all of them get
    /// the same rectangle.
    /// </summary>
    private List<UIElement>[,] m_uiElementArray;
    private double m_fAllColumnWidth;
    private double m_fAllRowHeight;

    public static readonly DependencyProperty rowCountProperty =
      DependencyProperty.Register("rowCount", typeof(int), typeof(CTablePanel),
        new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure));
    public static readonly DependencyProperty columnCountProperty =
      DependencyProperty.Register("columnCount", typeof(int), typeof(CTablePanel),
        new FrameworkPropertyMetadata(0, FrameworkPropertyMetadataOptions.AffectsMeasure));
    /// <summary>
    /// Default -1 means unset, so the child takes its position from the running placement cursor.
    /// </summary>
    public static readonly DependencyProperty rowProperty =
      DependencyProperty.RegisterAttached("row", typeof(int), typeof(CTablePanel),
        new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.AffectsMeasure));
    /// <summary>
    /// Same -1 convention as row; a child can set only one of the two and take the other from the
    /// cursor.
    /// </summary>
    public static readonly DependencyProperty columnProperty =
      DependencyProperty.RegisterAttached("column", typeof(int), typeof(CTablePanel),
        new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.AffectsMeasure)); public static readonly DependencyProperty columnGridBrushProperty =
      DependencyProperty.Register("columnGridBrush", typeof(Brush), typeof(CTablePanel),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
    /// <summary>
    /// Affects measure because the gaps count toward the desired size.
    /// </summary>
    public static readonly DependencyProperty columnGridThicknessProperty =
      DependencyProperty.Register("columnGridThickness", typeof(double), typeof(CTablePanel),
        new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
    public static readonly DependencyProperty rowGridBrushProperty =
      DependencyProperty.Register("rowGridBrush", typeof(Brush), typeof(CTablePanel),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));
    public static readonly DependencyProperty rowGridThicknessProperty =
      DependencyProperty.Register("rowGridThickness", typeof(double), typeof(CTablePanel),
        new FrameworkPropertyMetadata(0.0, FrameworkPropertyMetadataOptions.AffectsMeasure));
    private static readonly DependencyProperty rowHeightsProperty =
      DependencyProperty.Register("rowHeights", typeof(double[]), typeof(CTablePanel),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));
    private static readonly DependencyProperty columnWidthsProperty =
      DependencyProperty.Register("columnWidths", typeof(double[]), typeof(CTablePanel),
        new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

    protected override Size MeasureOverride(Size a_availableSize)
    {
      updateUIElementArray();

      // Holds each cell's largest child size, indexed [column, row].
      Size[,] sizeMatrix = new Size[columnCount, rowCount];
      for (int i = 0; i < rowCount; i++)
      {
        for (int j = 0; j < columnCount; j++)
        {
          List<UIElement> l = m_uiElementArray[j, i];
          Size topLeftPutLogicalYHereSize = new Size(0, 0);

          if (l != null)
          {
            foreach (UIElement child in l)
            {
              // Each child is measured against the panel's whole available size, not against a
              // cell size.
              child.Measure(a_availableSize);
              topLeftPutLogicalYHereSize.Width = Math.Max(topLeftPutLogicalYHereSize.Width, child.DesiredSize.Width);
              topLeftPutLogicalYHereSize.Height = Math.Max(topLeftPutLogicalYHereSize.Height, child.DesiredSize.Height);
            }
          }
          sizeMatrix[j, i] = topLeftPutLogicalYHereSize;
        }
      }

      Size resultSize = new Size(0, 0);
      columnWidths = new double[columnCount];
      for (int j = 0; j < columnCount; j++)
      {
        double thisColumnWidth = 0;
        for (int i = 0; i < rowCount; i++)
        {
          thisColumnWidth = Math.Max(thisColumnWidth, sizeMatrix[j, i].Width);
        }

        columnWidths[j] = thisColumnWidth;
        resultSize.Width += thisColumnWidth;
        // Gaps go only between columns: widths 50, 60 and 70 with thickness 2 give 50+60+70+2+2 =
        // 184.
        if (j > 0)
        {
          resultSize.Width += columnGridThickness;
        }
      }

      rowHeights = new double[rowCount];
      for (int i = 0; i < rowCount; i++)
      {
        double thisRowHeight = 0;
        for (int j = 0; j < columnCount; j++)
        {
          thisRowHeight = Math.Max(thisRowHeight, sizeMatrix[j, i].Height);
        }

        rowHeights[i] = thisRowHeight;
        resultSize.Height += thisRowHeight;
        if (i > 0)
        {
          resultSize.Height += rowGridThickness;
        }
      }

      // Kept so that arrange and render can work out how much extra space to share out.
      m_fAllColumnWidth = resultSize.Width;
      m_fAllRowHeight = resultSize.Height;

      return resultSize;
    }

    /// <summary>
    /// Rebuilds the cell table from InternalChildren, in order, using a cursor. An explicit row or
    /// column moves the cursor. Each placed child moves the cursor one column to the right,
    /// wrapping to column 0 of the next row. With columnCount 2 and no attached values, children A,
    /// B and C land at (row 0, col 0), (0, 1) and (1, 0).
    /// </summary>
    private void updateUIElementArray()
    {
      int nRow = 0;
      int nColumn = 0;
      m_uiElementArray = new List<UIElement>[columnCount, rowCount];
      foreach (UIElement child in InternalChildren)
      {
        int nThisColumn = Getcolumn(child);
        int nThisRow = Getrow(child);

        if (nThisRow != -1)
        {
          nRow = nThisRow;
        }
        if (nThisColumn != -1)
        {
          nColumn = nThisColumn;
        }

        // A child whose cell is outside the grid is not stored, so this panel neither measures nor
        // arranges it, and the cursor does not move.
        if (nRow < rowCount && nColumn < columnCount)
        {
          if (m_uiElementArray[nColumn, nRow] == null)
          {
            m_uiElementArray[nColumn, nRow] = new List<UIElement>();
          }
          m_uiElementArray[nColumn, nRow].Add(child);

          nColumn++;
          if (nColumn >= columnCount)
          {
            nRow++;
            nColumn = 0;
          }
        }
      }
    }

    protected override Size ArrangeOverride(Size a_finalSize)
    {
      double fLogicalX = 0.0;
      double fLogicalY = 0.0;

      // Extra space is never negative; a panel given less than its measured size simply keeps the
      // measured sizes.
      double fDesiredColumnWidthAdd = a_finalSize.Width - m_fAllColumnWidth;
      if (fDesiredColumnWidthAdd < 0)
      {
        fDesiredColumnWidthAdd = 0;
      }
      double fDesiredRowHeightAdd = a_finalSize.Height - m_fAllRowHeight;
      if (fDesiredRowHeightAdd < 0)
      {
        fDesiredRowHeightAdd = 0;
      }
      // Each column gets an equal share: a final width of 300, a measured total of 184 and 3
      // columns give 116 / 3 ≈ 38.67 extra per column.
      fDesiredColumnWidthAdd /= columnCount;
      fDesiredRowHeightAdd /= rowCount;

      for (int i = 0; i < rowCount; i++)
      {
        fLogicalX = 0.0;
        for (int j = 0; j < columnCount; j++)
        {
          List<UIElement> l = m_uiElementArray[j, i];
          Size cellSizeIter = new Size(columnWidths[j] + fDesiredColumnWidthAdd, rowHeights[i] + fDesiredRowHeightAdd);

          if (l != null)
          {
            foreach (UIElement child in l)
            {
              // Every child in a cell is placed at the cell's top-left corner with the cell's full
              // size, so children in the same cell overlap.
              child.Arrange(new Rect(new Point(fLogicalX, fLogicalY), cellSizeIter));
              cellSizeIter.Width = Math.Max(cellSizeIter.Width, child.DesiredSize.Width);
              cellSizeIter.Height = Math.Max(cellSizeIter.Height, child.DesiredSize.Height);
            }
          }

          // The next column starts after this column's width, its share of the extra space and one
          // gap.
          fLogicalX += (columnWidths[j] + columnGridThickness + fDesiredColumnWidthAdd);
        }
        fLogicalY += (rowHeights[i] + rowGridThickness + fDesiredRowHeightAdd);
      }

      // Removes the gap added after the last column and after the last row.
      return new Size(fLogicalX - columnGridThickness, fLogicalY - rowGridThickness);
    }

    protected override void OnRender(DrawingContext a_dc)
    {
      base.OnRender(a_dc);

      if (columnGridThickness > 0)
      {
        // Works out the per-column share again from the rendered size, to match where
        // ArrangeOverride placed the columns.
        double fDesiredColumnWidthAdd = RenderSize.Width - m_fAllColumnWidth;
        fDesiredColumnWidthAdd /= columnCount;

        // Freezing makes the pen read-only, which lets WPF skip change tracking while it draws.
        Pen myPen = new Pen(columnGridBrush, columnGridThickness);
        myPen.Freeze();
        double nLogicalX = 0;
        for (int j = 1; j < columnCount; j++)
        {
          // Draws each line through the middle of the gap: with a first column 50 wide, a
          // thickness of 2 and no extra space, the line is at x = 51, and the next column starts
          // at 52.
          nLogicalX += (columnWidths[j - 1] + columnGridThickness / 2 + fDesiredColumnWidthAdd);
          a_dc.DrawLine(myPen, new Point(nLogicalX, 0), new Point(nLogicalX, ActualHeight));
          nLogicalX += columnGridThickness / 2;
        }
      }

      if (rowGridThickness > 0)
      {
        double fDesiredRowHeightAdd = RenderSize.Height - m_fAllRowHeight;
        fDesiredRowHeightAdd /= rowCount;

        Pen myPen = new Pen(rowGridBrush, rowGridThickness);
        myPen.Freeze();
        double nLogicalY = 0;
        for (int i = 1; i < rowCount; i++)
        {
          nLogicalY += (rowHeights[i - 1] + rowGridThickness / 2 + fDesiredRowHeightAdd);
          // Row lines run across the full ActualWidth, just as column lines run the full
          // ActualHeight.
          a_dc.DrawLine(myPen, new Point(0, nLogicalY), new Point(ActualWidth, nLogicalY));
          nLogicalY += rowGridThickness / 2;
        }
      }
    }
  }
}
