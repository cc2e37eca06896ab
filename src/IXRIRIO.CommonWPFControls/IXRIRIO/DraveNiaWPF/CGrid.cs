using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// The grid behind the graphs: a line at every scale mark of the x axis (vertical) and of the y axis
  /// (horizontal), in the foreground brush, and the zero lines in black. Its settings are kept in step with a
  /// CGridMetaData.
  /// </summary>
  public class CGrid : CAxeBoundGraphPanelContent
  {
    public static readonly DependencyProperty showXGridProperty = DependencyProperty.Register("showXGrid", typeof(bool), typeof(CGrid),
      new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, gridDepPropertyChanged));

    public static readonly DependencyProperty showYGridProperty = DependencyProperty.Register("showYGrid", typeof(bool), typeof(CGrid),
      new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender, gridDepPropertyChanged));

    public static readonly DependencyProperty foregroundProperty = DependencyProperty.Register("foreground", typeof(Brush), typeof(CGrid),
      new FrameworkPropertyMetadata(Brushes.LightGray, FrameworkPropertyMetadataOptions.AffectsRender, gridDepPropertyChanged));

    private CGridMetaData m_gridMetaData;
    private bool m_bInGridMetaDataChanged;
    private bool m_bInGridDepPropertyChanged;

    public CGrid()
    {
      gridMetaData = new CGridMetaData();
    }

    public CGridMetaData gridMetaData
    {
      get { return m_gridMetaData; }
      set
      {
        if (m_gridMetaData != null)
          m_gridMetaData.PropertyChanged -= gridMetaData_PropertyChanged;

        m_gridMetaData = value ?? new CGridMetaData();

        m_bInGridMetaDataChanged = true;
        showXGrid = m_gridMetaData.showXGrid;
        showYGrid = m_gridMetaData.showYGrid;
        if (!string.IsNullOrEmpty(m_gridMetaData.color))
          foreground = new SolidColorBrush(CColorHelper.colorFromString(m_gridMetaData.color));
        m_bInGridMetaDataChanged = false;

        m_gridMetaData.PropertyChanged += gridMetaData_PropertyChanged;
      }
    }

    private void gridMetaData_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (m_bInGridDepPropertyChanged)
        return;

      m_bInGridMetaDataChanged = true;
      switch (e.PropertyName)
      {
        case "showXGrid":
          showXGrid = m_gridMetaData.showXGrid;
          break;
        case "showYGrid":
          showYGrid = m_gridMetaData.showYGrid;
          break;
        case "color":
          foreground = new SolidColorBrush(CColorHelper.colorFromString(m_gridMetaData.color));
          break;
      }
      m_bInGridMetaDataChanged = false;
    }

    private static void gridDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      CGrid grid = (CGrid)d;
      if (grid.m_bInGridMetaDataChanged || grid.m_gridMetaData == null)
        return;

      grid.m_bInGridDepPropertyChanged = true;
      if (e.Property == showXGridProperty)
        grid.m_gridMetaData.showXGrid = (bool)e.NewValue;
      else if (e.Property == showYGridProperty)
        grid.m_gridMetaData.showYGrid = (bool)e.NewValue;
      else if (e.NewValue is SolidColorBrush brush)
        grid.m_gridMetaData.color = CColorHelper.getStringFromColor(brush.Color);
      grid.m_bInGridDepPropertyChanged = false;
    }

    public bool showXGrid
    {
      get { return (bool)GetValue(showXGridProperty); }
      set { SetValue(showXGridProperty, value); }
    }

    public bool showYGrid
    {
      get { return (bool)GetValue(showYGridProperty); }
      set { SetValue(showYGridProperty, value); }
    }

    public Brush foreground
    {
      get { return (Brush)GetValue(foregroundProperty); }
      set { SetValue(foregroundProperty, value); }
    }

    public string color
    {
      get { return m_gridMetaData.color; }
      set { m_gridMetaData.color = value; }
    }

    public bool isXGridVisisble
    {
      get { return showXGrid && xAxeCore != null; }
    }

    public bool isYGridVisisble
    {
      get { return showYGrid && yAxeCore != null; }
    }

    protected override void OnRender(DrawingContext a_drawingContext)
    {
      Pen gridPen = new Pen(foreground, 1);
      Pen zeroPen = new Pen(Brushes.Black, 1);
      double fWidth = ActualWidth;
      double fHeight = ActualHeight;

      if (isXGridVisisble)
      {
        foreach (double fScale in xAxeCore.calculatedScales)
        {
          // The zero line below covers the mark at zero.
          if (Math.Abs(fScale) < xAxeCore.currentPrecition)
            continue;
          double fX = xAxeCore.convertValueToScreenValue(fScale, fWidth);
          a_drawingContext.DrawLine(gridPen, new Point(fX, 0), new Point(fX, fHeight));
        }
        double fXZero = xAxeCore.convertValueToScreenValue(0, fWidth);
        if (fXZero >= 0 && fXZero < fWidth)
          a_drawingContext.DrawLine(zeroPen, new Point(fXZero, 0), new Point(fXZero, fHeight));
      }

      if (isYGridVisisble)
      {
        foreach (double fScale in yAxeCore.calculatedScales)
        {
          if (Math.Abs(fScale) < yAxeCore.currentPrecition)
            continue;
          double fY = yAxeCore.convertValueToScreenValue(fScale, fHeight);
          a_drawingContext.DrawLine(gridPen, new Point(0, fY), new Point(fWidth, fY));
        }
        double fYZero = yAxeCore.convertValueToScreenValue(0, fHeight);
        if (fYZero >= 0 && fYZero < fHeight)
          a_drawingContext.DrawLine(zeroPen, new Point(0, fYZero), new Point(fWidth, fYZero));
      }
    }
  }
}
