/*
 * Shows the X markers of one main graph panel as list items, and lets the user close a marker or
 * scroll to it. A close button removes the marker bound to it. A double-click on an item scrolls
 * that marker's x axis so the marker sits in the middle of the view. The panel is set once, in the
 * constructor, through a read-only dependency property. Its change callback moves the
 * language-update subscription from the old panel to the new one, and each language update
 * re-translates this control through the host's rm.
 */
using System;
using System.Windows;
using System.Windows.Controls;



namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// Interaction logic for CXMarksPanelLegendItem.xaml
  /// </summary>
  public partial class CXMarksPanelLegendItem : UserControl
  {

    #region mainGraphPanel

    public static readonly DependencyProperty mainGraphPanelProperty;
    private static readonly DependencyPropertyKey mainGraphPanelPropertyKey;

    static CXMarksPanelLegendItem()
    {
      // Registered read-only, so only code holding the key can set it. The callback also fires on
      // the first set in the constructor, when the old value is null.
      mainGraphPanelPropertyKey = DependencyProperty.RegisterReadOnly("mainGraphPanel", typeof(CXMarkMainGraphPanel), typeof(CXMarksPanelLegendItem), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.None, mainGraphPanelChanged));
      mainGraphPanelProperty = mainGraphPanelPropertyKey.DependencyProperty;
    }

    private static void mainGraphPanelChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      ((CXMarksPanelLegendItem)d).onMainGraphPanelChanged(e.OldValue as CXMarkMainGraphPanel);
    }

    protected virtual void onMainGraphPanelChanged(CXMarkMainGraphPanel a_oldMainPanel)
    {
      if (a_oldMainPanel != null)
        a_oldMainPanel.updateLanguageEvent -= pointLineGraph_updateLanguageEvent;

      // The new panel must be non-null, because its event is subscribed without a check.
      mainGraphPanel.updateLanguageEvent += pointLineGraph_updateLanguageEvent;
    }

    void pointLineGraph_updateLanguageEvent(object sender, EventArgs e)
    {
      mainGraphPanel.hostingDraveNiaWPF.rm.translateControl(this);
    }

    #endregion

    #region Constructor
    
    public CXMarksPanelLegendItem(CXMarkMainGraphPanel a_mainGraphPanel) : base()
    {
      InitializeComponent();

      SetValue(mainGraphPanelPropertyKey, a_mainGraphPanel);
    }

    #endregion

    #region Public properties

    public CXMarkMainGraphPanel mainGraphPanel
    {
      get { return (CXMarkMainGraphPanel)GetValue(mainGraphPanelProperty); }
    }

    #endregion //Public properties

    #region Event handlers

    private void m_ctrlXMarkCloseButton_Click(object sender, RoutedEventArgs e)
    {
      // The button's DataContext is the marker of its row; a DataContext that is not a CXMarker
      // passes null.
      mainGraphPanel.closePrimaryXMarker(((Button)sender).DataContext as CXMarker);
    }

    private void ListBoxItem_MouseDoubleClick(object sender, RoutedEventArgs e)
    {
      CXMarker l_marker = ((ListBoxItem)sender).Content as CXMarker;
      if (l_marker == null)
        return;

      // Centres the marker in the view. With xMarkPos 50 and currentRange 20, the axis scrolls to
      // start at 40 and shows 40 to 60.
      mainGraphPanel.hostingDraveNiaWPF.scrollAxeCore(l_marker.lineGraph.xAxeCore, l_marker.xMarkPos - l_marker.lineGraph.xAxeCore.currentRange / 2, true, true);
    }

    #endregion
  }
}
