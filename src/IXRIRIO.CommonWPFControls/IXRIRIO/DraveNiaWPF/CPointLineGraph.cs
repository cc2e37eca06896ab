/*
 * Draws a data series as connected line segments with optional point markers. It keeps three
 * styling dependency properties in two-way sync with a CPointLineGraphMetaData object. Data comes
 * from an IDataCore whose dataUpdatedEvent is subscribed whenever the core changes, so data
 * updates lead to a redraw. OnRender asks the core for the points of the visible axis region,
 * converts them to screen coordinates and starts a separate figure wherever a point is not
 * visible. It then stamps an 8×8 marker on each visible point inside the render area. Two
 * reentrancy flags stop the metadata handler and the dependency-property handler from echoing each
 * other's updates.
 */
using IXRIRIO.CommonWPFControls;
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace IXRIRIO.DraveNiaWPF
{
    /// <summary>
    /// This graph implements
    /// * drawing a graph defined by a set of points
    ///   there need not be a point defined for every argument
    ///   holes inside the graph are drawn as holes
    /// * Drawing of points is optional
    /// * If a point is not visible then the lines towards are not drawn
    ///   and the next line ends in the actually visible point
    /// </summary>
    public class CPointLineGraph : CLineGraph, IValueTableGraph, IGraphMetaData, IAxeBound
    {
        /// <summary>
        /// Holds the point style, the point colour (as a string) and the connect style mirrored by
        /// the dependency properties below. It may be null, and then syncing stops in both
        /// directions.
        /// </summary>
        private CPointLineGraphMetaData m_PLGMetaData;

        public CPointLineGraphMetaData pointLineGraphMetaData
        {
            get { return m_PLGMetaData; }
            set
            {
                // Detaching first keeps the replaced metadata from still pushing its changes into
                // this graph.
                if (m_PLGMetaData != null)
                {
                    m_PLGMetaData.PropertyChanged -= pointLineGraphMetaDataPropertyChanged;
                }
                m_PLGMetaData = value;
                // Copies the new metadata's values into the dependency properties and subscribes
                // to it. A null value skips both steps.
                initPointLineGraphDepPropertyBindings();
            }
        }

        /// <summary>
        /// Set while metadata values are being copied into dependency properties, so
        /// pointLlineGraphDepPropertyChanged does not write them straight back.
        /// </summary>
        private bool m_bInPointLineGraphValueChanged;
        /// <summary>
        /// Set while a dependency-property change is being written into the metadata, so
        /// pointLineGraphMetaDataPropertyChanged ignores any PropertyChanged that this write
        /// raises.
        /// </summary>
        private bool m_bInPointLineGraphDepPropertyValueChanged;

        /// <summary>
        /// ctor, initializes the dependency properties
        /// </summary>
        static CPointLineGraph()
        {
            // AffectsRender makes a new core redraw the graph, and dataCoreChanged moves the
            // data-update subscription to it.
            dataCoreProperty = DependencyProperty.Register("dataCore"
                    , typeof(IDataCore)
                    , typeof(CPointLineGraph)
                    , new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender, dataCoreChanged));

            // The three styling properties share one callback that writes changes back into the
            // metadata. Their defaults last only until initPointLineGraphDepPropertyBindings
            // overwrites them from the metadata.
            drawPointStyleProperty = DependencyProperty.Register("drawPointStyle"
                    , typeof(TDrawPointStyles)
                    , typeof(CPointLineGraph)
                    , new FrameworkPropertyMetadata(TDrawPointStyles.none, FrameworkPropertyMetadataOptions.AffectsRender, pointLlineGraphDepPropertyChanged));

            drawPointColorProperty = DependencyProperty.Register("drawPointColor"
                    , typeof(Color)
                    , typeof(CPointLineGraph)
                    , new FrameworkPropertyMetadata(Colors.Black, FrameworkPropertyMetadataOptions.AffectsRender, pointLlineGraphDepPropertyChanged));

            lineConnectStyleProperty = DependencyProperty.Register("lineConnectStyle"
                    , typeof(TLineConnectStyle)
                    , typeof(CPointLineGraph)
                    , new FrameworkPropertyMetadata(TLineConnectStyle.Direct, FrameworkPropertyMetadataOptions.AffectsRender, pointLlineGraphDepPropertyChanged));
        }

        /// <summary>
        /// ctor, makes it look pretty here
        /// </summary>
        public CPointLineGraph()
        {
            legendItemType = typeof(CPointLineGraphLegendItem);
            // Assigning through the property runs dataCoreChanged, so this default core is already
            // subscribed for data updates.
            dataCore = new CSimpleDataCore();
            // Setting the field directly skips the detach step, which has nothing to detach here.
            // The next call copies the metadata's defaults into the dependency properties and
            // subscribes.
            m_PLGMetaData = new CPointLineGraphMetaData();
            initPointLineGraphDepPropertyBindings();
        }

        private void initPointLineGraphDepPropertyBindings()
        {
            if (pointLineGraphMetaData == null)
            {
                return;
            }
            // The flag brackets the three SetValue calls, so their change callbacks return early
            // instead of writing the same values back into the metadata.
            m_bInPointLineGraphValueChanged = true;
            SetValue(drawPointStyleProperty, m_PLGMetaData.drawPointStyle);
            // The metadata stores the point colour as a string, and CColorHelper converts it to a
            // Color.
            SetValue(drawPointColorProperty, CColorHelper.colorFromString(m_PLGMetaData.drawPointColor));
            SetValue(lineConnectStyleProperty, m_PLGMetaData.lineConnectStyle);
            m_bInPointLineGraphValueChanged = false;

            // Subscribing only after the copy means the initial values never arrive through the
            // handler.
            m_PLGMetaData.PropertyChanged += pointLineGraphMetaDataPropertyChanged;
        }

        private void pointLineGraphMetaDataPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Ignores the echo of a change this graph has just written into the metadata from one
            // of its dependency properties.
            if (m_bInPointLineGraphDepPropertyValueChanged)
            {
                return;
            }

            m_bInPointLineGraphValueChanged = true;
            // Only the three mirrored property names are handled; other metadata changes leave the
            // graph untouched.
            switch (e.PropertyName)
            {
                case "drawPointStyle":
                    SetValue(drawPointStyleProperty, m_PLGMetaData.drawPointStyle);
                    break;
                case "drawPointColor":
                    SetValue(drawPointColorProperty, CColorHelper.colorFromString(m_PLGMetaData.drawPointColor));
                    break;
                case "lineConnectStyle":
                    SetValue(lineConnectStyleProperty, m_PLGMetaData.lineConnectStyle);
                    break;
            }
            m_bInPointLineGraphValueChanged = false;
        }

        private static void pointLlineGraphDepPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CPointLineGraph cPointLineGraph = (CPointLineGraph)d;

            // Returns early for changes made by the metadata sync itself and when no metadata is
            // attached, so the two sides never loop. Example: metadata drawPointStyle changes, the
            // handler sets the dependency property with the flag set, and this callback returns
            // without touching the metadata.
            if (cPointLineGraph.m_bInPointLineGraphValueChanged || cPointLineGraph.m_PLGMetaData == null)
            {
                return;
            }
            cPointLineGraph.m_bInPointLineGraphDepPropertyValueChanged = true;
            // Dispatches on the registered property name, which in each case equals the metadata
            // property it updates.
            switch (e.Property.Name)
            {
                case "drawPointStyle":
                    cPointLineGraph.m_PLGMetaData.drawPointStyle = (TDrawPointStyles)e.NewValue;
                    break;
                case "drawPointColor":
                    // Turns the Color back into the metadata's string form.
                    cPointLineGraph.m_PLGMetaData.drawPointColor = CColorHelper.getStringFromColor((Color)e.NewValue);
                    break;
                case "lineConnectStyle":
                    cPointLineGraph.m_PLGMetaData.lineConnectStyle = (TLineConnectStyle)e.NewValue;
                    break;
            }
            cPointLineGraph.m_bInPointLineGraphDepPropertyValueChanged = false;
        }

        private static void dataCoreChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CPointLineGraph pointLineGraph = (CPointLineGraph)d;
            // Both values are cast to IDataCore, and either may be null.
            pointLineGraph.onDataCoreChanged((IDataCore)e.OldValue, (IDataCore)e.NewValue);
        }

        /// <summary>
        /// two way binding for dataCore
        /// </summary>
        public static readonly DependencyProperty dataCoreProperty;

        /// <summary>
        /// two way binding for drawPointStyle
        /// </summary>
        public static readonly DependencyProperty drawPointStyleProperty;

        /// <summary>
        /// two way binding for drawpoint color
        /// </summary>
        public static readonly DependencyProperty drawPointColorProperty;

        /// <summary>
        /// two way binding for lineConnectStyle
        /// </summary>
        public static readonly DependencyProperty lineConnectStyleProperty;

        /// <summary>
        /// if an external components registers here we get informed whenever the data changes.
        /// </summary>
        /// <param name="a_oldValue"></param>
        /// <param name="a_newValue"></param>
        private void onDataCoreChanged(IDataCore a_oldValue, IDataCore a_newValue)
        {
            // Only the current core stays subscribed, so updates from a replaced core no longer
            // redraw this graph. A null core leaves no subscription at all.
            if (a_oldValue != null)
            {
                a_oldValue.dataUpdatedEvent -= onDataUpdatedEvent;
            }
            if (a_newValue != null)
            {
                a_newValue.dataUpdatedEvent += onDataUpdatedEvent;
            }
        }

        private void onDataUpdatedEvent(object sender, EventArgs e)
        {
            // Every data update of the current core invalidates the rendering.
            invalidateRender();
        }

        /// <summary>
        /// informs the embedded data storage object that its data has changed
        /// </summary>
        public void dataUpdated()
        {
            // Forwards to the core. The redraw then follows through the dataUpdatedEvent
            // subscription made in onDataCoreChanged, if the core raises that event.
            dataCore.dataUpdated();
        }

        /// <summary>
        /// embedded data storage object
        /// </summary>
        public IDataCore dataCore
        {
            get
            {
                return (IDataCore)GetValue(dataCoreProperty);
            }
            set
            {
                SetValue(dataCoreProperty, value);
            }
        }

        /// <summary>
        /// draw point style
        /// </summary>
        public TDrawPointStyles drawPointStyle
        {
            get
            {
                return (TDrawPointStyles)GetValue(drawPointStyleProperty);
            }
            set
            {
                SetValue(drawPointStyleProperty, value);
            }
        }

        /// <summary>
        /// draw point color
        /// </summary>
        public Color drawPointColor
        {
            get
            {
                return (Color)GetValue(drawPointColorProperty);
            }
            set
            {
                SetValue(drawPointColorProperty, value);
            }
        }

        /// <summary>
        /// how the points are connected by lines
        /// </summary>
        public TLineConnectStyle lineConnectStyle
        {
            get
            {
                return (TLineConnectStyle)GetValue(lineConnectStyleProperty);
            }
            set
            {
                SetValue(lineConnectStyleProperty, value);
            }
        }

        /// <summary>
        /// the workhorse. Do all the work here
        /// </summary>
        /// <param name="a_drawingContext"></param>
        protected override void OnRender(DrawingContext a_drawingContext)
        {
            // Without a core nothing is drawn, and no clip is pushed.
            if (dataCore == null)
            {
                return;
            }
            renderingOccured();

            // Lines are clipped to the control's own area, so segments reaching points outside the
            // visible axis range are cut at the edge.
            a_drawingContext.PushClip(new RectangleGeometry(new Rect(RenderSize)));

            // A one-pixel pen with the foreground brush and the graph's dash style, frozen so it
            // stays read-only for the rest of the render.
            Pen foregroundPen = new Pen(foreground, 1.0);
            foregroundPen.DashStyle = getDashStyleForTDashStyle(dashStyle);
            foregroundPen.Freeze();

            PathGeometry graphGeometry = new PathGeometry();

            #region Create curves
            PathFigure pathFigure = null;
            // Read once into a local, so the whole pass uses one connect style without a
            // dependency-property lookup per point.
            TLineConnectStyle tlcs = lineConnectStyle;
            // The core stays locked while its points are queried and walked and also during the
            // marker pass below. Anything else that locks the core waits until rendering ends.
            lock (dataCore)
            {
                // The data-space rectangle of the current axis ranges. Together with the pixel
                // size and isPreview, it tells the core which region this view shows.
                TRectangle tRect = new TRectangle(
                          xAxeCore.currentMin
                        , yAxeCore.currentMin
                        , xAxeCore.currentRange
                        , yAxeCore.currentRange);
                TSize tSize = new TSize(RenderSize.Width, RenderSize.Height);
                IEnumerable<TGraphPoint> graphPoints = dataCore.getPointsForRegion(tRect, tSize, isPreview);
                List<Point> myPoints = new List<Point>();
                Point p_startPoint = new Point();
                // Visible points extend the current figure, while an invisible point closes it and
                // leaves a hole. Example: visible A, B, invisible C, visible D, E gives two
                // figures, A–B and D–E, with no line through C.
                foreach (var graphPoint in graphPoints)
                {
                    if (graphPoint.isVisible)
                    {
                        // either start a new line or add a point and dot if needed.
                        if (pathFigure == null)
                        {
                            pathFigure = new PathFigure();
                            // p_startPoint tracks the previous visible point in screen
                            // coordinates, and the connect-style corners below are built from it.
                            p_startPoint = getPointFromGraphPoint(graphPoint);
                            pathFigure.StartPoint = p_startPoint;
                            // myPoints collects each visible point once, for the markers drawn
                            // after the lines.
                            myPoints.Add(pathFigure.StartPoint);
                        }
                        else
                        {
                            Point newPoint = getPointFromGraphPoint(graphPoint);
                            // Direct adds nothing here and falls through to the direct segment
                            // below. For XBeforeY from (10,50) to (30,20) the corner is (30,50):
                            // horizontal first, then vertical. YBeforeX uses (10,20) instead:
                            // vertical first, then horizontal.
                            switch (tlcs)
                            {
                                case TLineConnectStyle.Direct:
                                    {
                                        break;
                                    }
                                case TLineConnectStyle.XBeforeY:
                                    {
                                        pathFigure.Segments.Add(new LineSegment(new Point(newPoint.X, p_startPoint.Y), true) { IsSmoothJoin = true });
                                        break;
                                    }
                                case TLineConnectStyle.YBeforeX:
                                    {
                                        pathFigure.Segments.Add(new LineSegment(new Point(p_startPoint.X, newPoint.Y), true) { IsSmoothJoin = true });
                                        break;
                                    }
                            }
                            // Every connect style ends with a segment to the new point, so after a
                            // corner this is the second leg.
                            pathFigure.Segments.Add(new LineSegment(newPoint, true) { IsSmoothJoin = true });
                            myPoints.Add(newPoint);
                            p_startPoint = newPoint;
                        }
                    }
                    else if (pathFigure != null)
                    {
                        graphGeometry.Figures.Add(pathFigure);
                        pathFigure = null;
                    }
                }
                // Closes the last figure when the data ends on a visible point.
                if (pathFigure != null)
                {
                    graphGeometry.Figures.Add(pathFigure);
                }
                // A lone visible point between two holes yields a figure without segments, so only
                // its marker appears.
                graphGeometry.Freeze();
                a_drawingContext.DrawGeometry(null, foregroundPen, graphGeometry);
                #endregion // Create curves
                // Pops the line clip; each Push in this method is paired with exactly one Pop.
                a_drawingContext.Pop();

                #region Create Draw Points
                // The marker clip extends 4 pixels, half a marker, past each edge, so a marker
                // centred on a border point is drawn whole. Example: a point at x = 0 gets a
                // marker from −4 to 4, and the clip also starts at −4.
                a_drawingContext.PushClip(new RectangleGeometry(new Rect(-4.0, -4.0, ActualWidth + 8.0, ActualHeight + 8.0)));
                if (drawPointStyle != TDrawPointStyles.none)
                {
                    // One image is built per render and reused for every point.
                    DrawingImage drawingImage = makeDrawPointImage(drawPointStyle, drawPointColor);
                    drawingImage.Freeze();
                    Rect graphRect = new Rect(RenderSize);
                    foreach (Point p in myPoints)
                    {
                        // Markers are drawn only for points inside the render area. Points outside
                        // it still took part in the lines but get no marker.
                        if (graphRect.Contains(p))
                        {
                            // Centres the 8×8 image on the point; each marker shape spans −4 to 4
                            // around its own origin.
                            a_drawingContext.DrawImage(drawingImage, new Rect(p.X - 4.0, p.Y - 4.0, 8.0, 8.0));
                        }
                    }
                }
                #endregion // Create Draw Points
                // Pops the marker clip while the core is still locked.
                a_drawingContext.Pop();
            }
        }

        /// <summary>
        /// create an image that contains the shape of the given style
        /// </summary>
        /// <param name="a_drawPointStyle"></param>
        /// <param name="a_Color"></param>
        /// <returns></returns>
        internal static DrawingImage makeDrawPointImage(TDrawPointStyles a_drawPointStyle, Color a_Color)
        {
            // Maps each style to its shape builder. none yields null, which OnRender never asks
            // for because it checks for none first, and any value not listed throws
            // ArgumentException.
            switch (a_drawPointStyle)
            {
                case TDrawPointStyles.circleLarge:
                    {
                        return makeDrawPointCircle(false, a_Color);
                    }
                case TDrawPointStyles.circleLargeFilled:
                    {
                        return makeDrawPointCircle(true, a_Color);
                    }
                case TDrawPointStyles.cross:
                    {
                        return makeDrawPointCross(a_Color);
                    }
                case TDrawPointStyles.squareLarge:
                    {
                        return makeDrawPointSquare(false, a_Color);
                    }
                case TDrawPointStyles.squareLargeFilled:
                    {
                        return makeDrawPointSquare(true, a_Color);
                    }
                case TDrawPointStyles.triangleLarge:
                    {
                        return makeDrawPointTriangle(false, a_Color);
                    }
                case TDrawPointStyles.triangleLargeFilled:
                    {
                        return makeDrawPointTriangle(true, a_Color);
                    }
                case TDrawPointStyles.doubleTriangleLarge:
                    {
                        return makeDrawPointDoubleTriangle(false, a_Color);
                    }
                case TDrawPointStyles.doubleTriangleLargeFilled:
                    {
                        return makeDrawPointDoubleTriangle(true, a_Color);
                    }
                case TDrawPointStyles.none:
                    {
                        return null;
                    }
                default:
                    throw new ArgumentException();
            }
        }

        private static DrawingImage makeDrawPointDoubleTriangle(bool a_bFilled, Color a_Color)
        {
            PathGeometry pathGeometry = new PathGeometry();
            PathFigure pathFigure = new PathFigure();
            // The closed path crosses itself: two diagonals plus the top and bottom edges form two
            // triangles that meet tip to tip at the centre.
            pathFigure.StartPoint = new Point(-4.0, -4.0);
            pathFigure.IsClosed = true;
            pathFigure.IsFilled = a_bFilled;
            // Edges are stroked only for the outline variant; the filled variant is drawn with a
            // brush and no pen.
            pathFigure.Segments.Add(new LineSegment(new Point(4.0, 4.0), !a_bFilled));
            pathFigure.Segments.Add(new LineSegment(new Point(-4.0, 4.0), !a_bFilled));
            pathFigure.Segments.Add(new LineSegment(new Point(4.0, -4.0), !a_bFilled));
            pathGeometry.Figures.Add(pathFigure);
            GeometryDrawing geometryDrawing;
            if (a_bFilled)
            {
                geometryDrawing = new GeometryDrawing(createDrawPointBrush(a_Color), null, pathGeometry);
            }
            else
            {
                geometryDrawing = new GeometryDrawing(null, createDrawPointPen(a_Color), pathGeometry);
            }
            return new DrawingImage(geometryDrawing);
        }

        private static DrawingImage makeDrawPointTriangle(bool a_bFilled, Color a_Color)
        {
            PathGeometry pathGeometry = new PathGeometry();
            PathFigure pathFigure = new PathFigure();
            // The apex sits at the top centre and the base runs along the bottom, since screen y
            // grows downward.
            pathFigure.StartPoint = new Point(0.0, -4.0);
            pathFigure.IsClosed = true;
            pathFigure.IsFilled = a_bFilled;
            pathFigure.Segments.Add(new LineSegment(new Point(4.0, 4.0), !a_bFilled));
            pathFigure.Segments.Add(new LineSegment(new Point(-4.0, 4.0), !a_bFilled));
            pathGeometry.Figures.Add(pathFigure);
            GeometryDrawing geometryDrawing;
            if (a_bFilled)
            {
                geometryDrawing = new GeometryDrawing(createDrawPointBrush(a_Color), null, pathGeometry);
            }
            else
            {
                geometryDrawing = new GeometryDrawing(null, createDrawPointPen(a_Color), pathGeometry);
            }
            return new DrawingImage(geometryDrawing);
        }

        private static DrawingImage makeDrawPointSquare(bool a_bFilled, Color a_Color)
        {
            GeometryDrawing geometryDrawing;
            if (a_bFilled)
            {
                geometryDrawing = new GeometryDrawing(createDrawPointBrush(a_Color), null, new RectangleGeometry(new Rect(-4.0, -4.0, 8.0, 8.0)));
            }
            else
            {
                geometryDrawing = new GeometryDrawing(null, createDrawPointPen(a_Color), new RectangleGeometry(new Rect(-4.0, -4.0, 8.0, 8.0)));
            }
            return new DrawingImage(geometryDrawing);
        }

        private static Pen createDrawPointPen(Color a_Color)
        {
            // Outline shapes use a one-pixel pen in the marker colour.
            return new Pen(createDrawPointBrush(a_Color), 1.0);
        }

        private static Brush createDrawPointBrush(Color a_Color)
        {
            // Left unfrozen here; when OnRender freezes the DrawingImage, the brush inside is
            // frozen with it.
            SolidColorBrush solidColorBrush = new SolidColorBrush(a_Color);
            return solidColorBrush;
        }

        private static DrawingImage makeDrawPointCross(Color a_Color)
        {
            // The cross is two separate figures, one per diagonal, so it is stroked as two lines
            // and never filled.
            PathGeometry pathGeometry = new PathGeometry();
            PathFigure pathFigure = new PathFigure();
            pathFigure.StartPoint = new Point(-4.0, -4.0);
            pathFigure.Segments.Add(new LineSegment(new Point(4.0, 4.0), true));
            pathGeometry.Figures.Add(pathFigure);
            pathFigure = new PathFigure();
            pathFigure.StartPoint = new Point(-4.0, 4.0);
            pathFigure.Segments.Add(new LineSegment(new Point(4.0, -4.0), true));
            pathGeometry.Figures.Add(pathFigure);
            GeometryDrawing geometryDrawing = new GeometryDrawing(null, createDrawPointPen(a_Color), pathGeometry);
            return new DrawingImage(geometryDrawing);
        }

        private static DrawingImage makeDrawPointCircle(bool a_bFilled, Color a_Color)
        {
            GeometryDrawing geometryDrawing;
            if (a_bFilled)
            {
                geometryDrawing = new GeometryDrawing(createDrawPointBrush(a_Color), null, new EllipseGeometry(new Rect(-4.0, -4.0, 8.0, 8.0)));
            }
            else
            {
                geometryDrawing = new GeometryDrawing(null, createDrawPointPen(a_Color), new EllipseGeometry(new Rect(-4.0, -4.0, 8.0, 8.0)));
            }
            return new DrawingImage(geometryDrawing);
        }

        private Point getPointFromGraphPoint(TGraphPoint a_graphPoint)
        {
            // Each axis core maps a data value to a pixel position along the control's actual
            // width or height.
            return new Point(
                  xAxeCore.convertValueToScreenValue(a_graphPoint.x, ActualWidth)
                , yAxeCore.convertValueToScreenValue(a_graphPoint.y, ActualHeight));
        }

        /// <summary>
        /// This function is needed to be able to calc. the currentMin and current Max value for the
        /// y-axis without asking the axe core again.
        /// This statement is only valid for point line graphs.
        /// </summary>
        /// <param name="a_fX"></param>
        public override IList<double> getYs(double a_fX)
        {
            // This uses lineConnectStyle, which the two-way sync keeps equal to the connect style
            // in the metadata.
            return dataCore.getYs(a_fX, lineConnectStyle);
        }

        #region IValueTableGraph Members

        /// <summary>
        /// how many points are there - efficient way to get the number of points
        /// </summary>
        public int pointCount
        {
            // Reads the core's graphPoints collection directly, independent of the region the last
            // render requested.
            get { return dataCore.graphPoints.Count; }
        }

        /// <summary>
        /// get a point
        /// </summary>
        /// <param name="a_nIndex"></param>
        /// <returns></returns>
        public IValueTablePoint getPoint(int a_nIndex)
        {
            // The index goes straight to the core's collection, so valid indexes run from 0 to
            // pointCount − 1.
            return dataCore.graphPoints[a_nIndex];
        }

        #endregion // IValueTableGraph Members

        #region IAxeBound Members

        /// <summary>
        /// The explicit interface members expose the inherited axis cores that OnRender and
        /// getPointFromGraphPoint use for coordinate conversion.
        /// </summary>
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
        #endregion // IAxeBound Members
    }
}
