using System.ComponentModel;
using System.Windows;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{
  /// <summary>
  /// A graph panel element drawn against an x and a y axis (graphs, grid, shade blocks, texts). The axes are
  /// held twice, in step: as the UI-free pair axeBound (the models, shared with the data side) and as the WPF
  /// wrappers xAxeCore/yAxeCore, whose changes (a Freezable's sub-property changes included) measure and render
  /// the element again.
  /// </summary>
  public class CAxeBoundGraphPanelContent : CMainGraphPanelContent
  {
    public static readonly DependencyProperty xAxeCoreProperty = DependencyProperty.Register("xAxeCore", typeof(CAxeCore), typeof(CAxeBoundGraphPanelContent),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender, axeCorePropertyChanged));

    public static readonly DependencyProperty yAxeCoreProperty = DependencyProperty.Register("yAxeCore", typeof(CAxeCore), typeof(CAxeBoundGraphPanelContent),
      new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsMeasure | FrameworkPropertyMetadataOptions.AffectsRender, axeCorePropertyChanged));

    private IAxeBound m_axeBound;
    private bool m_bInAxeBoundChanged;
    private bool m_bInAxeCoreChanged;

    public CAxeBoundGraphPanelContent()
    {
      axeBound = new CAxeBound();
    }

    /// <summary>The axis models; null is taken as an empty pair.</summary>
    public IAxeBound axeBound
    {
      get { return m_axeBound; }
      set
      {
        if (m_axeBound is INotifyPropertyChanged oldBound)
          oldBound.PropertyChanged -= axeBound_PropertyChanged;

        m_axeBound = value ?? new CAxeBound();

        if (m_axeBound is INotifyPropertyChanged newBound)
          newBound.PropertyChanged += axeBound_PropertyChanged;

        takeAxesFromAxeBound();
      }
    }

    public CAxeCore xAxeCore
    {
      get { return (CAxeCore)GetValue(xAxeCoreProperty); }
      set { SetValue(xAxeCoreProperty, value); }
    }

    public CAxeCore yAxeCore
    {
      get { return (CAxeCore)GetValue(yAxeCoreProperty); }
      set { SetValue(yAxeCoreProperty, value); }
    }

    private static CAxeCore wrap(IAxeCore a_axeCore)
    {
      return a_axeCore as CAxeCore ?? CAxeCore.createFromIAxeCore(a_axeCore);
    }

    private void takeAxesFromAxeBound()
    {
      if (m_bInAxeCoreChanged)
        return;

      m_bInAxeBoundChanged = true;
      SetValue(xAxeCoreProperty, wrap(m_axeBound.xAxeCore));
      SetValue(yAxeCoreProperty, wrap(m_axeBound.yAxeCore));
      m_bInAxeBoundChanged = false;
    }

    private void axeBound_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      takeAxesFromAxeBound();
    }

    private static void axeCorePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
      CAxeBoundGraphPanelContent content = (CAxeBoundGraphPanelContent)d;
      if (content.m_bInAxeBoundChanged)
        return;

      // The model pair keeps the pure cores, as the data side fills it.
      content.m_bInAxeCoreChanged = true;
      CAxeCore newCore = (CAxeCore)e.NewValue;
      IAxeCore model = newCore == null ? null : newCore.pureAxeCore;
      if (e.Property == xAxeCoreProperty)
        content.m_axeBound.xAxeCore = model;
      else
        content.m_axeBound.yAxeCore = model;
      content.m_bInAxeCoreChanged = false;
    }
  }
}
