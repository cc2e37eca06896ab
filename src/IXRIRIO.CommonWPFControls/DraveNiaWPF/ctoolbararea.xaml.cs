/*
 * Hosts a tray of toolbar buttons and turns their clicks and check changes into internal events
 * that other code in the same assembly can subscribe to. The select, move, zoom-in and zoom-out
 * Checked handlers all go through onToggleChanged. That method first refreshes the read-only
 * isSelectChecked property and then raises toggleChangedEvent. The two axis-lock buttons flip
 * dependency properties whose change callbacks raise the lock events, so setting areXAxesLocked or
 * areYAxesLocked from code or a binding reaches listeners the same way a click does. The zoom and
 * fit buttons raise their events directly, and the visibility properties only hold flags with no
 * logic in this class.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using IXRIRIO.CommonWPFControls;

namespace IXRIRIO.DraveNiaWPF;

public partial class CToolBarArea : ToolBarTray 
{
    /// <summary>
    /// Both lock properties default to true, and their callbacks fire only when the stored value
    /// actually changes, so assigning the current value again raises no event.
    /// </summary>
    public static readonly DependencyProperty areXAxesLockedProperty = DependencyProperty.Register("areXAxesLocked", typeof(bool), typeof(CToolBarArea), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None, xLockedChanged)); 
    public static readonly DependencyProperty areYAxesLockedProperty = DependencyProperty.Register("areYAxesLocked", typeof(bool), typeof(CToolBarArea), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None, yLockedChanged)); 

    /// <summary>
    /// Registered read-only so that only this class can write it through the key; outside code can
    /// read or bind to isSelectCheckedProperty but not set it.
    /// </summary>
    private static readonly DependencyPropertyKey isSelectCheckedPropertyKey = DependencyProperty.RegisterReadOnly("isSelectChecked", typeof(bool), typeof(CToolBarArea), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.None));
    public static readonly DependencyProperty isSelectCheckedProperty = isSelectCheckedPropertyKey.DependencyProperty;

    #region Visibility properties
    /// <summary>
    /// Each visibility flag defaults to true and is a plain dependency property with no change
    /// callback, so changing one triggers nothing in this class.
    /// </summary>
    public bool isXLockVisible
    {
        get { return (bool)GetValue(isXLockVisibleProperty); }
        set { SetValue(isXLockVisibleProperty, value); }
    }

    public static readonly DependencyProperty isXLockVisibleProperty =
        DependencyProperty.Register("isXLockVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isYLockVisible
    {
        get { return (bool)GetValue(isYLockVisibleProperty); }
        set { SetValue(isYLockVisibleProperty, value); }
    }

    public static readonly DependencyProperty isYLockVisibleProperty =
        DependencyProperty.Register("isYLockVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isSelectVisible
    {
        get { return (bool)GetValue(isSelectVisibleProperty); }
        set { SetValue(isSelectVisibleProperty, value); }
    }

    public static readonly DependencyProperty isSelectVisibleProperty =
        DependencyProperty.Register("isSelectVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isMoveVisible
    {
        get { return (bool)GetValue(isMoveVisibleProperty); }
        set { SetValue(isMoveVisibleProperty, value); }
    }

    public static readonly DependencyProperty isMoveVisibleProperty =
        DependencyProperty.Register("isMoveVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isZoomInVisible
    {
        get { return (bool)GetValue(isZoomInVisibleProperty); }
        set { SetValue(isZoomInVisibleProperty, value); }
    }

    public static readonly DependencyProperty isZoomInVisibleProperty =
        DependencyProperty.Register("isZoomInVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isZoomOutVisible
    {
        get { return (bool)GetValue(isZoomOutVisibleProperty); }
        set { SetValue(isZoomOutVisibleProperty, value); }
    }

    public static readonly DependencyProperty isZoomOutVisibleProperty =
        DependencyProperty.Register("isZoomOutVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true)); 
    
    public bool isZoomAllVisible
    {
        get { return (bool)GetValue(isZoomAllVisibleProperty); }
        set { SetValue(isZoomAllVisibleProperty, value); }
    }

    public static readonly DependencyProperty isZoomAllVisibleProperty =
        DependencyProperty.Register("isZoomAllVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true));
    
    public bool isZoomDefaultVisible
    {
        get { return (bool)GetValue(isZoomDefaultVisibleProperty); }
        set { SetValue(isZoomDefaultVisibleProperty, value); }
    }

    public static readonly DependencyProperty isZoomDefaultVisibleProperty =
        DependencyProperty.Register("isZoomDefaultVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata( true));
    
    public bool isFitToSizeVisible
    {
        get { return (bool) GetValue(isFitToSizeVisibleProperty); }
        set { SetValue(isFitToSizeVisibleProperty, value); }
    }

    public static readonly DependencyProperty isFitToSizeVisibleProperty =
        DependencyProperty.Register("isFitToSizeVisible", typeof(bool), typeof(CToolBarArea),
            new FrameworkPropertyMetadata(true));
    #endregion


    // Constructor
    public CToolBarArea()
    {
        InitializeComponent();
    }
    
    internal void updateLanguage(CWPFLanguageResourceManager a_rm)
    {
        // Runs the given resource manager over this control so its texts follow the manager's
        // current language; it is internal, so only callers in this assembly can trigger it.
        a_rm.translateControl(this);
    }

    // event handler passings
    private void m_ctrlMoveToolbarButton_Checked(object? sender, RoutedEventArgs e)
    {
        // Each of these Checked handlers forwards to the same virtual method, so a derived class
        // can override onToggleChanged once to react to any of the four tool buttons.
        onToggleChanged();
    }
    private void m_ctrlZoomInToolbarButton_Checked(object sender, RoutedEventArgs e)
    {
        onToggleChanged();
    }
    private void m_ctrlZoomOutToolbarButton_Checked(object sender, RoutedEventArgs e)
    {
        onToggleChanged();
    }
    private void m_ctrlSelectToolbarButton_Checked(object sender, RoutedEventArgs e)
    {
        onToggleChanged();
    }

    // query the toolbar for checked states 
    public bool isZoomInChecked => m_ctrlZoomInToolbarButton.IsChecked.GetValueOrDefault();

    /// <summary>
    /// These getters read the button state on demand; GetValueOrDefault turns a null
    /// (indeterminate) IsChecked into false.
    /// </summary>
    public bool isZoomOutChecked => m_ctrlZoomOutToolbarButton.IsChecked.GetValueOrDefault();

    public bool isMoveChecked => m_ctrlMoveToolbarButton.IsChecked.GetValueOrDefault();

    /// <summary>
    /// The private setter writes through the read-only key, and onToggleChanged is the only place
    /// in the shown code that assigns it.
    /// </summary>
    public bool isSelectChecked
    {
        get { return (bool)GetValue(isSelectCheckedProperty); }
        private set { SetValue(isSelectCheckedPropertyKey, value); }
    }


    /// <summary>
    /// Static callback required by the dependency property system; it casts the owner back to
    /// CToolBarArea and hands off to the overridable instance method.
    /// </summary>
    static void xLockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((CToolBarArea)d).onXLockedChanged();
    }

    static void yLockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((CToolBarArea)d).onYLockedChanged();
    }

    /// <summary>
    /// Wraps the registered lock property, so reads and writes from code and XAML share the same
    /// value store and change callback.
    /// </summary>
    public bool areXAxesLocked
    {
        get { return (bool)GetValue(areXAxesLockedProperty); }
        set { SetValue(areXAxesLockedProperty, value); }
    }

    public bool areYAxesLocked
    {
        get { return (bool)GetValue(areYAxesLockedProperty); }
        set { SetValue(areYAxesLockedProperty, value); }
    }


    /// <summary>
    /// These events are internal and use EventArgs.Empty, so listeners learn only that something
    /// changed and must query properties such as isZoomInChecked or areXAxesLocked for the new
    /// state.
    /// </summary>
    internal event EventHandler? toggleChangedEvent;
    internal event EventHandler? xLockedChangedEvent;
    internal event EventHandler? yLockedChangedEvent;
    internal event EventHandler? zoom11ClickedEvent;
    internal event EventHandler? zoomToSizeClickedEvent;
    internal event EventHandler? fitToSizeClickedEvent;
    

    protected virtual void onToggleChanged()
    {
        // The property is updated before the event fires, so toggleChangedEvent handlers already
        // see the new select state.
        isSelectChecked = m_ctrlSelectToolbarButton.IsChecked.Value;

        toggleChangedEvent?.Invoke(this, EventArgs.Empty);
    }

    protected virtual void onXLockedChanged()
    {
        xLockedChangedEvent?.Invoke(this, EventArgs.Empty);
    }

    protected virtual void onYLockedChanged()
    {
        yLockedChangedEvent?.Invoke(this, EventArgs.Empty);
    }

    private void m_ctrlLockXAxesToolbarButton_Click(object sender, RoutedEventArgs e)
    {
        // Negating the current value always changes it, so every click goes through xLockedChanged
        // and raises xLockedChangedEvent.
        areXAxesLocked = !areXAxesLocked;
    }

    private void m_ctrlLockYAxesToolbarButton_Click(object sender, RoutedEventArgs e)
    {
        areYAxesLocked = !areYAxesLocked;
    }

    private void m_ctrlView11ToolbarButton_Click(object sender, RoutedEventArgs e)
    {
        // The three click handlers raise their events straight away without changing any state on
        // the toolbar.
        this.zoom11ClickedEvent?.Invoke(this, EventArgs.Empty);
    }

    private void m_ctrlZoomAllToolbarButton_Click(object sender, RoutedEventArgs e)
    {
        this.zoomToSizeClickedEvent?.Invoke(this, EventArgs.Empty);
    }

    private void m_ctrlFitToSizeToolbarButton_Click(object sender, RoutedEventArgs e)
    {
        this.fitToSizeClickedEvent?.Invoke(this, EventArgs.Empty);
    }
}
