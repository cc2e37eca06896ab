/*
 * An editable polyline control keeps its points in a read-only observable collection, draws them
 * as a line with square markers, and exposes them through the value-table and axis interfaces.
 * With the toolbar's select tool active, a left click selects the point under the cursor or
 * inserts a new point on the line, and dragging moves the selected point after checkPoint has
 * clamped it. Every collection change renumbers the points, moves the PropertyChanged
 * subscriptions, recomputes isAddPointPossible and redraws. Selection is kept in step with the
 * collection's default view, so the selected index and the view's current item follow each other.
 * A single CXMarker child shows the x value of the selected point or of the last click.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.DraveNiaWPF
{

    /// <summary>
    /// Points are kept sorted by ascending x: insertNewPoint places each new point by x, and
    /// checkPoint keeps a moved point between its neighbours, which the line drawing,
    /// isMouseOverLine and getYs rely on.
    /// </summary>
    public class CCharacteristicLineGraph : CLineGraph
        , IValueTableGraph, IGraphMetaData, IAxeBound
    {
        public static readonly DependencyProperty pointsProperty;
        public static readonly DependencyProperty selectedPointIndexProperty; 
        public static readonly DependencyProperty isEditableProperty; 

        /// <summary>
        /// Read-only key, so only this class can assign the collection; the constructor assigns it
        /// once and never replaces it.
        /// </summary>
        private static readonly DependencyPropertyKey pointsPropertyKey;
        /// <summary>
        /// Read-only key, so only points_CollectionChanged sets this flag through the private
        /// setter.
        /// </summary>
        private static readonly DependencyPropertyKey isAddPointPossiblePropertyKey; 
        public static readonly DependencyProperty isAddPointPossibleProperty;

        /// <summary>
        /// Side length of an unselected point square; the selected square is 4/3 of it (8), and the
        /// hit box in getPointAtMousePos is a literal 6 wide.
        /// </summary>
        private const double POINT_SIZE = 6;

        static CCharacteristicLineGraph()
        {
            pointsPropertyKey = DependencyProperty.RegisterReadOnly("points",
                typeof(ObservableCollection<CCharacteristicGraphPoint>),
                typeof(CCharacteristicLineGraph), new FrameworkPropertyMetadata(null));
            pointsProperty = pointsPropertyKey.DependencyProperty;
            // The default of -1 means no point is selected; AffectsRender redraws the control so
            // the highlighted square follows the index.
            selectedPointIndexProperty = DependencyProperty.Register("selectedPointIndex",
                typeof(int), typeof(CCharacteristicLineGraph), 
                new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.AffectsRender));
            isEditableProperty = DependencyProperty.Register("isEditable",
                typeof(bool), typeof(CCharacteristicLineGraph),
                 new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.AffectsRender));
            isAddPointPossiblePropertyKey = DependencyProperty.RegisterReadOnly("isAddPointPossible",
                typeof (bool), typeof (CCharacteristicLineGraph),
                new FrameworkPropertyMetadata(false, FrameworkPropertyMetadataOptions.None));
            isAddPointPossibleProperty = isAddPointPossiblePropertyKey.DependencyProperty;
        }
        /// <summary>
        /// The only visual and logical child; it stays hidden until checkXMarkPos first runs.
        /// </summary>
        private CXMarker m_ctrlXMarker;
        public CCharacteristicLineGraph()
            : base()
        {
            // The collection is created before the handler is attached, so the handler sees every
            // later change; it is attached only once because the collection is never replaced.
            SetValue(pointsPropertyKey, new ObservableCollection<CCharacteristicGraphPoint>());
            points.CollectionChanged += new NotifyCollectionChangedEventHandler(points_CollectionChanged);

            m_ctrlXMarker = new CXMarker();
            m_ctrlXMarker.lineGraph = this;
            m_ctrlXMarker.Visibility = System.Windows.Visibility.Hidden;
            m_ctrlXMarker.isCloseButtonVisible = false;

            AddVisualChild(m_ctrlXMarker);
            AddLogicalChild(m_ctrlXMarker);

            // This tiny default still makes insertion reject a point whose x equals a neighbour's,
            // because the distance check is Math.Abs(dx) < minXDist.
            minXDist = 0.00000000001;
            minYDist = 0;
            legendItemType = typeof(CCharacteristicGraphLegendItem);

            this.Focusable = true;
            // A control bound to the same default view, such as a table of the points, moves the
            // selection here through CurrentChanged.
            ICollectionView view = CollectionViewSource.GetDefaultView(points);
            view.CurrentChanged += new EventHandler(view_CurrentChanged);

            // isAddPointPossible is recomputed only when the collection changes, so a new
            // maxPoints takes effect at the next change.
            maxPoints = int.MaxValue;
        }

        void view_CurrentChanged(object sender, EventArgs e)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(points);
            selectPoint(view.CurrentItem as CCharacteristicGraphPoint);          
        }

        /// <summary>
        /// IndexOf gives -1 for null or for a point not in the collection; that case clears the
        /// view's current item and leaves the marker where it was.
        /// </summary>
        private void selectPoint(CCharacteristicGraphPoint a_CharacteristicGraphPoint)
        {
            ICollectionView view = CollectionViewSource.GetDefaultView(points);
            selectedPointIndex = points.IndexOf(a_CharacteristicGraphPoint);
            if (selectedPointIndex >= 0)
            {
                view.MoveCurrentTo(a_CharacteristicGraphPoint);
                m_ctrlXMarker.xMarkPos = a_CharacteristicGraphPoint.x;
                checkXMarkPos();
            }
            else
                view.MoveCurrentTo(null);
        }

        /// <summary>
        /// Handles adds, removes and the Replace raised when a drag assigns points[i]; Replace
        /// lists the old point in OldItems and the new one in NewItems, so the subscription moves
        /// to the new object.
        /// </summary>
        private void points_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Renumbering runs first, so indexInCollection is correct before any redraw.
            renumberPoints();
            if (e.OldItems != null)
            {
                foreach (CCharacteristicGraphPoint point in e.OldItems)
                {
                    point.PropertyChanged -= new PropertyChangedEventHandler(CCharacteristicGraphPoint_PropertyChanged);
                }
            }
            if (e.NewItems != null)
            {
                foreach (CCharacteristicGraphPoint point in e.NewItems)
                {
                    point.PropertyChanged += new PropertyChangedEventHandler(CCharacteristicGraphPoint_PropertyChanged);
                }
            }
            // Example: with maxPoints 5, the fifth point makes this false and blocks further
            // insertion.
            isAddPointPossible = points.Count < maxPoints;
            InvalidateVisual();
            m_ctrlXMarker.InvalidateVisual();
        }

        void CCharacteristicGraphPoint_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            InvalidateVisual();
            m_ctrlXMarker.InvalidateVisual();
        }

        /// <summary>
        /// Numbers are 1-based: three points receive 1, 2 and 3.
        /// </summary>
        private void renumberPoints()
        {
            for (int i = 0; i < points.Count; i++)
            {
                points[i].indexInCollection = i + 1;
            }
        }

        /// <summary>
        /// Reports only the marker and does not include the base class's logical children.
        /// </summary>
        protected override IEnumerator LogicalChildren
        {
            get 
            {
                CXMarker[] list = new CXMarker[] { m_ctrlXMarker };
                return list.GetEnumerator(); 
            }
        }

        /// <summary>
        /// Matches GetVisualChild: the marker is the only visual child, at index 0.
        /// </summary>
        protected override int VisualChildrenCount
        {
            get
            {
                return 1;
            }
        }

        protected override Visual GetVisualChild(int index)
        {
            if (index != 0)
                throw new ArgumentOutOfRangeException();
            return m_ctrlXMarker;
        }

        /// <summary>
        /// The marker gets the full available and final size, so it overlays the whole plot area.
        /// </summary>
        protected override Size MeasureOverride(Size availableSize)
        {
            m_ctrlXMarker.Measure(availableSize);

            return base.MeasureOverride(availableSize);
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            m_ctrlXMarker.Arrange(new Rect(finalSize));
            return base.ArrangeOverride(finalSize);
        }

        public ObservableCollection<CCharacteristicGraphPoint> points
        {
            get { return (ObservableCollection<CCharacteristicGraphPoint>)GetValue(pointsProperty); }
        }

        public int selectedPointIndex
        {
            get { return (int)GetValue(selectedPointIndexProperty); }
            set { SetValue(selectedPointIndexProperty, value); }
        }

        public bool isEditable
        {
            get { return (bool)GetValue(isEditableProperty); }
            set { SetValue(isEditableProperty, value); }
        }

        public bool isAddPointPossible
        {
            get { return (bool)GetValue(isAddPointPossibleProperty); }
            private set { SetValue(isAddPointPossiblePropertyKey, value); }
        }

        /// <summary>
        /// Hits past the right or bottom edge report no visual; any other point counts as this
        /// control, even where nothing is drawn, so clicks between points still reach the mouse
        /// handlers.
        /// </summary>
        protected override HitTestResult HitTestCore(PointHitTestParameters hitTestParameters)
        {
            if (hitTestParameters.HitPoint.Y > ActualHeight ||
                hitTestParameters.HitPoint.X > ActualWidth)
            {
                return new PointHitTestResult(null, hitTestParameters.HitPoint);
            }
            return new PointHitTestResult(this, hitTestParameters.HitPoint);
        }

        public double minXDist { get; set; }

        public double minYDist { get; set; }

        /// <summary>
        /// Defaults to None, the first enum member, so monotone checks are skipped unless a mode is
        /// set.
        /// </summary>
        public TMonotoneMode monotoneMode { get; set; }

        public int maxPoints { get; set; }

        public enum TMonotoneMode
        {
            None,
            Increasing,
            Decreasing
        }


        /// <summary>
        /// Returns a copy of the proposed point for slot a_nIndex, adjusted by a chain of rules:
        /// locks, absolute axis limits, spacing to the next and previous points, then monotone
        /// order. Each violated rule builds a new point and overwrites error, so the last violated
        /// rule's message wins, and a later rule can move a coordinate that an earlier one had
        /// clamped. Example: neighbours at x=1 and x=3, minXDist 0.5, precision 0.01, proposed
        /// x=2.8: 3-2.8-0.5=-0.3, so x becomes 3-0.5-0.01=2.49, and the previous-point check then
        /// passes (2.49-1.5=0.99).
        /// </summary>
        protected internal virtual CCharacteristicGraphPoint checkPoint(CCharacteristicGraphPoint a_newPoint, int a_nIndex)
        {
            // Cleared first, so a proposal that breaks no rule leaves an empty message on both
            // objects.
            a_newPoint.error = "";
            CCharacteristicGraphPoint checkedPoint = a_newPoint;
            // a is the next slot and b the previous one; at the first or last point one of them is
            // out of range and its checks are skipped.
            int a = a_nIndex + 1;
            int b = a_nIndex - 1;
            // Replacing the point instead of mutating it keeps the caller's object unchanged apart
            // from its error text, which the legend's check of the stored points reads.
            if (points[a_nIndex].isXLocked && points[a_nIndex].x != a_newPoint.x)//X locked point can only move in Y direction
                a_newPoint = new CCharacteristicGraphPoint(points[a_nIndex].x, a_newPoint.y, this);
            if (points[a_nIndex].isYLocked && points[a_nIndex].y != a_newPoint.y)//Y locked point can only move in X direction
                a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[a_nIndex].y, this);
            //points must be within absolute axe ranges
            if (a_newPoint.x < xAxeCore.absoluteMin)
            {
                // Each coordinate is clamped on its own; when both x and y are outside, the y
                // message set later replaces the x message.
                a_newPoint = new CCharacteristicGraphPoint(xAxeCore.absoluteMin, a_newPoint.y, this);
                a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strXTooSmall");
            }
            if (a_newPoint.y < yAxeCore.absoluteMin)
            {
                a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, yAxeCore.absoluteMin, this);
                a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strYTooSmall");
            }
            if (a_newPoint.x > xAxeCore.absoluteMax)
            {
                a_newPoint = new CCharacteristicGraphPoint(xAxeCore.absoluteMax, a_newPoint.y, this);
                a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strXTooLarge");
            }
            if (a_newPoint.y > yAxeCore.absoluteMax)
            {
                a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, yAxeCore.absoluteMax, this);
                a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strYTooLarge");
            }
            //Next point must be behind this point
            if (a < points.Count)
            {
                //check for delta x
                if (points[a].x - a_newPoint.x - minXDist < -0.00000000001)
                {
                    // The target adds one currentPrecition step to the minimum gap, so the point
                    // ends up strictly inside the allowed range.
                    a_newPoint = new CCharacteristicGraphPoint(points[a].x - minXDist - xAxeCore.currentPrecition, a_newPoint.y, this);
                    a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strXDistTooSmallNext");
                }
                //check for delta y
                if (Math.Abs(a_newPoint.y - points[a].y) - minYDist < -0.00000000001)
                {
                    // The point keeps its side of the neighbour and is pushed away from it.
                    // Example: next y=5, minYDist 1, proposed 5.4: |0.4|-1<0 and 5.4>5, so y
                    // becomes 6 plus one precision step.
                    if (a_newPoint.y > points[a].y)
                        a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[a].y + minYDist + yAxeCore.currentPrecition, this);
                    else
                        a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[a].y - minYDist - yAxeCore.currentPrecition, this);
                    a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strYDistTooSmallNext");
                }
            }
            //Last point must be before this point
            if (b >= 0)
            {
                // check for delta x
                if (a_newPoint.x - (points[b].x + minXDist) < -0.00000000001)
                {
                    // Mirror of the next-point rule: x becomes at least previous x + minXDist +
                    // one precision step.
                    a_newPoint = new CCharacteristicGraphPoint(points[b].x + minXDist + xAxeCore.currentPrecition, a_newPoint.y, this);
                    a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strXDistTooSmallLast");
                }
                //Check for delta y
                if (Math.Abs(a_newPoint.y - points[b].y) - minYDist < -0.00000000001)
                {
                    if (a_newPoint.y > points[b].y)
                        a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[b].y + minYDist + yAxeCore.currentPrecition, this);
                    else
                        a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[b].y - minYDist - yAxeCore.currentPrecition, this);
                    a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strYDistTooSmallLast");
                }
            }
            //Check for monotone and next point
            if (a < points.Count)
            {
                // The monotone checks run after the spacing checks, so on y they take precedence
                // over the spacing adjustments above.
                switch (monotoneMode)
                {
                    case TMonotoneMode.None:
                        break;
                    case TMonotoneMode.Increasing:
                        // Increasing needs y + minYDist <= next y. Example: next y=4, minYDist 1,
                        // proposed 3.5: 3.5+1-4=0.5>0, so y becomes 3 minus one precision step.
                        if (a_newPoint.y + minYDist - points[a].y > 0.00000000001)
                        {
                            a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[a].y - minYDist - yAxeCore.currentPrecition, this);
                            a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strNotMonotoneIncreasing");
                        }
                        break;
                    case TMonotoneMode.Decreasing:
                        // Decreasing needs y - minYDist >= next y; otherwise y is set just above
                        // next y + minYDist.
                        if (a_newPoint.y - minYDist - points[a].y < -0.00000000001)
                        {
                            a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[a].y + minYDist + yAxeCore.currentPrecition, this);
                            a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strNotMonotoneDecreasing");
                        }
                        break;
                }
            }
            //Check for monotone and last point
            if (b >= 0)
            {
                switch (monotoneMode)
                {
                    case TMonotoneMode.None:
                        break;
                    case TMonotoneMode.Increasing:
                        // Increasing needs y >= previous y + minYDist; otherwise y is raised to
                        // that bound plus one precision step.
                        if (a_newPoint.y - (points[b].y + minYDist) < -0.00000000001)
                        {
                            a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[b].y + minYDist + yAxeCore.currentPrecition, this);
                            a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strNotMonotoneIncreasing");
                        }
                        break;
                    case TMonotoneMode.Decreasing:
                        // Decreasing needs y <= previous y - minYDist; otherwise y is lowered to
                        // that bound minus one precision step.
                        if (a_newPoint.y - (points[b].y - minYDist) > 0.00000000001)
                        {
                            a_newPoint = new CCharacteristicGraphPoint(a_newPoint.x, points[b].y - minYDist - yAxeCore.currentPrecition, this);
                            a_newPoint.error = hostingGraphPanel.hostingDraveNiaWPF.rm.getString("strNotMonotoneDecreasing");
                        }
                        break;
                }
            }

            // The flags are copied from the stored point, so the returned point keeps its locks
            // whether or not a rule replaced it.
            a_newPoint.isXLocked = points[a_nIndex].isXLocked;
            a_newPoint.isYLocked = points[a_nIndex].isYLocked;
            // Copies the final message to the caller's object, which may differ from the returned
            // point.
            checkedPoint.error = a_newPoint.error;

            return a_newPoint;
        }

        /// <summary>
        /// Returns the new index, or -1 when isNewPointValid rejects the point. The point goes
        /// before the first point with a larger x, so a point whose x equals an existing one's goes
        /// after it. Example: xs 1, 3, 5 and a new x of 4 gives index 2.
        /// </summary>
        internal int insertNewPoint(CCharacteristicGraphPoint a_newPoint)
        {
            if (!isNewPointValid(a_newPoint))
                return -1;
            for (int i = 0; i < points.Count; i++)
            {
                if (a_newPoint.x < points[i].x)
                {
                    points.Insert(i, a_newPoint);
                    return i;
                }
            }
            points.Add(a_newPoint);
            return points.Count - 1;
        }

        /// <summary>
        /// a is the index the point would take, found as in insertNewPoint, and b is its
        /// predecessor. The point is rejected when it is closer than minXDist in x or minYDist in y
        /// to either neighbour, or when the point limit is reached.
        /// </summary>
        protected virtual bool isNewPointValid(CCharacteristicGraphPoint a_newPoint)
        {
            if (!isAddPointPossible)
                return false;
            int a = points.Count;
            for (int i = 0; i < points.Count; i++)
            {
                if (a_newPoint.x < points[i].x)
                {
                    a = i;
                    break;
                }
            }
            int b = a - 1;
            // With four points and a=3 the next neighbour is the last point, so its distance is
            // not checked and insertion next to the end point is allowed.
            if (a < points.Count - 1)//Am Endpunkt geht es kein Einfügen, verschieben tut es aber
            {
                if (Math.Abs(points[a].x - a_newPoint.x) < minXDist)
                    return false;
                if (Math.Abs(points[a].y - a_newPoint.y) < minYDist)
                    return false;
            }
            if (b >= 0)
            {
                if (Math.Abs(points[b].x - a_newPoint.x) < minXDist)
                    return false;
                if (Math.Abs(points[b].y - a_newPoint.y) < minYDist)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Only acts while the toolbar's select tool is checked. Focus is taken so the control
        /// receives keyboard input, and the mouse is captured so drag moves keep arriving outside
        /// the bounds until the button is released.
        /// </summary>
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonDown(e);
            Focus();
            if (hostingGraphPanel.hostingDraveNiaWPF.toolbar.isSelectChecked)
            {
                int i = getPointAtMousePos();
                if (i >= 0)
                    selectPoint(points[i]);
                else
                    selectPoint(null);
                CaptureMouse();
                Point p = getMousePos();

                // selectPoint has just run, so a negative index means no point was under the
                // cursor; the click is turned into an insertion only if it also lies on the line.
                if(isEditable && selectedPointIndex < 0 && isMouseOverLine())//no point selected yet
                {   //no point selected so might be new point, insert it
                    // Screen coordinates from getMousePos are converted to data values through the
                    // axis cores before insertion.
                    CCharacteristicGraphPoint newPoint = new CCharacteristicGraphPoint(
                        xAxeCore.convertScreenValueToValue(p.X, ActualWidth),
                        yAxeCore.convertScreenValueToValue(p.Y, ActualHeight), this);
                    {
                        i = insertNewPoint(newPoint);
                        if (i >= 0)
                            selectPoint(points[i]);
                        else
                            selectPoint(null);
                    }
                }
                // With nothing selected, the marker shows the clicked x instead of a point's x.
                if (selectedPointIndex < 0)
                {
                    m_ctrlXMarker.xMarkPos = xAxeCore.convertScreenValueToValue(p.X, ActualWidth);
                }
                checkXMarkPos();
            }
        }

        /// <summary>
        /// Clamps the cursor to the control's bounds, so a drag outside moves the point or marker
        /// only to the edge.
        /// </summary>
        private Point getMousePos()
        {
            Point p = Mouse.GetPosition(this);
            if (p.X < 0)
                p.X = 0;
            if (p.Y < 0)
                p.Y = 0;
            if (p.X > ActualWidth)
                p.X = ActualWidth;
            if (p.Y > ActualHeight)
                p.Y = ActualHeight;
            return p;
        }

        /// <summary>
        /// Tests only the first segment whose screen x range contains the cursor. The line's y is
        /// computed at the cursor's x, and the cursor counts as on the line within 3 pixels.
        /// Example: segment from (0,100) to (100,0), cursor at (50,52): slope -1 gives 50, and
        /// |50-52|=2 is less than 3.
        /// </summary>
        private bool isMouseOverLine()
        {

            Point p = getMousePos();
            for (int i = 0; i < points.Count - 1; i++)
            {

                Point p1 = getScreenPointFromCharacteristicPoint(points[i]);
                Point p2 = getScreenPointFromCharacteristicPoint(points[i + 1]);

                if (p.X >= p1.X && p.X <= p2.X)
                {
                    double steigung = (p2.Y - p1.Y) / (p2.X - p1.X);
                    double b = p1.Y + steigung * (p.X - p1.X);
                    if (Math.Abs(b - p.Y) < 3)
                        return true;
                    return false;
                }
               
            }
            return false;
        }

        /// <summary>
        /// Ends the capture taken in OnMouseLeftButtonDown.
        /// </summary>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            base.OnMouseLeftButtonUp(e);
            ReleaseMouseCapture();
        }

        /// <summary>
        /// When editable, the cursor shows what a click would do: ScrollAll over an existing point,
        /// Hand where a valid point can be inserted on the line, and Arrow elsewhere. While the
        /// left button is held, the selected point follows the mouse, or, when no point is selected
        /// or editing is off, only the marker does.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (hostingGraphPanel.hostingDraveNiaWPF.toolbar.isSelectChecked)
            {
                if (isEditable)
                {
                    int i = getPointAtMousePos();
                    if (i < 0)
                    {//no point mouse is over

                        Point p = getMousePos();
                        CCharacteristicGraphPoint newPoint = new CCharacteristicGraphPoint(
                               xAxeCore.convertScreenValueToValue(p.X, ActualWidth),
                               yAxeCore.convertScreenValueToValue(p.Y, ActualHeight), this);
                        if (isMouseOverLine() && isNewPointValid(newPoint))
                            Cursor = System.Windows.Input.Cursors.Hand;
                        else
                            Cursor = System.Windows.Input.Cursors.Arrow;
                    }
                    else//point on this position
                        Cursor = System.Windows.Input.Cursors.ScrollAll;
                }
                if (e.LeftButton == MouseButtonState.Pressed)// move point while dragging
                {
                    Point p1 = getMousePos();
                    if (isEditable && selectedPointIndex >= 0)
                    {
                        CCharacteristicGraphPoint newPoint = new CCharacteristicGraphPoint(
                        xAxeCore.convertScreenValueToValue(p1.X, ActualWidth),
                        yAxeCore.convertScreenValueToValue(p1.Y, ActualHeight), this);

                        // The proposal is clamped against the current neighbours before it
                        // replaces the stored point.
                        newPoint = checkPoint(newPoint, selectedPointIndex);
                        // The assignment raises Replace, which moves the PropertyChanged
                        // subscription and redraws; the index stays the same, so the selection
                        // holds.
                        points[selectedPointIndex] = newPoint;
                        m_ctrlXMarker.xMarkPos = newPoint.x;
                    }
                    else
                    {

                        m_ctrlXMarker.xMarkPos = xAxeCore.convertScreenValueToValue(p1.X, ActualWidth);
                    }
                    checkXMarkPos();
                }
            }
            else
                ClearValue(FrameworkElement.CursorProperty);
        }

        /// <summary>
        /// Uses the raw, unclamped cursor position and a 6-by-6 box centred on each point; when
        /// boxes overlap, the earliest point in the collection wins.
        /// </summary>
        private int getPointAtMousePos()
        {
            int index = -1;
            Point p = Mouse.GetPosition(this);
            int i = 0;
            foreach (CCharacteristicGraphPoint point in points)
            {
                Point p1 = getScreenPointFromCharacteristicPoint(point);
                Rect rect = new Rect(p1.X - 3, p1.Y - 3, 6, 6);
                if (rect.Contains(p))
                {
                    index = i;
                    break;
                }
                i++;
            }
            return index;
        }

        /// <summary>
        /// Flips the label to the left of the marker when it would overflow the right edge.
        /// Example: width 400, marker at screen x 350, label 80 wide: 430 &gt; 400, so the label
        /// goes left.
        /// </summary>
        private void checkXMarkPos()
        {
            double curXPos = xAxeCore.convertValueToScreenValue(m_ctrlXMarker.xMarkPos, ActualWidth);
            m_ctrlXMarker.xMarkLeft = m_ctrlXMarker.getXMarkTextSize(ActualWidth).Width + curXPos > ActualWidth;
                
            m_ctrlXMarker.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// The line is clipped to the render size, while the points get a wider clip so squares on
        /// the border are not cut off. The line is gray when not editable, and all pens, geometries
        /// and images are frozen before drawing.
        /// </summary>
        protected override void OnRender(DrawingContext a_drawingContext)
        {
            a_drawingContext.PushClip(new RectangleGeometry(new Rect(RenderSize)));
            Pen pen;
            if (isEditable)
                pen = new Pen(foreground, 1);
            else
                pen = new Pen(SystemColors.GrayTextBrush, 1);
            pen.DashStyle = getDashStyleForTDashStyle(dashStyle);
            pen.Freeze();
            PathGeometry pathGeometry = new PathGeometry();
            PathFigure pathFigure = null;
            // The first point starts the figure and each later one adds a segment, in collection
            // order.
            foreach (CCharacteristicGraphPoint point in points)
            {
                if (pathFigure == null)
                {
                    pathFigure = new PathFigure();
                    pathFigure.StartPoint = getScreenPointFromCharacteristicPoint(point);
                }
                else
                {
                    Point p1 = getScreenPointFromCharacteristicPoint(point);
                    pathFigure.Segments.Add(new LineSegment(p1, true) { IsSmoothJoin = true });
                }
            }
            if (pathFigure != null)//ist nur drin, wenn es einen oder mehr Punkte gibt
                pathGeometry.Figures.Add(pathFigure);
            pathGeometry.Freeze();
            a_drawingContext.DrawGeometry(null, pen, pathGeometry);
            a_drawingContext.Pop();
            // The clip starts 4 units (POINT_SIZE*2/3) before the top-left corner, so half of an
            // 8-unit selected square at the edge stays visible.
            a_drawingContext.PushClip(new RectangleGeometry(new Rect(-POINT_SIZE * 2 / 3, -POINT_SIZE * 2 / 3, 
                                                             ActualWidth + POINT_SIZE + 2, ActualHeight + POINT_SIZE + 2)));
            DrawingImage drawPointImage = makeDrawPointImage();
            drawPointImage.Freeze();
            DrawingImage selectedDrawPointImage = makeSelectedDrawPointImage();
            selectedDrawPointImage.Freeze();
            int i = 0;
            foreach (CCharacteristicGraphPoint point in points)
            {
                Point p1 = getScreenPointFromCharacteristicPoint(point);
                // Each image is centred on its point by subtracting half its width and height.
                if (i == selectedPointIndex)
                    a_drawingContext.DrawImage(selectedDrawPointImage,
                        new Rect(p1.X - selectedDrawPointImage.Width / 2, p1.Y - selectedDrawPointImage.Height / 2,
                            selectedDrawPointImage.Width, selectedDrawPointImage.Height));
                else
                    a_drawingContext.DrawImage(drawPointImage,
                        new Rect(p1.X - drawPointImage.Width / 2, p1.Y - drawPointImage.Height / 2,
                            drawPointImage.Width, drawPointImage.Height));
                i++;
            }
            a_drawingContext.Pop();
        }

        /// <summary>
        /// Square of side POINT_SIZE*4/3 (8), centred on the origin, filled with the highlight
        /// colour and outlined in the foreground colour.
        /// </summary>
        private DrawingImage makeSelectedDrawPointImage()
        {
            GeometryDrawing geometryDrawing = new GeometryDrawing(
                            SystemColors.HighlightBrush,
                                new Pen(foreground, 2),
                                    new RectangleGeometry(new Rect(-POINT_SIZE * 2 / 3, -POINT_SIZE * 2 / 3, POINT_SIZE * 4 / 3, POINT_SIZE * 4 / 3)));

            return new DrawingImage(geometryDrawing);
        }

        /// <summary>
        /// Square of side POINT_SIZE (6) with no outline, filled with the foreground colour when
        /// editable and gray otherwise.
        /// </summary>
        private DrawingImage makeDrawPointImage()
        {
            GeometryDrawing geometryDrawing = new GeometryDrawing(
                            isEditable ? foreground : SystemColors.GrayTextBrush,
                                null,
                                    new RectangleGeometry(new Rect(-POINT_SIZE * 0.5, -POINT_SIZE * 0.5, POINT_SIZE, POINT_SIZE)));

            return new DrawingImage(geometryDrawing);
        }

        /// <summary>
        /// Maps data values to pixels through the axis cores using the current actual size.
        /// </summary>
        private Point getScreenPointFromCharacteristicPoint(CCharacteristicGraphPoint a_Point)
        {
            return new Point(xAxeCore.convertValueToScreenValue(a_Point.x, ActualWidth),
                yAxeCore.convertValueToScreenValue(a_Point.y, ActualHeight));
        }

        /// <summary>
        /// Linearly interpolates every segment whose x range includes a_fX, so an x at a joint
        /// yields two equal values, and fewer than two points yield an empty list. Segments
        /// narrower than currentPrecition are skipped. Example: segment (0,0) to (2,4) at x=1 gives
        /// 2.
        /// </summary>
        public override IList<double> getYs(double a_fX)
        {
            List<double> list = new List<double>();
            for (int i = 0; i < points.Count - 1; i++)
            {
                double x1 = points[i].x;
                double x2 = points[i + 1].x;
                double y1 = points[i].y;
                double y2 = points[i + 1].y;
                // The ends are swapped so x1 <= x2 and the range test works for a descending
                // segment.
                if (x2 < x1)
                {
                    double aux = x1;
                    x1 = x2;
                    x2 = aux;
                    aux = y1;
                    y1 = y2;
                    y2 = aux;
                }
                if (Math.Abs(x1 - x2) >= xAxeCore.currentPrecition)
                    if (x1 <= a_fX && x2 >= a_fX)
                    {
                        double steigung = (y2 - y1) / (x2 - x1);
                        double y = y1 + steigung * (a_fX - x1);
                        list.Add(y);
                    }
            }
            return list;
        }

        #region IValueTableGraph Members

        public int pointCount
        {
            get { return points.Count; }
        }

        #endregion

        #region IAxeBound Members

        IAxeCore IAxeBound.xAxeCore
        {
            get
            {
                return xAxeCore;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        IAxeCore IAxeBound.yAxeCore
        {
            get
            {
                return yAxeCore;
            }
            set
            {
                throw new NotImplementedException();
            }
        }

        /// <summary>
        /// Returns the stored point object itself, not a copy; an out-of-range index throws from
        /// the collection's indexer.
        /// </summary>
        public IValueTablePoint getPoint(int a_nIndex)
        {
            return points[a_nIndex];
        }

        #endregion

    }

}
