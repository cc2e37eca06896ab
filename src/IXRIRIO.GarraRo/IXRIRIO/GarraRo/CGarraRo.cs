/*
 * Hosts a graph area made of a toolbar docked at the bottom and a layout manager that owns the X
 * and Y axes, and drives zooming and scrolling of their axis cores. Several axes can share one
 * core, so each side is worked on as its list of distinct cores. When the toolbar's lock for that
 * side is on, or a caller forces it, a change to one core is carried over to the other cores of
 * the same side, scaled by the ratio of their ranges. Animated changes run as clocks kept in
 * paired maps, per core and per clock, and every calculation reads the target of a running clock
 * as the core's current value, so a new request builds on where the axis will end up. The toolbar
 * exists only after init has run from onGuiFactoryAvailable, and the lock checks read it.
 */
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GarraRo;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.GARNOTEC;
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.GarraRo
{
  public class CGarraRo : CUserControl
  {
    #region dependency properties

    /// <summary>
    /// Registered in the Layout category with the UIDPF_ARRANGE flag and a NaN default; this class
    /// only stores and exposes it, and the zoom code never reads it.
    /// </summary>
    public static readonly CUIDependencyProperty<double> graphAspectRatioProperty = new CUIDependencyProperty<double>(
      "graphAspectRatio", "Layout", double.NaN, UIDependencyPropertyFlags.UIDPF_ARRANGE);

    public static readonly CUIDependencyProperty<bool> isIsotropeProperty = new CUIDependencyProperty<bool>(
      "isIsotrope", "Layout", false, UIDependencyPropertyFlags.UIDPF_ARRANGE);

    /// <summary>
    /// Defaults to true; like the two properties above, it is only exposed here.
    /// </summary>
    public static readonly CUIDependencyProperty<bool> allowEditAxeDialogProperty = new CUIDependencyProperty<bool>(
      "allowEditAxeDialog", "Sonstiges", true);

    #endregion

    /// <summary>
    /// Duration given to every zoom and scroll clock this control starts: two seconds.
    /// </summary>
    public static readonly TimeSpan SCROLL_AND_ZOOM_ANIMATION_TIMESPAN = new TimeSpan(0, 0, 2);

    #region generated xml properties

    /// <summary>
    /// Both axis lists come straight from the layout manager, so they show whatever axes it holds
    /// at the moment of the call.
    /// </summary>
    public IList<CYAxe> YAxes
    {
      get { return m_ctrlLayoutManager.YAxes; }
    }

    public IList<CXAxe> XAxes
    {
      get { return m_ctrlLayoutManager.XAxes; }
    }

    public double graphAspectRatio
    {
      get { return getValue<double>(graphAspectRatioProperty); }
      set { setValue<double>(graphAspectRatioProperty, value); }
    }

    public bool isIsotrope
    {
      get { return getValue<bool>(isIsotropeProperty); }
      set { setValue<bool>(isIsotropeProperty, value); }
    }

    public bool allowEditAxeDialog
    {
      get { return getValue<bool>(allowEditAxeDialogProperty); }
      set { setValue<bool>(allowEditAxeDialogProperty, value); }
    }

    #endregion
    #region helper methods
    /// <summary>
    /// Returns the distinct cores of the side the given core belongs to, in order of first
    /// appearance, since several axes may share one core. Example: Y axes with cores A, B, A give
    /// [A, B]. A core not found among the Y axes is treated as an X core, so the X list is returned
    /// even for a core on neither side.
    /// </summary>
    private CAxeCore[] getAxeCoresArray(CAxeCore a_AxeCore)
    {
      if (isYAxeCore(a_AxeCore))
      {
        HashSet<CAxeCore> addedAxeCoreSet = new HashSet<CAxeCore>();
        List<CAxeCore> axeCoreList = new List<CAxeCore>(YAxes.Count);
        foreach (CYAxe axe in YAxes)
        {
          if (!addedAxeCoreSet.Contains(axe.axeCore))
          {
            addedAxeCoreSet.Add(axe.axeCore);
            axeCoreList.Add(axe.axeCore);
          }
        }
        return axeCoreList.ToArray();
      }
      else
      {
        HashSet<CAxeCore> addedAxeCoreSet = new HashSet<CAxeCore>();
        List<CAxeCore> axeCoreList = new List<CAxeCore>(XAxes.Count);
        foreach (CXAxe axe in XAxes)
        {
          if (!addedAxeCoreSet.Contains(axe.axeCore))
          {
            addedAxeCoreSet.Add(axe.axeCore);
            axeCoreList.Add(axe.axeCore);
          }
        }
        return axeCoreList.ToArray();
      }
    }

    /// <summary>
    /// Compares by reference over the Y axes; false means the core is on no Y axis, and callers
    /// then take it as an X core.
    /// </summary>
    private bool isYAxeCore(CAxeCore a_AxeCore)
    {
      foreach (CYAxe axe in YAxes)
      {
        if (axe.axeCore == a_AxeCore)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Reads the toolbar's lock flag for the core's side, so init must have created the toolbar
    /// before this is called.
    /// </summary>
    private bool areAxesLocked(CAxeCore a_AxeCore)
    {
      if (isYAxeCore(a_AxeCore))
      {
        return toolbar.areYAxesLocked;
      }
      else
      {
        return toolbar.areXAxesLocked;
      }
    }

    /// <summary>
    /// Null without X axes; zoomInRect uses the result directly and so relies on at least one X
    /// axis, just as it relies on the Y axis below.
    /// </summary>
    internal CXAxe firstXAxe
    {
      get { return (XAxes.Count == 0) ? null : XAxes[0]; }
    }

    internal CYAxe firstYAxe
    {
      get { return (YAxes.Count == 0) ? null : YAxes[0]; }
    }

    #endregion

    #region members...

    /// <summary>
    /// Owns the axes and both main graph panels; it is created with the control and kept across
    /// init calls, unlike the toolbar.
    /// </summary>
    private CIGfSSGUILayoutManager m_ctrlLayoutManager = new CIGfSSGUILayoutManager();
    private CDockPanel m_ctrlDockPanel = new CDockPanel();
    /// <summary>
    /// Replaced by each init call and null before the first one.
    /// </summary>
    private CToolBarArea m_ctrlToolBar;

    public CPanel legendAreaStackPanel { get; } = new CStackPanel();

    /// <summary>
    /// Passed to each zoom and scroll animation as its acceleration and deceleration ratios.
    /// </summary>
    private const double ANIMATION_ACC = 0.5;
    private const double ANIMATION_DEC = 0.5;

    /// <summary>
    /// Running zoom clock per core, plus the map from clock back to core that the completion
    /// handler needs, since it receives only the clock. getAnimatedCurrentRange reads the clock's
    /// target from here.
    /// </summary>
    private Dictionary<CAxeCore, CAnimationClock<double>> m_zoomAnimationDict =
      new Dictionary<CAxeCore, CAnimationClock<double>>();
    private Dictionary<CAnimationClock<double>, CAxeCore> m_reverseZoomAnimationDict =
      new Dictionary<CAnimationClock<double>, CAxeCore>();

    /// <summary>
    /// Same pairing for scroll clocks, which animate currentMin; getAnimatedCurrentMin reads their
    /// targets.
    /// </summary>
    private Dictionary<CAxeCore, CAnimationClock<double>> m_scrollAnimationDict =
      new Dictionary<CAxeCore, CAnimationClock<double>>();
    private Dictionary<CAnimationClock<double>, CAxeCore> m_reverseScrollAnimationDict =
      new Dictionary<CAnimationClock<double>, CAxeCore>();

    #endregion

    /// <summary>
    /// Only the dock panel is attached here; its contents are built in init once the GUI factory is
    /// available.
    /// </summary>
    public CGarraRo()
    {
      // add content to docking panel up...
      addChild(m_ctrlDockPanel);
      m_ctrlDockPanel.parent = this;
    }

    /// <summary>
    /// The base handling runs first, then init builds the toolbar and places the layout manager;
    /// each further call rebuilds them.
    /// </summary>
    protected override void onGuiFactoryAvailable()
    {
      base.onGuiFactoryAvailable();
      init();
    }

    #region toolbar button clicked event handling

    /// <summary>
    /// The three toolbar buttons map to animated full-range, default and fit-to-content zooms of
    /// both sides.
    /// </summary>
    private void m_ctrlToolBar_zoomToSizeClickedEvent(object sender, EventArgs e)
    {
      zoomMax(true);
    }

    private void m_ctrlToolBar_zoom11ClickedEvent(object sender, EventArgs e)
    {
      zoomAllAxesDefault(true);
    }

    private void m_ctrlToolBar_fitToSizeClickedEvent(object sender, EventArgs e)
    {
      zoomAllAxesToContent(true);
    }

    #endregion

    /// <summary>
    /// Empties the dock panel first so a repeated call never adds the layout manager twice, then
    /// adds a new toolbar docked at the bottom, followed by the layout manager.
    /// </summary>
    private void init()
    {
      // clear docking panel up...
      while (m_ctrlDockPanel.children.Count > 0)
      {
        m_ctrlDockPanel.removeChildAt(0);
      }

      // init tool bar...
      m_ctrlToolBar = new CToolBarArea();
      m_ctrlToolBar.setValue(CDockPanel.dockProperty, Dock.Bottom);
      m_ctrlToolBar.margin = new TThickness(0, 2);
      m_ctrlToolBar.horizontalAlignment = HorizontalAlignment.Center;
      // Handlers go onto the new toolbar only; a toolbar from an earlier call is removed from the
      // panel and no longer returned by the toolbar property.
      m_ctrlToolBar.zoom11ClickedEvent += m_ctrlToolBar_zoom11ClickedEvent;
      m_ctrlToolBar.fitToSizeClickedEvent += m_ctrlToolBar_fitToSizeClickedEvent;
      m_ctrlToolBar.zoomToSizeClickedEvent += m_ctrlToolBar_zoomToSizeClickedEvent;

      // add controls to docking panel...
      m_ctrlDockPanel.addChild(m_ctrlToolBar);
      m_ctrlDockPanel.addChild(m_ctrlLayoutManager);
    }

    /// <summary>
    /// Size is decided by the dock panel alone: it is measured with the full available size and its
    /// desired size is returned.
    /// </summary>
    public override TSize measureOverride(TSize a_availableSize)
    {
      m_ctrlDockPanel.measure(a_availableSize);
      return m_ctrlDockPanel.desiredSize;
    }

    public override void arrangeOverride(TSize a_finalSize)
    {
      // The dock panel covers the whole final size, starting at the origin.
      m_ctrlDockPanel.arrange(new TRectangle(new TPoint(), a_finalSize));
    }


    // property forwards to actual content...

    public CMainGraphPanel backgroundMainGraphPanel
    {
      get { return m_ctrlLayoutManager.backgroundMainGraphPanel; }
      set
      {
        m_ctrlLayoutManager.backgroundMainGraphPanel = value;
      }
    }

    public CMainGraphPanel foregroundMainGraphPanel
    {
      get { return m_ctrlLayoutManager.foregroundMainGraphPanel; }
      set
      {
        m_ctrlLayoutManager.foregroundMainGraphPanel = value;
      }
    }

    /// <summary>
    /// Null until init has run.
    /// </summary>
    public CToolBarArea toolbar
    {
      get { return m_ctrlToolBar; }
    }

    #region zoom and scroll handling methods

    /// <summary>
    /// Computes how far the core may scroll down and up. For a single core this is the room between
    /// its animated window and its absolute bounds. When locked, each other core's room is
    /// converted into this core's units by the ratio of current ranges and the smaller value wins,
    /// so no core of the group is pushed past its bounds. Example: this core's range 10, another's
    /// range 100 with 50 units of room above: 50 * 10 / 100 = 5, so the positive extent is at most
    /// 5.
    /// </summary>
    internal TScrollExtend getMaxPossibleScrollExtend(CAxeCore a_AxeCore, bool a_bForceLock)
    {
      TScrollExtend extend = getMaxPossibleScrollExtendForAxeCore(a_AxeCore);

      CAxeCore[] axeDataGroup = getAxeCoresArray(a_AxeCore);

      if (areAxesLocked(a_AxeCore) || a_bForceLock)
      {
        for (int i = 0; i < axeDataGroup.Length; ++i)
        {
          if (axeDataGroup[i] != a_AxeCore)
          {
            TScrollExtend extend2 = getMaxPossibleScrollExtendForAxeCore(axeDataGroup[i]);
            extend2.positivScroll *= (a_AxeCore.currentRange / axeDataGroup[i].currentRange);
            extend2.negativScroll *= (a_AxeCore.currentRange / axeDataGroup[i].currentRange);

            extend.positivScroll = Math.Min(extend2.positivScroll, extend.positivScroll);
            extend.negativScroll = Math.Min(extend2.negativScroll, extend.negativScroll);
          }
        }
      }
      return extend;
    }

    /// <summary>
    /// negativScroll is the distance from the animated min down to absoluteMin, positivScroll the
    /// distance from the animated max up to absoluteMax; either is negative when the window already
    /// lies past that bound.
    /// </summary>
    private TScrollExtend getMaxPossibleScrollExtendForAxeCore(CAxeCore a_AxeCore)
    {
      return new TScrollExtend()
      {
        negativScroll = getAnimatedCurrentMin(a_AxeCore) - a_AxeCore.absoluteMin,
        positivScroll = a_AxeCore.absoluteMax - getAnimatedCurrentMax(a_AxeCore)
      };
    }

    /// <summary>
    /// Moves the core's min toward a_fNewCurrentMin with the step clamped to the scroll extent.
    /// Example: animated min 20, requested 5, negativScroll 8: the step is -min(8, 15) = -8 and the
    /// new min is 12. When locked, the same step, scaled by each other core's range over this
    /// core's range, moves the rest of the group.
    /// </summary>
    internal void scrollAxeCore(CAxeCore a_AxeCore, double a_fNewCurrentMin, bool a_bForceLock, bool a_bAnimate)
    {
      TScrollExtend extend = getMaxPossibleScrollExtend(a_AxeCore, a_bForceLock);

      // The step is measured from the animated min, so a scroll issued during a running scroll
      // clock counts from that clock's target.
      double scrollValue = a_fNewCurrentMin - getAnimatedCurrentMin(a_AxeCore);
      if (scrollValue < 0)
      {
        scrollValue = -Math.Min(extend.negativScroll, -scrollValue);
      }
      else
      {
        scrollValue = Math.Min(extend.positivScroll, scrollValue);
      }

      if (a_bAnimate)
      {
        scrollAxeCoreAnimated(a_AxeCore, getAnimatedCurrentMin(a_AxeCore) + scrollValue);
      }
      else
      {
        a_AxeCore.currentMin += scrollValue;
      }

      CAxeCore[] axeDataGroup = getAxeCoresArray(a_AxeCore);

      if (areAxesLocked(a_AxeCore) || a_bForceLock)
      {
        for (int i = 0; i < axeDataGroup.Length; ++i)
        {
          if (axeDataGroup[i] != a_AxeCore)
          {
            // Converts the step into the other core's units. Example: a step of 2 on a range of 10
            // moves a core of range 50 by 10.
            double linearValueChange = scrollValue * (axeDataGroup[i].currentRange / a_AxeCore.currentRange);
            if (a_bAnimate)
            {
              scrollAxeCoreAnimated(axeDataGroup[i], getAnimatedCurrentMin(axeDataGroup[i]) + linearValueChange);
            }
            else
            {
              axeDataGroup[i].currentMin += linearValueChange;
            }
          }
        }
      }
    }

    /// <summary>
    /// Zooms by a_fZoomFactor (below 1 zooms in, above 1 zooms out) around the value at fraction
    /// a_fPosFactor of the window, always with animation. The factor, and for a zoom out also the
    /// fraction, are first corrected against minimumRange and the absolute bounds, for the whole
    /// group when locked. A corrected factor within currentPrecition of 1 ends the call. Each core
    /// of the group then keeps the value at that fraction of its own window in place.
    /// </summary>
    internal void zoomAxe(CAxeCore a_AxeCore, double a_fZoomFactor, bool a_bForceLock, double a_fPosFactor)
    {
      // borders...
      if (a_fPosFactor < 0) { a_fPosFactor = 0; }
      if (a_fPosFactor > 1) { a_fPosFactor = 1; }

      CAxeCore[] axeDataGroup = getAxeCoresArray(a_AxeCore);

      // correct zoom factor to be in bounds...

      if (a_fZoomFactor > 1)
      {
        // zoom out...
        checkAndModifyZoomOutAndPosFactor(a_AxeCore, ref a_fZoomFactor, areAxesLocked(a_AxeCore) || a_bForceLock, ref a_fPosFactor);
      }
      else
      {
        // zoom in...
        checkAndModifyZoomInFactor(a_AxeCore, ref a_fZoomFactor, areAxesLocked(a_AxeCore) || a_bForceLock);
      }

      if (Math.Abs(a_fZoomFactor - 1) < a_AxeCore.currentPrecition)
      {
        // nothing to do
        return;
      }

      // now morph...
      double newMin = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);

      // The new min is computed before the zoom clock starts because getNewMinForZoom reads the
      // animated range, which turns into the new target once zoomAxeCoreAnimated registers its
      // clock.
      zoomAxeCoreAnimated(a_AxeCore, a_fZoomFactor);
      scrollAxeCoreAnimated(a_AxeCore, newMin);

      if (areAxesLocked(a_AxeCore) || a_bForceLock)
      {
        for (int i = 0; i < axeDataGroup.Length; ++i)
        {
          if (axeDataGroup[i] != a_AxeCore)
          {
            newMin = getNewMinForZoom(axeDataGroup[i], a_fPosFactor, a_fZoomFactor);

            zoomAxeCoreAnimated(axeDataGroup[i], a_fZoomFactor);
            scrollAxeCoreAnimated(axeDataGroup[i], newMin);
          }
        }
      }
    }

    /// <summary>
    /// Raises a zoom-in factor until the new range is at least minimumRange, for the given core
    /// alone or, when locked, for every core of its group. Example: animated range 10, factor 0.5,
    /// minimumRange 8: 5 is below 8, so the factor becomes 0.8. A factor above 1 plus
    /// currentPrecition throws.
    /// </summary>
    private void checkAndModifyZoomInFactor(CAxeCore a_AxeCore, ref double a_fZoomFactor, bool a_bLocked)
    {
      if (a_fZoomFactor > 1 + a_AxeCore.currentPrecition)
      {
        throw new InvalidOperationException();
      }

      if (a_bLocked)
      {
        CAxeCore[] axeDataGroup = getAxeCoresArray(a_AxeCore);

        // The factor changes inside the loop, so each core is tested against the factor left by
        // the cores before it.
        foreach (CAxeCore axe in axeDataGroup)
        {
          double newRange = getAnimatedCurrentRange(axe) * a_fZoomFactor;

          if (newRange < axe.minimumRange)
          {
            a_fZoomFactor = axe.minimumRange / getAnimatedCurrentRange(axe);
          }
        }
      }
      else
      {
        double newRange = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;

        if (newRange < a_AxeCore.minimumRange)
        {
          a_fZoomFactor = a_AxeCore.minimumRange / getAnimatedCurrentRange(a_AxeCore);
        }
      }
    }

    /// <summary>
    /// Lowers a zoom-out factor so the new range fits the absolute range, and moves the fraction so
    /// the new window stays between absoluteMin and absoluteMax. A factor below 1 minus
    /// currentPrecition throws. A factor that can only shrink to 1 or less is set to exactly 1,
    /// which zoomAxe treats as nothing to do.
    /// </summary>
    private void checkAndModifyZoomOutAndPosFactor(CAxeCore a_AxeCore, ref double a_fZoomFactor, bool a_bLocked, ref double a_fPosFactor)
    {
      if (a_fZoomFactor < 1 - a_AxeCore.currentPrecition)
      {
        throw new InvalidOperationException();
      }

      // Locked: this core's window is shifted into bounds first, then each other core's window is
      // checked, and any overshoot is carried back to this core's window scaled by the ratio of
      // ranges.
      if (a_bLocked)
      {
        //check positive zoom out factor. Actual range times zoom factor must
        //not be larger than absolute range!
        if (getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor > a_AxeCore.absoluteRange)
        {
          a_fZoomFactor = a_AxeCore.absoluteRange / getAnimatedCurrentRange(a_AxeCore);
          if (a_fZoomFactor <= 1)
          {
            a_fZoomFactor = 1;
            return;
          }
        }

        double newMin = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
        double newMax = newMin + (getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor);


        //if new min is smaller than absolute min, add a correction...
        if (newMin < a_AxeCore.absoluteMin)
        {
          // Shifts the whole window up by the overshoot, keeping its width. Example: animated min
          // 0, range 10, factor 2 and fraction 0.5 give the window -5..15; with absoluteMin 0 it
          // becomes 0..20.
          double corr = a_AxeCore.absoluteMin - newMin;
          newMin += corr;
          newMax += corr;
        }
        //if new max is greater than absolute max, add a correction...
        if (newMax > a_AxeCore.absoluteMax)
        {
          double corr = newMax - a_AxeCore.absoluteMax;
          newMin -= corr;
          newMax -= corr;
        }

        // Inverts getNewMinForZoom: since newMin = min + p * (range - newRange), p = (newMin -
        // min) / (range - newRange). In the example above p = (0 - 0) / (10 - 20) = 0, pinning the
        // min. The divisor is negative on a zoom out.
        a_fPosFactor = (newMin - getAnimatedCurrentMin(a_AxeCore)) / (getAnimatedCurrentRange(a_AxeCore) - (newMax - newMin));

        CAxeCore[] axeDataGroup =
          getAxeCoresArray(a_AxeCore);

        foreach (CAxeCore axe in axeDataGroup)
        {
          if (axe != a_AxeCore)
          {
            if (getAnimatedCurrentRange(axe) * a_fZoomFactor > axe.absoluteRange)
            {
              a_fZoomFactor = axe.absoluteRange / getAnimatedCurrentRange(axe);
              if (a_fZoomFactor <= 1)
              {
                a_fZoomFactor = 1;
                return;
              }
              // A factor lowered by another core's limit changes this core's window, so it is
              // recomputed from the current fraction.
              newMin = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
              newMax = newMin + (getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor);
            }

            double newMinOther = getNewMinForZoom(axe, a_fPosFactor, a_fZoomFactor);
            double newMaxOther = newMinOther + (getAnimatedCurrentRange(axe) * a_fZoomFactor);

            //if new min is smaller than absolute min, add a correction...
            if (newMinOther < axe.absoluteMin)
            {
              double corrOther = axe.absoluteMin - newMinOther;
              newMinOther += corrOther;
              newMaxOther += corrOther;

              // The other core's overshoot is converted to this core's units by range ratio; if
              // shifting up would pass absoluteMax, the max stays there and only the min moves,
              // which narrows the window and lowers the factor derived below.
              double factorDiff = getAnimatedCurrentRange(a_AxeCore) / getAnimatedCurrentRange(axe);

              double corr = corrOther * factorDiff;
              if (newMax + corr > a_AxeCore.absoluteMax)
              {
                newMin += corr;
                newMax = a_AxeCore.absoluteMax;
              }
              else
              {
                newMin += corr;
                newMax += corr;
              }
            }

            //if new max is greater than absolute max, add a correction...
            if (newMaxOther > axe.absoluteMax)
            {
              double corrOther = newMaxOther - axe.absoluteMax;
              newMinOther -= corrOther;
              newMaxOther -= corrOther;

              // Mirror case for an overshoot past the other core's absoluteMax: the window moves
              // down, or only its max does when the min would pass absoluteMin.
              double factorDiff = getAnimatedCurrentRange(a_AxeCore) / getAnimatedCurrentRange(axe);

              double corr = corrOther * factorDiff;
              if (newMin - corr < a_AxeCore.absoluteMin)
              {
                newMin = a_AxeCore.absoluteMin;
                newMax -= corr;
              }
              else
              {
                newMin -= corr;
                newMax -= corr;
              }
            }


            // Factor and fraction are derived again from the adjusted window, so the next core in
            // the loop is checked against them.
            a_fZoomFactor = (newMax - newMin) / getAnimatedCurrentRange(a_AxeCore);
            if (a_fZoomFactor <= 1)
            {
              a_fZoomFactor = 1;
              return;
            }

            a_fPosFactor = (newMin - getAnimatedCurrentMin(a_AxeCore)) / (getAnimatedCurrentRange(a_AxeCore) - (newMax - newMin));
          }
        }
      }
      else
      {
        // Unlocked: the range is capped at the absolute range, then the fraction is chosen so the
        // window starts exactly at absoluteMin or ends exactly at absoluteMax when it would cross
        // one. Example: animated min 2, range 10, new range 20, absoluteMin 0: p = (0 - 2) / (10 -
        // 20) = 0.2, and getNewMinForZoom gives 4 - 20 * 0.2 = 0.
        double newMin = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
        double range = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
        double newMax = newMin + range;

        //check positive zoom out factor. Actual range times zoom factor must
        //not be larger than absolute range!
        if (range > a_AxeCore.absoluteRange)
        {
          a_fZoomFactor = a_AxeCore.absoluteRange / getAnimatedCurrentRange(a_AxeCore);
          newMin = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
          range = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
          newMax = newMin + range;
        }

        //correct pos factor if pos is >= 0 and off screen.
        if (newMin < a_AxeCore.absoluteMin)
        {
          double diff = a_AxeCore.absoluteMin - getAnimatedCurrentMin(a_AxeCore);
          a_fPosFactor = diff / (getAnimatedCurrentRange(a_AxeCore) - range);
        }
        // Tested after the min case, so if the new window crosses both bounds the max case sets
        // the fraction.
        if (newMax > a_AxeCore.absoluteMax)
        {
          double diff = a_AxeCore.absoluteMax - range - getAnimatedCurrentMin(a_AxeCore);
          a_fPosFactor = diff / (getAnimatedCurrentRange(a_AxeCore) - range);
        }
      }
    }

    /// <summary>
    /// Keeps the value at fraction a_fPosFactor of the animated window at the same fraction of the
    /// new one. Example: min 0, range 10, fraction 0.3, factor 0.5: the fixed point is 3, the new
    /// range 5 and the new min 3 - 1.5 = 1.5, so 3 sits at 0.3 of 1.5..6.5.
    /// </summary>
    private double getNewMinForZoom(CAxeCore a_AxeCore, double a_fPosFactor, double a_fZoomFactor)
    {
      double newZoomedRange = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
      double oldCenter = getAnimatedCurrentMin(a_AxeCore) + getAnimatedCurrentRange(a_AxeCore) * a_fPosFactor;

      //now compute new min with equal distance to center...
      double result = oldCenter - newZoomedRange * a_fPosFactor;

      return result;
    }

    /// <summary>
    /// Probes a factor of 0.999 and reports whether the minimum-range correction leaves it at least
    /// currentPrecition below 1; the lock comes from the toolbar only, never forced.
    /// </summary>
    internal bool isZoomInPossible(CAxeCore a_AxeCore)
    {
      double test = 0.999;
      checkAndModifyZoomInFactor(a_AxeCore, ref test, areAxesLocked(a_AxeCore));
      return test <= 1 - a_AxeCore.currentPrecition;
    }

    /// <summary>
    /// Probes a zoom out by 1.001 around fraction 0.5 and reports whether the corrected factor
    /// stays at least currentPrecition above 1.
    /// </summary>
    internal bool isZoomOutPossible(CAxeCore a_AxeCore)
    {
      double test = 1.001;
      double testPosFactor = 0.5;
      checkAndModifyZoomOutAndPosFactor(a_AxeCore, ref test, areAxesLocked(a_AxeCore), ref testPosFactor);
      return test >= 1 + a_AxeCore.currentPrecition;
    }

    /// <summary>
    /// Zooms the first X and first Y core, each with its group forced to follow, so the rectangle's
    /// width and height fill the window; a side is left as is when the rectangle is not smaller
    /// than its current range.
    /// </summary>
    internal void zoomInRect(TRectangle a_zoomRect)
    {
      // zoom x axe if needed...
      double zoomFactor = a_zoomRect.width / firstXAxe.axeCore.currentRange;

      if (zoomFactor < 1)
      {
        // The rectangle is in axis values, since its left is compared with currentMin. Example:
        // min 0, range 100, left 20, width 50: factor 0.5 and fraction 20 / 50 = 0.4, and
        // getNewMinForZoom gives 40 - 20 = 20, the rectangle's left edge.
        double posFactor = (a_zoomRect.left - firstXAxe.axeCore.currentMin) / (firstXAxe.axeCore.currentRange - a_zoomRect.width);
        zoomAxe(firstXAxe.axeCore, zoomFactor, true, posFactor);
      }

      zoomFactor = a_zoomRect.height / firstYAxe.axeCore.currentRange;

      if (zoomFactor < 1)
      {
        double posFactor = (a_zoomRect.top - firstYAxe.axeCore.currentMin) / (firstYAxe.axeCore.currentRange - a_zoomRect.height);
        zoomAxe(firstYAxe.axeCore, zoomFactor, true, posFactor);
      }
    }

    /// <summary>
    /// End of the window as it will be once all running clocks on the core finish.
    /// </summary>
    private double getAnimatedCurrentMax(CAxeCore a_AxeCore)
    {
      return getAnimatedCurrentMin(a_AxeCore) + getAnimatedCurrentRange(a_AxeCore);
    }

    /// <summary>
    /// Returns the target of a running scroll clock rather than the value mid-animation; once the
    /// clock completes, its entry is gone and currentMin holds that target.
    /// </summary>
    private double getAnimatedCurrentMin(CAxeCore a_AxeCore)
    {
      if (m_scrollAnimationDict.ContainsKey(a_AxeCore))
      {
        var animationClock = m_scrollAnimationDict[a_AxeCore];
        return (double)((CDoubleAnimation)animationClock.timeline).to.Value;
      }
      else
      {
        return a_AxeCore.currentMin;
      }
    }

    /// <summary>
    /// Same rule for the range, using the zoom clock's target.
    /// </summary>
    private double getAnimatedCurrentRange(CAxeCore a_AxeCore)
    {
      if (m_zoomAnimationDict.ContainsKey(a_AxeCore))
      {
        CAnimationClock<double> animationClock = m_zoomAnimationDict[a_AxeCore];
        return (double)((CDoubleAnimation)animationClock.timeline).to.Value;
      }
      else
      {
        return a_AxeCore.currentRange;
      }
    }

    /// <summary>
    /// Starts a two-second clock on currentRange toward the animated range times the factor, so
    /// repeated zooms multiply onto the pending target. A zoom clock already running on the core is
    /// stopped and replaced in the map before the new one is applied.
    /// </summary>
    private void zoomAxeCoreAnimated(CAxeCore a_AxeCore, double a_fZoomFactor)
    {
      CDoubleAnimation animation = new CDoubleAnimation()
      {
        to = (getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor),
        accelerationRatio = ANIMATION_ACC,
        decelerationRatio = ANIMATION_DEC,
      };

      animation.duration = new CDuration(SCROLL_AND_ZOOM_ANIMATION_TIMESPAN);
      // With FillBehavior.Stop the value is not held at the end, which is why the completion
      // handler writes the target into currentRange.
      animation.fillBehavior = FillBehavior.Stop;

      if (m_zoomAnimationDict.ContainsKey(a_AxeCore))
      {
        m_zoomAnimationDict[a_AxeCore].stop();
      }

      CAnimationClock<double> clock = animation.createClock();
      m_zoomAnimationDict[a_AxeCore] = clock;
      m_reverseZoomAnimationDict[clock] = a_AxeCore;

      clock.completed += zoomAnimationClock_Completed;

      a_AxeCore.applyAnimationClock(CAxeCore.currentRangeProperty, clock);
      // Stays true until zoomAnimationClock_Completed clears it; scroll clocks do not set it.
      a_AxeCore.isAnimated = true;
    }

    /// <summary>
    /// Finds the core through the reverse map, drops both entries so getAnimatedCurrentRange falls
    /// back to currentRange, and stores the target as the lasting range.
    /// </summary>
    private void zoomAnimationClock_Completed(CAnimationClock<double> a_clock, EventArgs e)
    {
      CAxeCore axeCore = m_reverseZoomAnimationDict[a_clock];
      m_reverseZoomAnimationDict.Remove(a_clock);
      m_zoomAnimationDict.Remove(axeCore);

      axeCore.currentRange = (double)((CDoubleAnimation)a_clock.timeline).to.Value;
      axeCore.isAnimated = false;
    }

    /// <summary>
    /// Scroll counterpart of zoomAxeCoreAnimated, animating currentMin to an absolute target rather
    /// than by a factor.
    /// </summary>
    private void scrollAxeCoreAnimated(CAxeCore a_AxeCore, double a_fNewMin)
    {
      // Skips a scroll that would not move the axe; the target of a running animation counts as
      // the axe's position.
      if (a_fNewMin == getAnimatedCurrentMin(a_AxeCore))
      {
        return;
      }

      CDoubleAnimation animation = new CDoubleAnimation()
      {
        to = a_fNewMin,
        accelerationRatio = ANIMATION_ACC,
        decelerationRatio = ANIMATION_DEC,
      };

      animation.duration = new CDuration(SCROLL_AND_ZOOM_ANIMATION_TIMESPAN);
      animation.fillBehavior = FillBehavior.Stop;

      if (m_scrollAnimationDict.ContainsKey(a_AxeCore))
      {
        m_scrollAnimationDict[a_AxeCore].stop();
      }

      CAnimationClock<double> clock = animation.createClock();
      m_scrollAnimationDict[a_AxeCore] = clock;
      m_reverseScrollAnimationDict[clock] = a_AxeCore;

      clock.completed += scrollAnimationClock_Completed;

      a_AxeCore.applyAnimationClock(CAxeCore.currentMinProperty, clock);
    }

    /// <summary>
    /// Same bookkeeping as the zoom handler, storing the target in currentMin.
    /// </summary>
    private void scrollAnimationClock_Completed(CAnimationClock<double> a_clock, EventArgs e)
    {
      CAxeCore axeCore = m_reverseScrollAnimationDict[a_clock];
      m_reverseScrollAnimationDict.Remove(a_clock);
      m_scrollAnimationDict.Remove(axeCore);

      axeCore.currentMin = (double)((CDoubleAnimation)a_clock.timeline).to.Value;
    }

    #endregion

    #region public

    /// <summary>
    /// Shows each side's full extent: every distinct core gets min absoluteMin and range
    /// absoluteRange. A side without axes is skipped.
    /// </summary>
    public void zoomMax(bool a_bAnimate)
    {
      if (XAxes.Count > 0)
      {
        zoomMaxAxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate);
      }
      if (YAxes.Count > 0)
      {
        zoomMaxAxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate);
      }
    }

    /// <summary>
    /// Applies the cores' default windows on both sides; sides without axes are skipped.
    /// </summary>
    public void zoomAllAxesDefault(bool a_bAnimate)
    {
      if (XAxes.Count > 0)
      {
        zoom11AxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate);
      }
      if (YAxes.Count > 0)
      {
        zoom11AxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate);
      }
    }

    /// <summary>
    /// The flags choose the sides; a control that is not visible is changed without animation.
    /// </summary>
    public void zoomAllAxesToContent(bool a_bAnimate, bool a_bXAxes = true, bool a_bYAxes = true)
    {
      // do not animate zooming operations if not visible...
      if (visibility != Visibility.Visible)
      {
        a_bAnimate = false;
      }

      // now zoom all axis to content...
      if (a_bXAxes && XAxes.Count > 0)
      {
        zoomToContentAxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate, false);
      }
      if (a_bYAxes && YAxes.Count > 0)
      {
        zoomToContentAxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate, true);
      }
    }

    #endregion

    #region zoom and scroll helper methods

    /// <summary>
    /// Resets each core to defaultMin and defaultRange; either value left as NaN keeps that part
    /// unchanged.
    /// </summary>
    private void zoom11AxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate)
    {
      foreach (CAxeCore axeCore in a_axeCores)
      {
        // set min...
        if (!double.IsNaN(axeCore.defaultMin))
        {
          if (a_bAnimate)
          {
            scrollAxeCoreAnimated(axeCore, axeCore.defaultMin);
          }
          else
          {
            axeCore.currentMin = axeCore.defaultMin;
          }
        }

        // set range....
        if (!double.IsNaN(axeCore.defaultRange))
        {
          if (a_bAnimate)
          {
            double currentRange = getAnimatedCurrentRange(axeCore);
            zoomAxeCoreAnimated(axeCore, axeCore.defaultRange / currentRange);
          }
          else
          {
            axeCore.currentRange = axeCore.defaultRange;
          }
        }
      }
    }

    private void zoomMaxAxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate)
    {
      foreach (CAxeCore axeCore in a_axeCores)
      {
        if (a_bAnimate)
        {
          // The scroll clock does not touch the range read next, so the zoom factor is the
          // absolute range over the range the core is heading to.
          scrollAxeCoreAnimated(axeCore, axeCore.absoluteMin);
          double currentRange = getAnimatedCurrentRange(axeCore);
          zoomAxeCoreAnimated(axeCore, axeCore.absoluteRange / currentRange);
        }
        else
        {
          axeCore.currentMin = axeCore.absoluteMin;
          axeCore.currentRange = axeCore.absoluteRange;
        }
      }
    }

    /// <summary>
    /// Asks CZoomManager for target windows computed from the value-table graphs, passing the
    /// side's toolbar lock; a null answer changes nothing, and cores without an entry keep their
    /// window. Each entry's core must be in a_axeCores, as First throws otherwise.
    /// </summary>
    private void zoomToContentAxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate, bool a_bYAxes)
    {
      IList<CZoomManager.TAxeZoomInfo> axeZoomInfos = CZoomManager.getToZoomToContentAxeInfos(getValueTableGraphs(), a_bAnimate,
        a_bYAxes ? toolbar.areYAxesLocked : toolbar.areXAxesLocked, a_bYAxes);

      if (axeZoomInfos == null)
      {
        return;
      }

      foreach (CZoomManager.TAxeZoomInfo axeZoomInfo in axeZoomInfos)
      {
        CAxeCore axeCore = a_axeCores.First((a_axe) => { return a_axe == axeZoomInfo.pureAxeCore; });

        if (a_bAnimate)
        {
          scrollAxeCoreAnimated(axeCore, axeZoomInfo.min);
          double currentRange = getAnimatedCurrentRange(axeCore);
          zoomAxeCoreAnimated(axeCore, axeZoomInfo.range / currentRange);
        }
        else
        {
          axeCore.currentMin = axeZoomInfo.min;
          axeCore.currentRange = axeZoomInfo.range;
        }
      }
    }

    /// <summary>
    /// Collects background panel graphs first, then foreground ones, keeping only children that
    /// implement IValueTableGraph.
    /// </summary>
    private IList<IValueTableGraph> getValueTableGraphs()
    {
      List<IValueTableGraph> result = new List<IValueTableGraph>();

      foreach (CUIElement element in backgroundMainGraphPanel.children)
      {
        if (element is IValueTableGraph)
        {
          result.Add((IValueTableGraph)element);
        }
      }

      foreach (CUIElement element in foregroundMainGraphPanel.children)
      {
        if (element is IValueTableGraph)
        {
          result.Add((IValueTableGraph)element);
        }
      }
      return result;
    }
    #endregion
  }
}
