/*
 * Hosts a graph control that pairs a layout manager of X and Y axes with a toolbar and a legend
 * panel, and exposes its layout options as dependency properties. Axis cores are scrolled and
 * zoomed either at once, by writing currentMin and currentRange, or through one-second
 * DoubleAnimation clocks. Four dictionaries map each animated core to its running clock and back,
 * so getAnimatedCurrentMin and getAnimatedCurrentRange read where an axis will end up, and
 * repeated commands build on that end state. When the toolbar locks the X or Y axes, or a caller
 * forces the lock, a scroll or zoom on one core is repeated on every distinct core of the same
 * list, scaled by the ratio of their ranges. Toolbar buttons lead to zoomMax, zoomAllAxesDefault
 * and zoomAllAxesToContent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF {
    public partial class CIGfWPF : System.Windows.Controls.UserControl {
        /// <summary>
        /// Backing fields for the dependency properties, filled once in the static constructor; the
        /// CLR properties below only wrap GetValue and SetValue, so bindings, styles and code all
        /// reach the same stored value.
        /// </summary>
        public static readonly System.Windows.DependencyProperty commentProperty;
        public static readonly DependencyProperty isLegendAreaResizeableProperty;
        public static readonly DependencyProperty isLegendAreaVisibleProperty;
        public static readonly DependencyProperty legendAreaWidthProperty;
        public static readonly DependencyProperty graphAspectRatioProperty;
        public static readonly DependencyProperty isIsotropeProperty;

        public static readonly DependencyProperty allowEditAxeDialogProperty;
        public static readonly DependencyProperty animateZoomProperty;

        /// <summary>
        /// Registers every dependency property before the first instance exists; each registration
        /// gives the name the XAML bindings use, the value type and the default value.
        /// </summary>
        static CIGfWPF() {
            commentProperty = DependencyProperty.Register(
                "comment",
                typeof(String),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    "",
                    FrameworkPropertyMetadataOptions.None
                )
            );

            isLegendAreaResizeableProperty = DependencyProperty.Register(
                "isLegendAreaResizeable",
                typeof(Boolean),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    true,
                    FrameworkPropertyMetadataOptions.None
                )
            );

            isLegendAreaVisibleProperty = DependencyProperty.Register(
                "isLegendAreaVisible",
                typeof(Boolean),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    true,
                    FrameworkPropertyMetadataOptions.None
                )
            );

            // Defaults to one star, so the legend column takes a proportional share of the
            // remaining width until a fixed width is set.
            legendAreaWidthProperty = DependencyProperty.Register(
                "legendAreaWidth",
                typeof(System.Windows.GridLength),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    new System.Windows.GridLength(1, System.Windows.GridUnitType.Star),
                    FrameworkPropertyMetadataOptions.None
                )
            );

            // Defaults to NaN; AffectsMeasure makes each change invalidate the control's measure
            // pass, so layout is redone with the new value.
            graphAspectRatioProperty = DependencyProperty.Register(
                "graphAspectRatio",
                typeof(System.Double),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    Double.NaN,
                    FrameworkPropertyMetadataOptions.AffectsMeasure
                )
            );

            // Also flagged AffectsMeasure, so toggling it triggers a new measure pass just like
            // graphAspectRatio.
            isIsotropeProperty = DependencyProperty.Register(
                "isIsotrope",
                typeof(Boolean),
                typeof(CIGfWPF),
                new FrameworkPropertyMetadata(
                    false,
                    FrameworkPropertyMetadataOptions.AffectsMeasure
                )
            );

            allowEditAxeDialogProperty = DependencyProperty.Register(
                "allowEditAxeDialog",
                typeof(Boolean),
                typeof(CToolBarArea),
                new FrameworkPropertyMetadata(
                    true,
                    FrameworkPropertyMetadataOptions.None
                )
            );

            animateZoomProperty = DependencyProperty.Register(
                "animateZoom",
                typeof(Boolean),
                typeof(CToolBarArea),
                new FrameworkPropertyMetadata(
                    true,
                    FrameworkPropertyMetadataOptions.None
                )
            );
        }

        public String comment {
            get {
                return (String)GetValue(commentProperty);
            }
            set {
                SetValue(commentProperty, value);
            }
        }

        public Boolean isLegendAreaResizeable {
            get {
                return (Boolean)GetValue(isLegendAreaResizeableProperty);
            }
            set {
                SetValue(isLegendAreaResizeableProperty, value);
            }
        }

        public Boolean isLegendAreaVisible {
            get {
                return (Boolean)GetValue(isLegendAreaVisibleProperty);
            }
            set {
                SetValue(isLegendAreaVisibleProperty, value);
            }
        }

        public Boolean isIsotrope {
            get {
                return (Boolean)GetValue(isIsotropeProperty);
            }
            set {
                SetValue(isIsotropeProperty, value);
            }
        }

        public System.Windows.GridLength legendAreaWidth {
            get {
                return (System.Windows.GridLength)GetValue(legendAreaWidthProperty);
            }
            set {
                SetValue(legendAreaWidthProperty, value);
            }
        }

        public Boolean allowEditAxeDialog {
            get {
                return (Boolean)GetValue(allowEditAxeDialogProperty);
            }
            set {
                SetValue(allowEditAxeDialogProperty, value);
            }
        }

        public Boolean animateZoom {
            get {
                return (Boolean)GetValue(animateZoomProperty);
            }
            set {
                SetValue(animateZoomProperty, value);
            }
        }

        /// <summary>
        /// The setter switches the resource manager first, because the layout manager and the
        /// toolbar read their texts from it when they refresh.
        /// </summary>
        public String language {
            get {
                return m_rm.currentLanguage;
            }
            set {
                m_rm.setLanguage(value);

                m_ctrlLayoutManager.updateLanguage();
                m_ctrlToolBar.updateLanguage(m_rm);
            }
        }

        /// <summary>
        /// Shared duration for every scroll and zoom animation; each clock also spends half of it
        /// accelerating and half decelerating.
        /// </summary>
        public static readonly TimeSpan SCROLL_AND_ZOOM_ANIMATION_TIMESPAN = new TimeSpan(0, 0, 1);
        private CWPFLanguageResourceManager m_rm;
        internal CWPFLanguageResourceManager rm {
            get {
                return m_rm;
            }
        }

        /// <summary>
        /// Maps an axis core to its running zoom clock; the reverse map lets the Completed handler,
        /// which only receives the clock as sender, find the core again. Both entries are removed
        /// when the clock completes.
        /// </summary>
        private Dictionary<CAxeCore, AnimationClock> m_zoomAnimationDict = new Dictionary<CAxeCore, AnimationClock>();
        private Dictionary<AnimationClock, CAxeCore> m_reverseZoomAnimationDict = new Dictionary<AnimationClock, CAxeCore>();
        /// <summary>
        /// Same pair of maps for scroll clocks, which animate currentMin rather than currentRange.
        /// </summary>
        private Dictionary<CAxeCore, AnimationClock> m_scrollAnimationDict = new Dictionary<CAxeCore, AnimationClock>();
        private Dictionary<AnimationClock, CAxeCore> m_reverseScrollAnimationDict = new Dictionary<AnimationClock, CAxeCore>();

        /// <summary>
        /// InitializeComponent must run first because it creates m_ctrlToolBar and the other named
        /// parts used below; setting DataContext to this lets the XAML bind straight to the
        /// control's own properties.
        /// </summary>
        public CIGfWPF() {
            InitializeComponent();
            DataContext = this;

            // The language resources are loaded from this file name, and the toolbar gets its
            // first texts right after its click events are wired.
            m_rm = new CWPFLanguageResourceManager("DraveNiaWPFLanguages.xml");
            m_ctrlToolBar.zoom11ClickedEvent += new EventHandler(m_ctrlToolBar_zoom11ClickedEvent);
            m_ctrlToolBar.fitToSizeClickedEvent += new EventHandler(m_ctrlToolBar_fitToSizeClickedEvent);
            m_ctrlToolBar.zoomToSizeClickedEvent += new EventHandler(m_ctrlToolBar_zoomToSizeClickedEvent);
            m_ctrlToolBar.updateLanguage(m_rm);
        }

        /// <summary>
        /// Each toolbar handler passes the current animateZoom value, so the property decides
        /// whether a button click animates.
        /// </summary>
        private void m_ctrlToolBar_zoomToSizeClickedEvent(object sender, EventArgs e) {
            zoomMax(animateZoom);
        }

        private void m_ctrlToolBar_zoom11ClickedEvent(object sender, EventArgs e) {
            zoomAllAxesDefault(animateZoom);
        }

        private void m_ctrlToolBar_fitToSizeClickedEvent(object sender, EventArgs e) {
            zoomAllAxesToContent(animateZoom);
        }

        public CToolBarArea toolbar {
            get {
                return m_ctrlToolBar;
            }
        }

        public System.Windows.Controls.Panel legendAreaStackPanel {
            get {
                return m_ctrlLegendPanel;
            }
        }

        public IList<CYAxe> YAxes {
            get {
                return m_ctrlLayoutManager.YAxes;
            }
        }

        public IList<CXAxe> XAxes {
            get {
                return m_ctrlLayoutManager.XAxes;
            }
        }

        public UIElement titleElement {
            get {
                return m_ctrlLayoutManager.titleElement;
            }
            set {
                m_ctrlLayoutManager.titleElement = value;
            }
        }

        #region AxeScrollAndZoom

        public Double graphAspectRatio {
            get {
                return (Double)GetValue(graphAspectRatioProperty);
            }
            set {
                SetValue(graphAspectRatioProperty, value);
            }
        }

        /// <summary>
        /// Several axes may share one core, so the hash set drops repeats while the list keeps
        /// first-seen order; for example Y axes A(core1), B(core2), C(core1) yield [core1, core2].
        /// Any core not found on a Y axis is treated as an X core and gets the X list.
        /// </summary>
        private CAxeCore[] getAxeCoresArray(CAxeCore a_AxeCore) {
            //which list are we dealing with
            if (isYAxeCore(a_AxeCore)) {
                HashSet<CAxeCore> hashSet = new HashSet<CAxeCore>();
                List<CAxeCore> tempList = new List<CAxeCore>(YAxes.Count);
                foreach (CYAxe yAxe in YAxes) {
                    if (!hashSet.Contains(yAxe.axeCore)) {
                        hashSet.Add(yAxe.axeCore);
                        tempList.Add(yAxe.axeCore);
                    }
                }
                return tempList.ToArray();
            } else {
                HashSet<CAxeCore> hashSet = new HashSet<CAxeCore>();
                List<CAxeCore> tempList = new List<CAxeCore>(XAxes.Count);
                foreach (CXAxe xAxe in XAxes) {
                    if (!hashSet.Contains(xAxe.axeCore)) {
                        hashSet.Add(xAxe.axeCore);
                        tempList.Add(xAxe.axeCore);
                    }
                }
                return tempList.ToArray();
            }
        }

        /// <summary>
        /// Compares by reference against every Y axis; the cost grows with the number of Y axes and
        /// is paid on each scroll or zoom call.
        /// </summary>
        private bool isYAxeCore(CAxeCore a_AxeCore) {
            foreach (CYAxe yAxe in YAxes) {
                if (yAxe.axeCore == a_AxeCore) {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The lock state lives in the toolbar, with one flag for the X list and one for the Y
        /// list.
        /// </summary>
        private Boolean areAxesLocked(CAxeCore a_AxeCore) {
            if (isYAxeCore(a_AxeCore)) {
                return toolbar.areYAxesLocked;
            } else {
                return toolbar.areXAxesLocked;
            }
        }

        /// <summary>
        /// Returns null when there are no X axes; zoomInRect reads axeCore from it directly, so it
        /// needs at least one X axis and one Y axis.
        /// </summary>
        internal CXAxe firstXAxe {
            get {
                if (XAxes.Count == 0) {
                    return null;
                }

                return XAxes[0];
            }
        }

        internal CYAxe firstYAxe {
            get {
                if (YAxes.Count == 0) {
                    return null;
                }

                return YAxes[0];
            }
        }

        public CMainGraphPanel backgroundMainGraphPanel {
            get {
                return m_ctrlLayoutManager.backgroundMainGraphPanel;
            }
            set {
                m_ctrlLayoutManager.backgroundMainGraphPanel = value;
            }
        }

        public CMainGraphPanel foregroundMainGraphPanel {
            get {
                return m_ctrlLayoutManager.foregroundMainGraphPanel;
            }
            set {
                m_ctrlLayoutManager.foregroundMainGraphPanel = value;
            }
        }

        /// <summary>
        /// Starts from this core's own room to its bounds and, when locked or forced, shrinks it so
        /// that no other core in the list would pass its bounds. The other core's room is converted
        /// into this core's units by the ratio of ranges: this range 10, other range 20, other
        /// positive room 4 gives 4 * 10 / 20 = 2, and the smaller of that and this core's own room
        /// is kept.
        /// </summary>
        internal TScrollExtend getMaxPossibleScrollExtend(CAxeCore a_AxeCore, Boolean a_bForceLock) {
            TScrollExtend scrollExtend = getMaxPossibleScrollExtendForAxeCore(a_AxeCore);

            //which list are we dealing with and are the axes locked
            CAxeCore[] list = getAxeCoresArray(a_AxeCore);
            Boolean areAxesLocked = this.areAxesLocked(a_AxeCore);

            if (areAxesLocked || a_bForceLock) {
                for (Int32 lpList = 0; lpList < list.Length; ++lpList) {
                    if (list[lpList] != a_AxeCore) {
                        TScrollExtend tempScrollExtend = getMaxPossibleScrollExtendForAxeCore(list[lpList]);

                        tempScrollExtend.positivScroll *= a_AxeCore.currentRange / list[lpList].currentRange;
                        tempScrollExtend.negativScroll *= a_AxeCore.currentRange / list[lpList].currentRange;

                        scrollExtend.positivScroll = Math.Min(tempScrollExtend.positivScroll, scrollExtend.positivScroll);
                        scrollExtend.negativScroll = Math.Min(tempScrollExtend.negativScroll, scrollExtend.negativScroll);
                    }
                }
            }

            return scrollExtend;
        }

        /// <summary>
        /// Negative room is the distance from the animated minimum down to absoluteMin, positive
        /// room the distance from the animated maximum up to absoluteMax. For example absolute
        /// 0..100 with animated min 20 and range 30 gives negativ 20 and positiv 50.
        /// </summary>
        private TScrollExtend getMaxPossibleScrollExtendForAxeCore(CAxeCore a_AxeCore) {
            TScrollExtend scrollExtend = new TScrollExtend();

            scrollExtend.negativScroll = getAnimatedCurrentMin(a_AxeCore) - a_AxeCore.absoluteMin;
            scrollExtend.positivScroll = a_AxeCore.absoluteMax - getAnimatedCurrentMax(a_AxeCore);

            return scrollExtend;
        }

        /// <summary>
        /// Clamps the requested move to the room allowed by getMaxPossibleScrollExtend. For example
        /// animated min 20, requested 5 and negative room 10: the diff of -15 becomes -10 and the
        /// new min is 10. The animated path aims at an absolute target, while the direct path adds
        /// the diff to the current min.
        /// </summary>
        internal void scrollAxeCore(CAxeCore a_AxeCore, Double a_fNewCurrentMin, Boolean a_bForceLock, Boolean a_bAnimate) {
            TScrollExtend scrollExtend = getMaxPossibleScrollExtend(a_AxeCore, a_bForceLock);

            //completly scroll if range is reached
            double scrollDiff = a_fNewCurrentMin - getAnimatedCurrentMin(a_AxeCore);
            // A negative diff is compared with negativScroll as a magnitude and then negated
            // again, so the sign of the move is kept.
            if (scrollDiff < 0) {
                scrollDiff = -Math.Min(scrollExtend.negativScroll, -scrollDiff);
            } else {
                scrollDiff = Math.Min(scrollExtend.positivScroll, scrollDiff);
            }

            //scroll the axe
            if (a_bAnimate) {
                scrollAxeCoreAnimated(a_AxeCore, getAnimatedCurrentMin(a_AxeCore) + scrollDiff);
            } else {
                a_AxeCore.currentMin += scrollDiff;
            }

            //which list are we dealing with and are the axes locked
            CAxeCore[] list = getAxeCoresArray(a_AxeCore);
            Boolean areAxesLocked = this.areAxesLocked(a_AxeCore);

            //are we locked lock the others
            if (areAxesLocked || a_bForceLock) {
                for (Int32 lpList = 0; lpList < list.Length; ++lpList) {
                    if (list[lpList] != a_AxeCore) {
                        double scrollOtherDiff = scrollDiff * (list[lpList].currentRange / a_AxeCore.currentRange);

                        if (a_bAnimate) {
                            scrollAxeCoreAnimated(list[lpList], getAnimatedCurrentMin(list[lpList]) + scrollOtherDiff);
                        } else {
                            list[lpList].currentMin += scrollOtherDiff;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// a_fPosFactor is the fraction of the current range that stays fixed: 0 keeps the minimum,
        /// 1 keeps the maximum, 0.5 keeps the centre. A factor above 1 zooms out and is limited by
        /// the absolute range; any other factor zooms in and is limited by minimumRange. Both
        /// checks may change the factor, and the zoom-out check may also move the anchor.
        /// </summary>
        internal void zoomAxe(CAxeCore a_AxeCore, Double a_fZoomFactor, Boolean a_bForceLock, Double a_fPosFactor) {
            if (a_fPosFactor < 0) {
                a_fPosFactor = 0;
            }

            if (a_fPosFactor > 1) {
                a_fPosFactor = 1;
            }

            //which list are we dealing with and are the axes locked
            CAxeCore[] list = getAxeCoresArray(a_AxeCore);
            Boolean areAxesLocked = this.areAxesLocked(a_AxeCore);

            if (a_fZoomFactor > 1) {
                checkAndModifyZoomOutAndPosFactor(a_AxeCore, ref a_fZoomFactor, (areAxesLocked || a_bForceLock), ref a_fPosFactor);
            } else {
                checkAndModifyZoomInFactor(a_AxeCore, ref a_fZoomFactor, (areAxesLocked || a_bForceLock));
            }

            // If the checks have moved the factor to within currentPrecition of 1, there is no
            // room left and nothing is changed.
            if (Math.Abs(a_fZoomFactor - 1) < a_AxeCore.currentPrecition) {
                return;
            }

            //zoom the given axe
            double scrollPos = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor); ;
            if (animateZoom) {
                zoomAxeCoreAnimated(a_AxeCore, a_fZoomFactor);
                scrollAxeCoreAnimated(a_AxeCore, scrollPos);
            } else {
                zoomAxeCore(a_AxeCore, a_fZoomFactor);
                scrollAxeCore(a_AxeCore, scrollPos);

            }

            //should we lock and zoom the others as well        
            if (areAxesLocked || a_bForceLock) {
                for (Int32 lpList = 0; lpList < list.Length; ++lpList) {
                    if (list[lpList] != a_AxeCore) {
                        scrollPos = getNewMinForZoom(list[lpList], a_fPosFactor, a_fZoomFactor);

                        if (animateZoom) {
                            zoomAxeCoreAnimated(list[lpList], a_fZoomFactor);
                            scrollAxeCoreAnimated(list[lpList], scrollPos);
                        } else {
                            zoomAxeCore(list[lpList], a_fZoomFactor);
                            scrollAxeCore(list[lpList], scrollPos);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A factor above 1 plus the precision is a zoom-out and is rejected with an exception. The
        /// factor is raised until the new range reaches minimumRange: range 10, factor 0.5 and
        /// minimumRange 8 give 8 / 10 = 0.8. When locked, every core in the list is checked in
        /// turn; raising the factor only widens ranges, so earlier cores stay satisfied.
        /// </summary>
        private void checkAndModifyZoomInFactor(CAxeCore a_AxeCore, ref Double a_fZoomFactor, Boolean a_bLocked) {
            if (a_fZoomFactor > 1 + a_AxeCore.currentPrecition) {
                throw new InvalidOperationException();
            }

            if (a_bLocked) {
                //which list are we dealing with
                CAxeCore[] list = getAxeCoresArray(a_AxeCore);

                foreach (CAxeCore axeCore in list) {
                    double diffCurrentRangeAfterZoom = getAnimatedCurrentRange(axeCore) * a_fZoomFactor;
                    if (diffCurrentRangeAfterZoom < axeCore.minimumRange) {
                        a_fZoomFactor = axeCore.minimumRange / getAnimatedCurrentRange(axeCore);
                    }
                }
            } else {
                double diffCurrentRangeAfterZoom = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
                if (diffCurrentRangeAfterZoom < a_AxeCore.minimumRange) {
                    a_fZoomFactor = a_AxeCore.minimumRange / getAnimatedCurrentRange(a_AxeCore);
                }
            }
        }

        /// <summary>
        /// The new window is newMin = min + p * (R - R'), so a wanted newMin gives p = (newMin -
        /// min) / (R - R'), which is used here to move the anchor. In the unlocked branch, with
        /// absolute 0..100, min 10, range 40, factor 2 and p 0.5, the window would start at -10; p
        /// becomes (0 - 10) / (40 - 80) = 0.25 and the window starts at 0.
        /// </summary>
        private void checkAndModifyZoomOutAndPosFactor(CAxeCore a_AxeCore, ref Double a_fZoomFactor, Boolean a_bLocked, ref double a_fPosFactor) {
            if (a_fZoomFactor < (1 - a_AxeCore.currentPrecition)) {
                throw new InvalidOperationException();
            }

            // The locked branch first limits the factor to this core's absolute range and returns
            // 1 when the current range already fills it.
            if (a_bLocked) {
                if (getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor > a_AxeCore.absoluteRange) {
                    a_fZoomFactor = a_AxeCore.absoluteRange / getAnimatedCurrentRange(a_AxeCore);
                    if (a_fZoomFactor <= 1) {
                        a_fZoomFactor = 1;
                        return;
                    }
                }

                // The planned window is pushed back inside the absolute bounds, and the anchor is
                // derived again from the shifted start.
                double scrollPos = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
                double scrollPosPlus = scrollPos + getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;

                if (scrollPos < a_AxeCore.absoluteMin) {
                    double scrollDiff = a_AxeCore.absoluteMin - scrollPos;
                    scrollPos += scrollDiff;
                    scrollPosPlus += scrollDiff;
                }
                if (scrollPosPlus > a_AxeCore.absoluteMax) {
                    double scrollDiff = scrollPosPlus - a_AxeCore.absoluteMax;
                    scrollPos -= scrollDiff;
                    scrollPosPlus -= scrollDiff;
                }

                a_fPosFactor = (scrollPos - getAnimatedCurrentMin(a_AxeCore)) / (getAnimatedCurrentRange(a_AxeCore) - (scrollPosPlus - scrollPos));

                //check if the other axes are ok too, if not zoomout
                CAxeCore[] list = getAxeCoresArray(a_AxeCore);

                // For each other core the factor is limited to that core's absolute range, and its
                // planned window is then checked against its own bounds.
                foreach (CAxeCore axeCore in list) {
                    if (axeCore != a_AxeCore) {
                        if (getAnimatedCurrentRange(axeCore) * a_fZoomFactor > axeCore.absoluteRange) {
                            a_fZoomFactor = axeCore.absoluteRange / getAnimatedCurrentRange(axeCore);
                            if (a_fZoomFactor <= 1) {
                                a_fZoomFactor = 1;
                                return;
                            }

                            scrollPos = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
                            scrollPosPlus = scrollPos + getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
                        }

                        double scrollPosOther = getNewMinForZoom(axeCore, a_fPosFactor, a_fZoomFactor);
                        double scrollPosPlusOther = scrollPosOther + getAnimatedCurrentRange(axeCore) * a_fZoomFactor;

                        //modify the positions for the other axes
                        if (scrollPosOther < axeCore.absoluteMin) {
                            double scrollDiffOther = axeCore.absoluteMin - scrollPosOther;
                            scrollPosOther += scrollDiffOther;
                            scrollPosPlusOther += scrollDiffOther;

                            double ratio = getAnimatedCurrentRange(a_AxeCore) / getAnimatedCurrentRange(axeCore);
                            double diff = scrollDiffOther * ratio;

                            if (scrollPosPlus + diff > a_AxeCore.absoluteMax) {
                                scrollPos += diff;
                                scrollPosPlus = a_AxeCore.absoluteMax;
                            } else {
                                scrollPos += diff;
                                scrollPosPlus += diff;
                            }
                        }

                        if (scrollPosPlusOther > axeCore.absoluteMax) {
                            double scrollDiffOther = scrollPosPlusOther - axeCore.absoluteMax;
                            scrollPosOther -= scrollDiffOther;
                            scrollPosPlusOther -= scrollDiffOther;

                            double ratio = getAnimatedCurrentRange(a_AxeCore) / getAnimatedCurrentRange(axeCore);
                            double diff = scrollDiffOther * ratio;

                            if (scrollPos - diff < a_AxeCore.absoluteMin) {
                                scrollPos = a_AxeCore.absoluteMin;
                                scrollPosPlus -= diff;
                            } else {
                                scrollPos -= diff;
                                scrollPosPlus -= diff;
                            }
                        }

                        // The factor is rebuilt from the final window width; once it drops to 1 or
                        // below no zoom-out remains and the check stops. Otherwise the anchor is
                        // derived again for the next core.
                        a_fZoomFactor = (scrollPosPlus - scrollPos) / getAnimatedCurrentRange(a_AxeCore);
                        if (a_fZoomFactor <= 1) {
                            a_fZoomFactor = 1;
                            return;
                        }

                        a_fPosFactor = (scrollPos - getAnimatedCurrentMin(a_AxeCore)) / (getAnimatedCurrentRange(a_AxeCore) - (scrollPosPlus - scrollPos));
                    }
                }
            } else {
                // Unlocked, only this core matters: the factor is limited to the absolute range,
                // and then the anchor is moved so the window starts at absoluteMin or ends at
                // absoluteMax.
                double scrollPos = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor); ;
                double currentRange = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
                double scrollPosPlus = scrollPos + currentRange;
                if (currentRange > a_AxeCore.absoluteRange) {
                    a_fZoomFactor = a_AxeCore.absoluteRange / getAnimatedCurrentRange(a_AxeCore);
                    scrollPos = getNewMinForZoom(a_AxeCore, a_fPosFactor, a_fZoomFactor);
                    currentRange = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
                    scrollPosPlus = scrollPos + currentRange;
                }

                if (scrollPos < a_AxeCore.absoluteMin) {
                    double scrollDiff = a_AxeCore.absoluteMin - getAnimatedCurrentMin(a_AxeCore);
                    a_fPosFactor = scrollDiff / (getAnimatedCurrentRange(a_AxeCore) - currentRange);
                }
                if (scrollPosPlus > a_AxeCore.absoluteMax) {
                    double scrollDiff = a_AxeCore.absoluteMax - currentRange - getAnimatedCurrentMin(a_AxeCore);
                    a_fPosFactor = scrollDiff / (getAnimatedCurrentRange(a_AxeCore) - currentRange);
                }
            }
        }

        /// <summary>
        /// Keeps the point at fraction p fixed, using min + p * R = newMin + p * R'. With min 0,
        /// range 10, p 0.5 and factor 2, the new range is 20 and the new min is 0 + 5 - 10 = -5, so
        /// the centre 5 stays in place.
        /// </summary>
        private double getNewMinForZoom(CAxeCore a_AxeCore, Double a_fPosFactor, double a_fZoomFactor) {
            double newRange = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor;
            double scrollPos = getAnimatedCurrentRange(a_AxeCore) * a_fPosFactor + getAnimatedCurrentMin(a_AxeCore) - newRange * a_fPosFactor;

            return scrollPos;
        }

        /// <summary>
        /// Tests a small zoom-in step of 0.999; if the check raises it above 1 minus the precision,
        /// minimumRange blocks any further zoom-in.
        /// </summary>
        internal Boolean isZoomInPossible(CAxeCore a_AxeCore) {
            double zoomFactor = 0.999;
            checkAndModifyZoomInFactor(a_AxeCore, ref zoomFactor, areAxesLocked(a_AxeCore));

            return zoomFactor <= (1 - a_AxeCore.currentPrecition);
        }

        /// <summary>
        /// Tests a small zoom-out step of 1.001 anchored at the centre; if the check cuts it to
        /// within the precision of 1, the absolute bounds block any further zoom-out.
        /// </summary>
        internal Boolean isZoomOutPossible(CAxeCore a_AxeCore) {
            double zoomFactor = 1.001;
            double posFactor = 0.5;
            checkAndModifyZoomOutAndPosFactor(a_AxeCore, ref zoomFactor, areAxesLocked(a_AxeCore), ref posFactor);

            return zoomFactor >= (1 + a_AxeCore.currentPrecition);
        }

        /// <summary>
        /// The rectangle is in axis units of the first X and first Y core. Each direction is zoomed
        /// only when the rectangle is narrower than the current range, with the lock forced so the
        /// whole list follows. The anchor makes the new min equal the rectangle's edge: min 0,
        /// range 100, left 20 and width 50 give factor 0.5 and p = 20 / 50 = 0.4, so the new min is
        /// 0 + 0.4 * 50 = 20.
        /// </summary>
        internal void zoomInRect(Rect a_zoomRect) {
            Double zoomFactor = a_zoomRect.Width / firstXAxe.axeCore.currentRange;
            if (zoomFactor < 1) {
                double scrollPos = (a_zoomRect.Left - firstXAxe.axeCore.currentMin) / (firstXAxe.axeCore.currentRange - a_zoomRect.Width);
                zoomAxe(firstXAxe.axeCore, zoomFactor, true, scrollPos);
            }

            zoomFactor = a_zoomRect.Height / firstYAxe.axeCore.currentRange;
            if (zoomFactor < 1) {
                double scrollPos = ((a_zoomRect.Top) - firstYAxe.axeCore.currentMin) / (firstYAxe.axeCore.currentRange - a_zoomRect.Height);
                zoomAxe(firstYAxe.axeCore, zoomFactor, true, scrollPos);
            }
        }

        /// <summary>
        /// Max is derived as animated min plus animated range, so it also reflects pending targets.
        /// </summary>
        private double getAnimatedCurrentMax(CAxeCore a_AxeCore) {
            return getAnimatedCurrentMin(a_AxeCore) + getAnimatedCurrentRange(a_AxeCore);
        }

        /// <summary>
        /// While a scroll clock runs, returns its To target instead of the value shown
        /// mid-animation, so further scrolls and zooms start from the end state. The cast holds for
        /// clocks made by scrollAxeCoreAnimated, which always set To.
        /// </summary>
        private double getAnimatedCurrentMin(CAxeCore a_AxeCore) {
            if (m_scrollAnimationDict.ContainsKey(a_AxeCore)) {
                AnimationClock animClock = m_scrollAnimationDict[a_AxeCore];
                return (double)((DoubleAnimation)animClock.Timeline).To.Value;
            } else {
                return a_AxeCore.currentMin;
            }
        }

        /// <summary>
        /// Same rule for the range: a running zoom clock's target wins over the current value.
        /// </summary>
        private double getAnimatedCurrentRange(CAxeCore a_AxeCore) {
            if (m_zoomAnimationDict.ContainsKey(a_AxeCore)) {
                AnimationClock animClock = m_zoomAnimationDict[a_AxeCore];
                return (double)((DoubleAnimation)animClock.Timeline).To.Value;
            } else {
                return a_AxeCore.currentRange;
            }
        }

        /// <summary>
        /// a_fZoomFactor is a factor applied to the animated range, not an absolute range. A
        /// running clock for the axis is stopped before being replaced.
        /// </summary>
        private void zoomAxeCoreAnimated(CAxeCore a_AxeCore, Double a_fZoomFactor) {
            // Equal acceleration and deceleration ratios give a symmetric ease-in and ease-out
            // over the shared duration.
            DoubleAnimation doubleAnimation = new DoubleAnimation() {
                To = getAnimatedCurrentRange(a_AxeCore) * a_fZoomFactor,
                AccelerationRatio = 0.5,
                DecelerationRatio = 0.5,
            };
            doubleAnimation.Duration = new Duration(SCROLL_AND_ZOOM_ANIMATION_TIMESPAN);
            // HoldEnd keeps the final value shown after the clock ends, until the Completed
            // handler stores it.
            doubleAnimation.FillBehavior = FillBehavior.HoldEnd;
            if (m_zoomAnimationDict.ContainsKey(a_AxeCore)) {
                m_zoomAnimationDict[a_AxeCore].Controller.Stop();
            }

            AnimationClock animationClock = doubleAnimation.CreateClock();
            m_zoomAnimationDict[a_AxeCore] = animationClock;
            m_reverseZoomAnimationDict[animationClock] = a_AxeCore;
            animationClock.Completed += new EventHandler(zoomAnimationClock_Completed);
            // Applying the clock to currentRangeProperty drives the property; isAnimated stays
            // true until the zoom clock completes.
            a_AxeCore.ApplyAnimationClock(CAxeCore.currentRangeProperty, animationClock);
            a_AxeCore.isAnimated = true;
        }

        /// <summary>
        /// Clears both map entries so the animated getters fall back to the core's own values, then
        /// stores the target as the property's value so it matches what the held animation shows.
        /// </summary>
        private void zoomAnimationClock_Completed(object sender, EventArgs e) {
            AnimationClock animationClock = sender as AnimationClock;
            CAxeCore axeCore = m_reverseZoomAnimationDict[animationClock];

            m_reverseZoomAnimationDict.Remove(animationClock);
            m_zoomAnimationDict.Remove(axeCore);

            axeCore.currentRange = (double)((DoubleAnimation)animationClock.Timeline).To.Value;
            axeCore.isAnimated = false;
        }

        /// <summary>
        /// Scales the plain currentRange rather than the animated target; it is used on the
        /// non-animated path.
        /// </summary>
        private void zoomAxeCore(CAxeCore a_AxeCore, Double a_fZoomFactor) {
            a_AxeCore.currentRange = a_AxeCore.currentRange * a_fZoomFactor;
        }

        /// <summary>
        /// Unlike zoomAxeCoreAnimated, this takes an absolute target minimum rather than a factor,
        /// and it does not change isAnimated.
        /// </summary>
        private void scrollAxeCoreAnimated(CAxeCore a_AxeCore, Double a_fNewMin) {
            DoubleAnimation doubleAnimation = new DoubleAnimation() {
                To = a_fNewMin,
                AccelerationRatio = 0.5,
                DecelerationRatio = 0.5
            };
            doubleAnimation.Duration = new Duration(SCROLL_AND_ZOOM_ANIMATION_TIMESPAN);
            doubleAnimation.FillBehavior = FillBehavior.HoldEnd;

            if (m_scrollAnimationDict.ContainsKey(a_AxeCore)) {
                m_scrollAnimationDict[a_AxeCore].Controller.Stop();
            }

            AnimationClock animationClock = doubleAnimation.CreateClock();

            m_scrollAnimationDict[a_AxeCore] = animationClock;
            m_reverseScrollAnimationDict[animationClock] = a_AxeCore;
            animationClock.Completed += new EventHandler(scrollAnimationClock_Completed);
            a_AxeCore.ApplyAnimationClock(CAxeCore.currentMinProperty, animationClock);
        }

        /// <summary>
        /// Mirrors the zoom handler for currentMin: drops both map entries and stores the target
        /// value.
        /// </summary>
        private void scrollAnimationClock_Completed(object sender, EventArgs e) {
            AnimationClock animationClock = sender as AnimationClock;
            CAxeCore axeCore = m_reverseScrollAnimationDict[animationClock];

            m_reverseScrollAnimationDict.Remove(animationClock);
            m_scrollAnimationDict.Remove(axeCore);

            axeCore.currentMin = (double)((DoubleAnimation)animationClock.Timeline).To.Value;
        }

        /// <summary>
        /// Sets the minimum directly, with no clamping or lock handling; zoomAxe calls it only
        /// after its own bound checks.
        /// </summary>
        private void scrollAxeCore(CAxeCore a_AxeCore, Double a_fNewMin) {
            a_AxeCore.currentMin = a_fNewMin;
        }

        /// <summary>
        /// The first axis's core only selects the list; every distinct core of that list is then
        /// opened to its full absolute range, X first and then Y.
        /// </summary>
        public void zoomMax(bool a_bAnimate) {
            if (XAxes.Count > 0) {
                zoomMaxAxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate);
            }

            if (YAxes.Count > 0) {
                zoomMaxAxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate);
            }
        }

        /// <summary>
        /// Resets every core of both lists to its default view; a NaN default min or range leaves
        /// that part unchanged.
        /// </summary>
        public void zoomAllAxesDefault(bool a_bAnimate) {
            if (XAxes.Count > 0) {
                zoom11AxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate);
            }

            if (YAxes.Count > 0) {
                zoom11AxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate);
            }
        }

        /// <summary>
        /// When the control is not visible, animation is switched off and the ranges are set at
        /// once.
        /// </summary>
        public void zoomAllAxesToContent(bool a_bAnimate, bool a_bXAxes = true, bool a_bYAxes = true) {
            if (!IsVisible) {
                a_bAnimate = false;
            }

            if (a_bXAxes && XAxes.Count > 0) {
                zoomToContentAxeCoreList(getAxeCoresArray(XAxes[0].axeCore), a_bAnimate, false);
            }

            if (a_bYAxes && YAxes.Count > 0) {
                zoomToContentAxeCoreList(getAxeCoresArray(YAxes[0].axeCore), a_bAnimate, true);
            }
        }

        /// <summary>
        /// Compute the optimal zoom for all axis 1,1
        /// </summary>
        /// <param name="a_axeCores">the list of axis to be computed</param>
        private void zoom11AxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate) {
            // The animated zoom takes a factor, so the default range is divided by the animated
            // range: animated range 40 with default 100 gives a factor of 2.5.
            foreach (CAxeCore axe in a_axeCores) {
                if (!double.IsNaN(axe.defaultMin)) {
                    if (a_bAnimate) {
                        scrollAxeCoreAnimated(axe, axe.defaultMin);
                    } else {
                        axe.currentMin = axe.defaultMin;
                    }
                }

                if (!double.IsNaN(axe.defaultRange)) {
                    if (a_bAnimate) {
                        double animCurrentRange = getAnimatedCurrentRange(axe);
                        zoomAxeCoreAnimated(axe, axe.defaultRange / animCurrentRange);
                    } else {
                        axe.currentRange = axe.defaultRange;
                    }
                }
            }
        }

        /// <summary>
        /// Compute the optimal zoom for all axis maxed out
        /// </summary>
        /// <param name="a_axeCores">the list of axis to be computed</param>
        private void zoomMaxAxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate) {
            // Scroll and zoom are two separate clocks; the scroll clock does not change the range
            // read right after it.
            foreach (CAxeCore axe in a_axeCores) {
                if (a_bAnimate) {
                    scrollAxeCoreAnimated(axe, axe.absoluteMin);
                    double animCurrentRange = getAnimatedCurrentRange(axe);
                    zoomAxeCoreAnimated(axe, axe.absoluteRange / animCurrentRange);
                } else {
                    axe.currentMin = axe.absoluteMin;
                    axe.currentRange = axe.absoluteRange;
                }
            }
        }

        /// <summary>
        /// CZoomManager derives a min and range per core from every value-table graph and the lock
        /// flag of the matching list; null means nothing is changed. First throws
        /// InvalidOperationException if a returned core is not in the given list.
        /// </summary>
        private void zoomToContentAxeCoreList(IList<CAxeCore> a_axeCores, bool a_bAnimate, bool a_bYAxes) {
            IList<CZoomManager.TAxeZoomInfo> axeZoomInfos = CZoomManager.getToZoomToContentAxeInfos(getValueTableGraphs(), a_bAnimate, a_bYAxes ? toolbar.areYAxesLocked : toolbar.areXAxesLocked, a_bYAxes);
            if (axeZoomInfos == null) {
                return;
            }

            foreach (CZoomManager.TAxeZoomInfo axeZoomInfo in axeZoomInfos) {
                CAxeCore axe = a_axeCores.First(axe => axe == axeZoomInfo.pureAxeCore);

                if (a_bAnimate) {
                    scrollAxeCoreAnimated(axe, axeZoomInfo.min);
                    double animCurrentRange = getAnimatedCurrentRange(axe);
                    zoomAxeCoreAnimated(axe, axeZoomInfo.range / animCurrentRange);
                } else {
                    axe.currentMin = axeZoomInfo.min;
                    axe.currentRange = axeZoomInfo.range;
                }
            }
        }

        /// <summary>
        /// Background children are collected before foreground children; elements that do not
        /// implement IValueTableGraph are skipped.
        /// </summary>
        private IList<IValueTableGraph> getValueTableGraphs() {
            List<IValueTableGraph> valueTableGraphs = new List<IValueTableGraph>();

            foreach (UIElement uielem in backgroundMainGraphPanel.Children) {
                if (uielem is IValueTableGraph) {
                    valueTableGraphs.Add(uielem as IValueTableGraph);
                }
            }

            foreach (UIElement uielem in foregroundMainGraphPanel.Children) {
                if (uielem is IValueTableGraph) {
                    valueTableGraphs.Add(uielem as IValueTableGraph);
                }
            }

            return valueTableGraphs;
        }

        #endregion
    }
}
