using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>How an axis shows that only a part of its absolute range is visible.</summary>
  public enum TAxeScrollMode
  {
    None,
    Mark,
    Scrollbar
  }

  /// <summary>The side of the graph a y axis stands on.</summary>
  [Flags]
  public enum TYAxePlacement
  {
    Left = 1,
    Right = 2
  }

  /// <summary>
  /// The base class of the graph's axes (CXAxe, CYAxe and their kinds): it holds the axis model (a CAxeCore),
  /// the look (arrow, scroll mark or scroll bar, small scales), the title made of name and unit, and picks the
  /// mouse cursor from the host's tool bar (move, zoom in, zoom out, select).
  /// </summary>
  public class CAxe : UserControl
  {
    public static readonly DependencyProperty isArrowVisibleProperty = DependencyProperty.Register("isArrowVisible", typeof(bool), typeof(CAxe),
      new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty axeScrollModeProperty = DependencyProperty.Register("axeScrollMode", typeof(TAxeScrollMode), typeof(CAxe),
      new FrameworkPropertyMetadata(TAxeScrollMode.Mark, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

    public static readonly DependencyProperty keepScalesSmallProperty = DependencyProperty.Register("keepScalesSmall", typeof(bool), typeof(CAxe),
      new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender));

    /// <summary>A new core (and any change inside it, the core being a Freezable) measures and renders the axis again.</summary>
    public static readonly DependencyProperty axeCoreProperty = DependencyProperty.Register("axeCore", typeof(CAxeCore), typeof(CAxe),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsArrange | FrameworkPropertyMetadataOptions.AffectsRender | FrameworkPropertyMetadataOptions.AffectsParentMeasure));

    private static readonly DependencyPropertyKey hostingDraveNiaWPFPropertyKey = DependencyProperty.RegisterReadOnly("hostingDraveNiaWPF", typeof(CIGfWPF), typeof(CAxe), new FrameworkPropertyMetadata(null));
    public static readonly DependencyProperty hostingDraveNiaWPFProperty = hostingDraveNiaWPFPropertyKey.DependencyProperty;

    /// <summary>Raised when the axes of this kind are locked (scroll and zoom together) or unlocked in the tool bar.</summary>
    public static readonly RoutedEvent axeLockedEvent = EventManager.RegisterRoutedEvent("axeLocked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CAxe));
    public static readonly RoutedEvent axeUnlockedEvent = EventManager.RegisterRoutedEvent("axeUnlocked", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(CAxe));

    protected Cursor m_moveCursor;
    protected Cursor m_moveCursorPressed;
    protected Cursor m_zoomInCursor;
    protected Cursor m_zoomOutCursor;
    private bool m_bMousePressed;

    public event RoutedEventHandler axeLocked
    {
      add { AddHandler(axeLockedEvent, value); }
      remove { RemoveHandler(axeLockedEvent, value); }
    }

    public event RoutedEventHandler axeUnlocked
    {
      add { AddHandler(axeUnlockedEvent, value); }
      remove { RemoveHandler(axeUnlockedEvent, value); }
    }

    public bool isArrowVisible
    {
      get { return (bool)GetValue(isArrowVisibleProperty); }
      set { SetValue(isArrowVisibleProperty, value); }
    }

    public TAxeScrollMode axeScrollMode
    {
      get { return (TAxeScrollMode)GetValue(axeScrollModeProperty); }
      set { SetValue(axeScrollModeProperty, value); }
    }

    public bool keepScalesSmall
    {
      get { return (bool)GetValue(keepScalesSmallProperty); }
      set { SetValue(keepScalesSmallProperty, value); }
    }

    public CAxeCore axeCore
    {
      get { return (CAxeCore)GetValue(axeCoreProperty); }
      set { SetValue(axeCoreProperty, value); }
    }

    /// <summary>Name and unit: "Travel [mm]"; a unit alone gives "[mm]"; the unit "¶" means none.</summary>
    public string axeTitle
    {
      get
      {
        string strTitle = axeName;
        if (!string.IsNullOrEmpty(axeUnit) && axeUnit != "¶")
        {
          if (!string.IsNullOrEmpty(strTitle))
            strTitle += "\u202F";
          strTitle += "[" + axeUnit + "]";
        }
        return strTitle;
      }
    }

    // The range members, name and unit forward to axeCore.
    public double absoluteRange { get { return axeCore.absoluteRange; } set { axeCore.absoluteRange = value; } }
    public double absoluteMin { get { return axeCore.absoluteMin; } set { axeCore.absoluteMin = value; } }
    public double currentRange { get { return axeCore.currentRange; } set { axeCore.currentRange = value; } }
    public double currentMin { get { return axeCore.currentMin; } set { axeCore.currentMin = value; } }
    public double minimumRange { get { return axeCore.minimumRange; } set { axeCore.minimumRange = value; } }
    public double defaultMin { get { return axeCore.defaultMin; } set { axeCore.defaultMin = value; } }
    public double defaultRange { get { return axeCore.defaultRange; } set { axeCore.defaultRange = value; } }
    public string axeName { get { return axeCore.axeName; } set { axeCore.axeName = value; } }
    public string axeUnit { get { return axeCore.axeUnit; } set { axeCore.axeUnit = value; } }

    /// <summary>The graph control the axis belongs to (set by its layout manager); its tool bar decides the cursor.</summary>
    public CIGfWPF hostingDraveNiaWPF
    {
      get { return (CIGfWPF)GetValue(hostingDraveNiaWPFProperty); }
      internal set
      {
        if (hostingDraveNiaWPF == value)
          return;

        if (hostingDraveNiaWPF != null)
        {
          hostingDraveNiaWPF.toolbar.toggleChangedEvent -= toolbar_toggleChanged;
          hostingDraveNiaWPF.toolbar.xLockedChangedEvent -= toolbar_xLockedChangedEvent;
          hostingDraveNiaWPF.toolbar.yLockedChangedEvent -= toolbar_yLockedChangedEvent;
        }

        SetValue(hostingDraveNiaWPFPropertyKey, value);

        if (value != null)
        {
          value.toolbar.toggleChangedEvent += toolbar_toggleChanged;
          value.toolbar.xLockedChangedEvent += toolbar_xLockedChangedEvent;
          value.toolbar.yLockedChangedEvent += toolbar_yLockedChangedEvent;
          updateCursor();
        }
      }
    }

    protected virtual void toolbar_xLockedChangedEvent(object sender, EventArgs e)
    {
      updateCursor();
    }

    protected virtual void toolbar_yLockedChangedEvent(object sender, EventArgs e)
    {
      updateCursor();
    }

    private void toolbar_toggleChanged(object sender, EventArgs e)
    {
      updateCursor();
    }

    /// <summary>Loads a cursor from a pack URI; null (the default cursor) when it cannot be had.</summary>
    protected Cursor loadCursor(string a_strUri)
    {
      try
      {
        System.Windows.Resources.StreamResourceInfo info = Application.GetResourceStream(new Uri(a_strUri));
        return info == null ? null : new Cursor(info.Stream);
      }
      catch (IOException)
      {
        return null;
      }
    }

    protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
    {
      base.OnPreviewMouseLeftButtonDown(e);
      m_bMousePressed = true;
      updateCursor();
    }

    protected override void OnPreviewMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnPreviewMouseLeftButtonUp(e);
      m_bMousePressed = false;
      updateCursor();
    }

    /// <summary>
    /// A click on the axis with the select tool opens the axis edit dialog (when the graph control allows it):
    /// its sliders set the visible range live; Cancel restores it.
    /// </summary>
    protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
    {
      base.OnMouseLeftButtonUp(e);

      if (hostingDraveNiaWPF == null || axeCore == null || e.OriginalSource != this)
        return;

      if (hostingDraveNiaWPF.toolbar.isSelectChecked && hostingDraveNiaWPF.allowEditAxeDialog)
      {
        CEditAxeCoreDlg dialog = new CEditAxeCoreDlg(hostingDraveNiaWPF.rm, axeCore);
        dialog.Owner = Window.GetWindow(this);
        dialog.ShowDialog();
      }
    }

    /// <summary>
    /// Picks the cursor from the checked tool; a later match wins (select over zoom out over zoom in over move).
    /// A tool that cannot act on this axis leaves the default cursor.
    /// </summary>
    protected void updateCursor()
    {
      if (hostingDraveNiaWPF == null || axeCore == null)
        return;

      Cursor newCursor = null;
      CToolBarArea toolbar = hostingDraveNiaWPF.toolbar;
      if (toolbar.isMoveChecked && hostingDraveNiaWPF.getMaxPossibleScrollExtend(axeCore, false).isScrollable)
        newCursor = m_bMousePressed ? m_moveCursorPressed : m_moveCursor;
      if (toolbar.isZoomInChecked && hostingDraveNiaWPF.isZoomInPossible(axeCore))
        newCursor = m_zoomInCursor;
      if (toolbar.isZoomOutChecked && hostingDraveNiaWPF.isZoomOutPossible(axeCore))
        newCursor = m_zoomOutCursor;
      if (toolbar.isSelectChecked && hostingDraveNiaWPF.allowEditAxeDialog)
        newCursor = Cursors.Hand;

      if (Cursor != newCursor)
        Cursor = newCursor;
    }
  }
}
