using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// A graph panel that takes X marks: with the tool bar's select tool a click sets a mark at that x (on the
  /// first line graph of the panel); the marks are listed in a legend entry, where one can be closed or scrolled
  /// into the middle of the view.
  /// </summary>
  public class CXMarkMainGraphPanel : CMainGraphPanel
  {
    private readonly ObservableCollection<CXMarker> m_xMarkers = new ObservableCollection<CXMarker>();
    private CXMarksPanelLegendItem m_ctrlLegendItem;

    public ObservableCollection<CXMarker> xMarkers
    {
      get { return m_xMarkers; }
    }

    /// <summary>Sets a mark at the value a_fXPos of the line graph's x axis.</summary>
    public CXMarker addPrimaryXMarker(CLineGraph a_lineGraph, double a_fXPos)
    {
      CXMarker marker = new CXMarker { lineGraph = a_lineGraph, xMarkPos = a_fXPos, isCloseButtonVisible = true };
      m_xMarkers.Add(marker);
      Children.Add(marker);
      return marker;
    }

    public void closePrimaryXMarker(CXMarker a_marker)
    {
      if (a_marker == null)
        return;
      m_xMarkers.Remove(a_marker);
      Children.Remove(a_marker);
    }

    public void clearXMarkers()
    {
      foreach (CXMarker marker in m_xMarkers.ToArray())
        closePrimaryXMarker(marker);
    }

    protected override void onHostingDraveNiaWPFChanged()
    {
      base.onHostingDraveNiaWPFChanged();

      if (m_ctrlLegendItem == null)
        m_ctrlLegendItem = new CXMarksPanelLegendItem(this);

      if (m_ctrlLegendItem.Parent is System.Windows.Controls.Panel oldPanel)
        oldPanel.Children.Remove(m_ctrlLegendItem);
      hostingDraveNiaWPF.legendAreaStackPanel.Children.Add(m_ctrlLegendItem);
    }

    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonUp(e);

      if (e.Handled || hostingDraveNiaWPF == null || !hostingDraveNiaWPF.toolbar.isSelectChecked)
        return;

      CLineGraph graph = Children.OfType<CLineGraph>().FirstOrDefault(g => g.IsVisible && g.xAxeCore != null);
      if (graph == null)
        return;

      Point position = e.GetPosition(this);
      CXMarker marker = addPrimaryXMarker(graph, graph.xAxeCore.convertScreenValueToValue(position.X, ActualWidth));
      marker.xMarkLeft = position.X + marker.getXMarkTextSize(ActualWidth).Width > ActualWidth;
    }
  }
}
