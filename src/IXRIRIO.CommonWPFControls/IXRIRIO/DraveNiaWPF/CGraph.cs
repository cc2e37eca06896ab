using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// The base class of the graphs (line, point-line, characteristic, external function, bar graph). It holds
  /// the graph's metadata (names, colour, number formats, visibility), adds the graph's legend entry to the
  /// legend of the graph control it ends up in (an instance of legendItemType, made with the graph as its only
  /// argument), and drives the preview mode: while renders follow each other quickly (scroll, zoom) the graph
  /// draws a cheap preview; 100 ms after the last render it draws once in full.
  /// </summary>
  public class CGraph : CAxeBoundGraphPanelContent
  {
    private static readonly TimeSpan PREVIEW_TIMESPAN = new TimeSpan(0, 0, 0, 0, 100);

    /// <summary>The brush the graph is drawn with; in step with the metadata's colour.</summary>
    public static readonly DependencyProperty foregroundProperty = DependencyProperty.Register("foreground", typeof(Brush), typeof(CGraph),
      new FrameworkPropertyMetadata(Brushes.Black, FrameworkPropertyMetadataOptions.AffectsRender, foregroundPropertyChanged));

    private bool m_bInColorChanged;

    private IGraphMetaData m_graphMetaData;
    private UIElement m_ctrlLegendItem;
    private Panel m_legendPanel;
    private CMainGraphPanel m_observedPanel;
    private DispatcherTimer m_previewTimer;
    private DateTime m_lastPreviewTime = DateTime.MinValue;
    private bool m_bRenderIsPreviewChange;

    public CGraph()
    {
      graphMetaData = new CGraphMetaData();
      IsVisibleChanged += graph_IsVisibleChanged;
    }

    public IGraphMetaData graphMetaData
    {
      get { return m_graphMetaData; }
      set
      {
        if (m_graphMetaData is INotifyPropertyChanged oldData)
          oldData.PropertyChanged -= graphMetaData_PropertyChanged;

        m_graphMetaData = value ?? new CGraphMetaData();

        if (m_graphMetaData is INotifyPropertyChanged newData)
          newData.PropertyChanged += graphMetaData_PropertyChanged;

        takeVisibility();
        takeColor();
        InvalidateMeasure();
        InvalidateVisual();
      }
    }

    public Brush foreground
    {
      get { return (Brush)GetValue(foregroundProperty); }
      set { SetValue(foregroundProperty, value); }
    }

    private void takeColor()
    {
      if (m_bInColorChanged || string.IsNullOrEmpty(m_graphMetaData.color))
        return;

      m_bInColorChanged = true;
      SolidColorBrush brush = new SolidColorBrush(CColorHelper.colorFromString(m_graphMetaData.color));
      brush.Freeze();
      foreground = brush;
      m_bInColorChanged = false;
    }

    private static void foregroundPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      CGraph graph = (CGraph)d;
      if (graph.m_bInColorChanged || graph.m_graphMetaData == null || !(e.NewValue is SolidColorBrush))
        return;

      graph.m_bInColorChanged = true;
      graph.m_graphMetaData.color = CColorHelper.getStringFromColor(((SolidColorBrush)e.NewValue).Color);
      graph.m_bInColorChanged = false;
    }

    /// <summary>Draws the graph again (its data changed).</summary>
    protected void invalidateRender()
    {
      InvalidateVisual();
    }

    private void graphMetaData_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName == "isVisible")
        takeVisibility();
      if (e.PropertyName == "color")
        takeColor();
      InvalidateMeasure();
      InvalidateVisual();
    }

    private void takeVisibility()
    {
      Visibility = m_graphMetaData.isVisible ? Visibility.Visible : Visibility.Collapsed;
    }

    #region properties of graphMetaData

    public string fixedXFormatString
    {
      get { return graphMetaData.fixedXFormatString; }
      set { graphMetaData.fixedXFormatString = value; }
    }

    public string fixedYFormatString
    {
      get { return graphMetaData.fixedYFormatString; }
      set { graphMetaData.fixedYFormatString = value; }
    }

    public string graphName
    {
      get { return graphMetaData.graphName; }
      set { graphMetaData.graphName = value; }
    }

    public string graphShortName
    {
      get { return graphMetaData.graphShortName; }
      set { graphMetaData.graphShortName = value; }
    }

    public string color
    {
      get { return graphMetaData.color; }
      set { graphMetaData.color = value; }
    }

    /// <summary>Whether the graph is shown (collapsed otherwise); kept in the metadata.</summary>
    public bool isVisible
    {
      get { return graphMetaData.isVisible; }
      set { graphMetaData.isVisible = value; }
    }

    #endregion

    #region legend

    /// <summary>The legend entry's type; it needs a constructor that takes this graph. Null: no legend entry.</summary>
    public Type legendItemType { get; set; }

    protected override void onHostingPanelChanged(CMainGraphPanel a_oldPanel)
    {
      base.onHostingPanelChanged(a_oldPanel);

      if (m_observedPanel != null)
        DependencyPropertyDescriptor.FromProperty(CMainGraphPanel.hostingDraveNiaWPFProperty, typeof(CMainGraphPanel)).RemoveValueChanged(m_observedPanel, panel_hostingDraveNiaWPFChanged);

      m_observedPanel = hostingGraphPanel;

      // The panel gets its graph control later than its children (the layout manager sets it), so the
      // legend entry follows that value.
      if (m_observedPanel != null)
        DependencyPropertyDescriptor.FromProperty(CMainGraphPanel.hostingDraveNiaWPFProperty, typeof(CMainGraphPanel)).AddValueChanged(m_observedPanel, panel_hostingDraveNiaWPFChanged);

      updateLegendItem();
    }

    private void panel_hostingDraveNiaWPFChanged(object sender, EventArgs e)
    {
      updateLegendItem();
    }

    private void updateLegendItem()
    {
      Panel newLegendPanel = hostingGraphPanel != null && hostingGraphPanel.hostingDraveNiaWPF != null ? hostingGraphPanel.hostingDraveNiaWPF.legendAreaStackPanel : null;
      if (newLegendPanel == m_legendPanel)
        return;

      if (m_legendPanel != null && m_ctrlLegendItem != null)
        m_legendPanel.Children.Remove(m_ctrlLegendItem);

      m_legendPanel = newLegendPanel;
      if (m_legendPanel == null || legendItemType == null)
        return;

      // Made once and reused when the graph moves to another control.
      if (m_ctrlLegendItem == null)
        m_ctrlLegendItem = (UIElement)Activator.CreateInstance(legendItemType, new object[] { this });

      m_legendPanel.Children.Add(m_ctrlLegendItem);
    }

    #endregion

    #region preview

    /// <summary>True while renders follow each other faster than 100 ms: draw a cheap preview.</summary>
    protected bool isPreview { get; private set; }

    /// <summary>Called by every render of the graph.</summary>
    protected void renderingOccured()
    {
      // The full render after the preview must not start a new preview.
      if (m_bRenderIsPreviewChange)
      {
        m_bRenderIsPreviewChange = false;
        return;
      }
      m_lastPreviewTime = DateTime.Now;
      isPreview = true;
    }

    private void graph_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
      if (IsVisible)
      {
        if (m_previewTimer == null)
        {
          m_previewTimer = new DispatcherTimer(DispatcherPriority.Background, Dispatcher) { Interval = PREVIEW_TIMESPAN };
          m_previewTimer.Tick += previewTimer_Tick;
        }
        m_previewTimer.Start();
      }
      else if (m_previewTimer != null)
      {
        m_previewTimer.Stop();
      }
    }

    private void previewTimer_Tick(object sender, EventArgs e)
    {
      if (isPreview && DateTime.Now - m_lastPreviewTime > PREVIEW_TIMESPAN)
      {
        isPreview = false;
        m_bRenderIsPreviewChange = true;
        InvalidateVisual();
      }
    }

    #endregion
  }
}
