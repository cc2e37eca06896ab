using System.Windows;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// The base abstract class for the graph main panel inner elements.
  /// </summary>
  public abstract class CMainGraphPanelContent : FrameworkElement
  {
    /// <summary>
    /// Runs on every reparenting: unregisters from the old panel, then registers with the new one
    /// only if it is a CMainGraphPanel.
    /// </summary>
    protected override void OnVisualParentChanged(DependencyObject a_oldParent)
    {
      if (a_oldParent != null && a_oldParent is CMainGraphPanel)
      {
        ((CMainGraphPanel)a_oldParent).unregisterChild(this);
      }

      // The base call comes after unregistering so the old panel is released before VisualParent
      // is read as the new parent.
      base.OnVisualParentChanged(a_oldParent);

      // Cleared first so a move to a non-graph parent leaves no stale host.
      hostingGraphPanel = null;

      if (VisualParent is CMainGraphPanel)
      {
        hostingGraphPanel = (CMainGraphPanel)VisualParent;
        hostingGraphPanel.registerChild(this);
      }
    }

    private CMainGraphPanel m_hostingGraphPanel;
    /// <summary>
    /// Gets the hosting graph panel.
    /// </summary>
    /// <value>
    /// The hosting graph panel.
    /// </value>
    public CMainGraphPanel hostingGraphPanel
    {
      get { return m_hostingGraphPanel; }
      private set
      {
        // Reference comparison; setting the same panel again raises no change notification.
        if ((object)m_hostingGraphPanel != (object)value)
        {
          CMainGraphPanel oldPanel = m_hostingGraphPanel;
          m_hostingGraphPanel = value;

          // The field is already updated here, so overrides see the new panel and receive the old
          // one, which may be null.
          onHostingPanelChanged(oldPanel);
        }
      }
    }
    /// <summary>
    /// Called when the hosting panel changes.
    /// </summary>
    /// <param name="a_oldPanel">The old panel.</param>
    protected virtual void onHostingPanelChanged(CMainGraphPanel a_oldPanel) { }
    /// <summary>
    /// Occurs when the language changes.
    /// </summary>
    public event System.EventHandler updateLanguageEvent;
    /// <summary>
    /// Update the panel any resource element that depends on the language.
    /// </summary>
    internal void updateLanguage() { onUpdateLanguage(); }
    /// <summary>
    /// Triggered when the language changes.
    /// </summary>
    protected virtual void onUpdateLanguage()
    {
      if (updateLanguageEvent != null)
        updateLanguageEvent(this, System.EventArgs.Empty);
    }
  }
}
