/*
 * Draws a graph of points taken from a data core, joins them with line paths and can mark each
 * point with a small symbol. Setting the meta data or the data core moves the change subscription
 * from the old instance to the new one, so any later change there calls invalidateRender.
 * Rendering builds one path figure per run of consecutive visible points. It adds step corners
 * when the connect style asks for them, strokes the paths inside a clip and then stamps a marker
 * image at each collected screen point. The data table members and getYs read from the same data
 * core.
 */
using IXRIRIO.DraveNiaAllBase;
using IXRIRIO.GARNOTEC;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace IXRIRIO.GarraRo
{
    /// <summary>
    /// Contains graph points which are connected by lines. The points are drawn too (with a specific DrawPointType)
    /// </summary>
    public class CPointLineGraph : CLineGraph, IValueTableGraph, IGraphMetaData, IAxeBound
    {
        /// <summary>
        /// Marker edge length in screen units; the half size below is written out as a literal, so
        /// changing one of them means changing the other by hand.
        /// </summary>
        private const double DRAW_POINT_SIZE = 8;
        private const double HALF_DRAW_POINT_SIZE = 4;

        public CPointLineGraph()
            : base()
        {
            // Tells the base class which element type to use for this graph's legend entry.
            this.legendItemType = typeof(CPointLineGraphLegendItem);

            // Assigning through the dependency property runs dataCorePropertyChanged, so the
            // default core is already subscribed to for updates.
            this.dataCore = new CSimpleDataCore();
            // renderOverride and getYs read this meta data without a null check, so the
            // constructor gives it a default instance.
            this.pointLineGraphMetaData = new CPointLineGraphMetaData();
        }

        bool IGraphMetaData.isVisible
        {
            // Only Visible counts as true; the setter maps false to Hidden.
            get { return visibility == Visibility.Visible; }
            set { visibility = value ? Visibility.Visible : Visibility.Hidden; }
        }

        /// <summary>
        /// The value table reads the inherited isVisible flag rather than the Visibility mapping
        /// above.
        /// </summary>
        bool IValueTableGraph.IsVisible => isVisible;

        /// <summary>
        /// The line style
        /// </summary>
        public static readonly CUIDependencyProperty<CPointLineGraphMetaData> pointLineGraphMetaDataProperty =
            new CUIDependencyProperty<CPointLineGraphMetaData>(
                "pointLineGraphMetaData",
                "Sonstiges",
                null,
                UIDependencyPropertyFlags.UIDPF_RENDER, false,
                pointLineGraphMetaDataPropertyChanged);
        /// <summary>
        /// The line style
        /// </summary>
        public CPointLineGraphMetaData pointLineGraphMetaData { get { return getValue<CPointLineGraphMetaData>(pointLineGraphMetaDataProperty); } set { this.setValue<CPointLineGraphMetaData>(pointLineGraphMetaDataProperty, value); } }

        /// <summary>
        /// Called when the dependency <see cref="pointLineGraphMetaData"/> was changed
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        static void pointLineGraphMetaDataPropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            // The cast assumes the property is only registered on CPointLineGraph instances.
            CPointLineGraph _pointLineGraph = (CPointLineGraph)e.dependencyObject;

            // Unsubscribing from the old meta data stops a replaced instance from still
            // invalidating this graph; a null old value (the first assignment) has nothing to
            // detach.
            if(e.oldValue != null)
                ((INotifyPropertyChanged)e.oldValue).PropertyChanged -= _pointLineGraph.pointLineGraphMetaDataInnerPropertyChanged;
            ((INotifyPropertyChanged)_pointLineGraph.pointLineGraphMetaData).PropertyChanged += _pointLineGraph.pointLineGraphMetaDataInnerPropertyChanged;
        }

        /// <summary>
        /// Called when the meta data changed 
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        void pointLineGraphMetaDataInnerPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Every property change on the meta data, whichever property it is, leads to a full
            // re-render.
            this.invalidateRender();
        }

        /// <summary>
        /// Data core to get the data for points.
        /// </summary>
        public static readonly CUIDependencyProperty<IDataCore> dataCoreProperty =
            new CUIDependencyProperty<IDataCore>(
                "dataCore",
                "Sonstiges",
                null,
                UIDependencyPropertyFlags.UIDPF_RENDER, false,
                dataCorePropertyChanged);
        /// <summary>
        /// Data core to get the data for points.
        /// </summary>
        public IDataCore dataCore { get { return getValue<IDataCore>(dataCoreProperty); } set { this.setValue<IDataCore>(dataCoreProperty, value); } }

        /// <summary>
        /// Called when the dependency <see cref="dataCore"/> was changed
        /// </summary>
        /// <param name="sender">sender of the event</param>
        /// <param name="e">event arguments</param>
        static void dataCorePropertyChanged(object sender, CDependencyPropertyChangedEventArgs e)
        {
            CPointLineGraph _pointLineGraph = (CPointLineGraph)e.dependencyObject;

            // The new value is read back from the property itself and handed over together with
            // the old one, so the subscription follows the current core.
            _pointLineGraph.onDataCoreChanged((IDataCore)e.oldValue, _pointLineGraph.dataCore);
        }

        /// <summary>
        /// Called when the data core was changed
        /// </summary>
        /// <param name="a_oldValue">old value</param>
        /// <param name="a_newValue">new value</param>
        private void onDataCoreChanged(IDataCore a_oldValue, IDataCore a_newValue)
        {
            // The handler is removed from the old core before it is added to the new one; either
            // side may be null, for example when the core is first set or cleared.
            if (a_oldValue != null)
                a_oldValue.dataUpdatedEvent -= this.onDataUpdatedEvent;
            if (a_newValue != null)
                a_newValue.dataUpdatedEvent += this.onDataUpdatedEvent;
        }

        /// <summary>
        /// Called when the data in data core was changed
        /// </summary>
        /// <param name="sender">the sender of the event</param>
        /// <param name="e">event arguments</param>
        void onDataUpdatedEvent(object sender, EventArgs e)
        {
            // A data update only marks the graph for rendering; the points are fetched again in
            // renderOverride.
            this.invalidateRender();
        }

        /// <summary>
        /// Renders the UIElement.
        /// </summary>
        /// <param name="a_renderContext">render context to draw with</param>
        protected override void renderOverride(IRenderContext a_renderContext)
        {
            // Without a data core nothing is drawn, and no clip has been pushed yet, so no pop is
            // needed here.
            if (this.dataCore == null)
                return;

            // Clips the lines to the render rectangle; this clip is popped before the marker clip
            // is pushed.
            a_renderContext.pushClipping(new TRectangle(this.renderRect.size));

            this.renderingOccured();

            // Line pen: foreground colour, width 1, dash style from the base line meta data.
            IPen _normalPen = a_renderContext.factory.createPen(this.foreground, 1, this.lineGraphMetaData.dashStyle);
            CPathGeometry _pathGeometry = new CPathGeometry();
            CPathFigure _pathFigure = null;
            TLineConnectStyle _lineConnectStyle = this.pointLineGraphMetaData.lineConnectStyle;
            // The query region spans from each axis's current minimum over its current range, and
            // the pixel size and preview flag go with it to the data core.
            IEnumerable<TGraphPoint> _points = this.dataCore.getPointsForRegion(new TRectangle(this.axeBound.xAxeCore.currentMin, this.axeBound.yAxeCore.currentMin, this.axeBound.xAxeCore.currentRange, this.axeBound.yAxeCore.currentRange), this.renderRect.size, this.isPreview);
            List<TPoint> _realPoints = new List<TPoint>();
            // Holds the screen position of the last point added to the open figure, which is
            // needed to compute step corners.
            TPoint _previous = new TPoint(0, 0);

            foreach (TGraphPoint _point in _points)
            {
                // An invisible point closes the open figure, so the line shows a gap there instead
                // of bridging it.
                if (_point.isVisible)
                {
                    // The first visible point, or the first one after a gap, starts a new figure
                    // and gets no segment of its own.
                    if (_pathFigure == null)
                    {
                        _pathFigure = new CPathFigure();
                        _previous = this.getPointFromGraphPoint(_point);
                        _pathFigure.startPoint = _previous;
                        _realPoints.Add(_pathFigure.startPoint);
                    }
                    else
                    {
                        TPoint _tmpPoint = this.getPointFromGraphPoint(_point);
                        // Step corner example: previous (10,50), next (30,20). XBeforeY inserts
                        // (30,50) so x changes first; the other step style inserts (10,20). With
                        // None the segment runs straight to (30,20).
                        if (_lineConnectStyle != TLineConnectStyle.None)
                        {
                            if (_lineConnectStyle == TLineConnectStyle.XBeforeY)
                                _pathFigure.segments.Add(new CLineSegment(new TPoint(_tmpPoint.x, _previous.y), true));
                            else
                                _pathFigure.segments.Add(new CLineSegment(new TPoint(_previous.x, _tmpPoint.y), true));
                        }
                        _pathFigure.segments.Add(new CLineSegment(_tmpPoint, true));
                        // Every visible point, including figure start points, is kept so that it
                        // can get a marker later.
                        _realPoints.Add(_tmpPoint);
                        _previous = _tmpPoint;
                    }
                }
                else if (_pathFigure != null)
                {
                    _pathGeometry.figures.Add(_pathFigure);
                    _pathFigure = null;
                }
            }
            // Keeps the last run of points when the sequence ends on a visible point.
            if (_pathFigure != null)
                _pathGeometry.figures.Add(_pathFigure);
            // A null brush means the path geometry is only stroked and never filled.
            a_renderContext.drawGeometry(null, _normalPen, _pathGeometry);

            a_renderContext.pop();

            // Widens the clip by half a marker on each side so markers sitting on the border are
            // not cut off; for a 200x100 render rect the clip is (-4,-4,208,108).
            a_renderContext.pushClipping(new TRectangle(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE, this.renderRect.width + DRAW_POINT_SIZE, this.renderRect.height + DRAW_POINT_SIZE));
            if (this.pointLineGraphMetaData.drawPointStyle != TDrawPointStyles.none)
            {
                // The marker colour comes from the meta data, apart from the line's foreground
                // colour; the same brush colours the fill and the outline.
                TColor _drawPointColorBrush = new TColor(this.pointLineGraphMetaData.drawPointColor);
                IBrush _drawPointBrush = a_renderContext.factory.createSolidColorBrush(_drawPointColorBrush);
                IPen _drawPointPen = a_renderContext.factory.createPen(_drawPointBrush, 1);
                // One marker image is built per render and reused for every point.
                CDrawingImage _drawPointImage = makeDrawPointImage(this.pointLineGraphMetaData.drawPointStyle, _drawPointPen, _drawPointBrush);
                TRectangle _drawPointArea = new TRectangle(this.renderRect.size);
                foreach (TPoint _realPoint in _realPoints)
                {
                    // Points outside the render rectangle get no marker, even though their line
                    // segments were drawn up to the clip.
                    if(_drawPointArea.contains(_realPoint))
                        a_renderContext.drawImage(_drawPointImage, new TRectangle(_realPoint.x - HALF_DRAW_POINT_SIZE, _realPoint.y - HALF_DRAW_POINT_SIZE, DRAW_POINT_SIZE, DRAW_POINT_SIZE));
                }
            }
            a_renderContext.pop();
        }

        /// <summary>
        /// Maps a marker style to an image drawn around the origin within -4..4 on both axes. none
        /// returns null and an unlisted value throws ArgumentException; renderOverride never asks
        /// for none.
        /// </summary>
        internal static CDrawingImage makeDrawPointImage(TDrawPointStyles a_drawPointStyle, IPen a_pen, IBrush a_brush)
        {
            switch (a_drawPointStyle)
            {
                case TDrawPointStyles.circleLarge: return makeDrawPointCircle(false, a_pen, a_brush);
                case TDrawPointStyles.circleLargeFilled: return makeDrawPointCircle(true, a_pen, a_brush);
                case TDrawPointStyles.cross: return makeDrawPointCross(a_pen);
                case TDrawPointStyles.squareLarge: return makeDrawPointSquare(false, a_pen, a_brush);
                case TDrawPointStyles.squareLargeFilled: return makeDrawPointSquare(true, a_pen, a_brush);
                case TDrawPointStyles.triangleLarge: return makeDrawPointTriangle(false, a_pen, a_brush);
                case TDrawPointStyles.triangleLargeFilled: return makeDrawPointTriangle(true, a_pen, a_brush);
                case TDrawPointStyles.doubleTriangleLarge: return makeDrawPointDoubleTriangle(false, a_pen, a_brush);
                case TDrawPointStyles.doubleTriangleLargeFilled: return makeDrawPointDoubleTriangle(true, a_pen, a_brush);
                case TDrawPointStyles.none: return null;
                default: throw new ArgumentException();
            }
        }

        /// <summary>
        /// The closed path (-4,-4) -&gt; (4,4) -&gt; (-4,4) -&gt; (4,-4) -&gt; start crosses itself
        /// at the origin and forms two triangles meeting tip to tip. The filled variant is painted
        /// with the brush only, and the segment flag is true only for the outlined one.
        /// </summary>
        private static CDrawingImage makeDrawPointDoubleTriangle(bool a_bFilled, IPen a_pen, IBrush a_brush)
        {
            CPathGeometry _pathGeometry = new CPathGeometry();
            CPathFigure _pathFigure = new CPathFigure();
            _pathFigure.startPoint = new TPoint(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE);
            _pathFigure.isClosed = true;
            _pathFigure.isFilled = a_bFilled;
            _pathFigure.segments.Add(new CLineSegment(new TPoint(HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE), !a_bFilled));
            _pathFigure.segments.Add(new CLineSegment(new TPoint(-1 * HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE), !a_bFilled));
            _pathFigure.segments.Add(new CLineSegment(new TPoint(HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE), !a_bFilled));
            _pathGeometry.figures.Add(_pathFigure);
            CGeometryDrawing _groupDrawing;
            if (a_bFilled)
                _groupDrawing = new CGeometryDrawing(a_brush, null, _pathGeometry);
            else
                _groupDrawing = new CGeometryDrawing(null, a_pen, _pathGeometry);
            return new CDrawingImage(_groupDrawing);
        }

        /// <summary>
        /// Three corners: (0,-4) and the base at (4,4) and (-4,4), closed back to the first one.
        /// </summary>
        private static CDrawingImage makeDrawPointTriangle(bool a_bFilled, IPen a_pen, IBrush a_brush)
        {
            CPathGeometry _pathGeometry = new CPathGeometry();
            CPathFigure _pathFigure = new CPathFigure();
            _pathFigure.startPoint = new TPoint(0, -1 * HALF_DRAW_POINT_SIZE);
            _pathFigure.isClosed = true;
            _pathFigure.isFilled = a_bFilled;
            _pathFigure.segments.Add(new CLineSegment(new TPoint(HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE), !a_bFilled));
            _pathFigure.segments.Add(new CLineSegment(new TPoint(-1 * HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE), !a_bFilled));
            _pathGeometry.figures.Add(_pathFigure);
            CGeometryDrawing _groupDrawing;
            // A filled marker gets the brush and no pen, and an outlined one gets the pen and no
            // brush, so the two variants never show both.
            if (a_bFilled)
                _groupDrawing = new CGeometryDrawing(a_brush, null, _pathGeometry);
            else
                _groupDrawing = new CGeometryDrawing(null, a_pen, _pathGeometry);
            return new CDrawingImage(_groupDrawing);
        }

        /// <summary>
        /// An 8x8 square centred on the origin.
        /// </summary>
        private static CDrawingImage makeDrawPointSquare(bool a_bFilled, IPen a_pen, IBrush a_brush)
        {
            CGeometryDrawing _groupDrawing;
            if (a_bFilled)
                _groupDrawing = new CGeometryDrawing(a_brush, null, new CRectangleGeometry(new TRectangle(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE, DRAW_POINT_SIZE, DRAW_POINT_SIZE)));
            else
                _groupDrawing = new CGeometryDrawing(null, a_pen, new CRectangleGeometry(new TRectangle(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE, DRAW_POINT_SIZE, DRAW_POINT_SIZE)));
            return new CDrawingImage(_groupDrawing);
        }

        /// <summary>
        /// Two separate figures make the two diagonals of an X. The cross is always outlined and
        /// takes no brush or fill flag.
        /// </summary>
        private static CDrawingImage makeDrawPointCross(IPen a_pen)
        {
            CPathGeometry _pathGeometry = new CPathGeometry();
            CPathFigure _pathFigure = new CPathFigure();
            _pathFigure.startPoint = new TPoint(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE);
            _pathFigure.segments.Add(new CLineSegment(new TPoint(HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE), true));
            _pathGeometry.figures.Add(_pathFigure);
            _pathFigure = new CPathFigure();
            _pathFigure.startPoint = new TPoint(-1 * HALF_DRAW_POINT_SIZE, HALF_DRAW_POINT_SIZE);
            _pathFigure.segments.Add(new CLineSegment(new TPoint(HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE), true));
            _pathGeometry.figures.Add(_pathFigure);
            CGeometryDrawing _groupDrawing = new CGeometryDrawing(null, a_pen, _pathGeometry);
            return new CDrawingImage(_groupDrawing);
        }

        /// <summary>
        /// An ellipse inside the same 8x8 box as the square, so it is a circle of diameter 8.
        /// </summary>
        private static CDrawingImage makeDrawPointCircle(bool a_bFilled, IPen a_pen, IBrush a_brush)
        {
            CGeometryDrawing _groupDrawing;
            if (a_bFilled)
                _groupDrawing = new CGeometryDrawing(a_brush, null, new CEllipseGeometry(new TRectangle(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE, DRAW_POINT_SIZE, DRAW_POINT_SIZE)));
            else
                _groupDrawing = new CGeometryDrawing(null, a_pen, new CEllipseGeometry(new TRectangle(-1 * HALF_DRAW_POINT_SIZE, -1 * HALF_DRAW_POINT_SIZE, DRAW_POINT_SIZE, DRAW_POINT_SIZE)));
            return new CDrawingImage(_groupDrawing);
        }

        /// <summary>
        /// Converts a point from axe coordinates into screen coordinates
        /// </summary>
        /// <param name="a_graphPoint">point to convert</param>
        /// <returns>converted point</returns>
        private TPoint getPointFromGraphPoint(TGraphPoint a_graphPoint)
        {
            // Each axis core maps its value onto the matching pixel extent: x onto the width and y
            // onto the height.
            return new TPoint(this.axeBound.xAxeCore.convertValueToScreenValue(a_graphPoint.x, this.renderRect.width), this.axeBound.yAxeCore.convertValueToScreenValue(a_graphPoint.y, this.renderRect.height));
        }

        /// <summary>
        /// Returns all y values of line points to a given x value
        /// </summary>
        /// <param name="a_fX">x value to get y values at</param>
        /// <returns>All current y values.</returns>
        public override IList<double> getYs(double a_fX)
        {
            // The connect style is passed through so the data core can answer y values that match
            // the drawn steps.
            return this.dataCore.getYs(a_fX, this.pointLineGraphMetaData.lineConnectStyle);
        }

        #region IValueTableGraph

        /// <summary>
        /// Gets the point count. Important for the data table
        /// </summary>
        public int pointCount { get { return this.dataCore.graphPoints.Count; } }

        /// <summary>
        /// Gets a point stored in a specific index. Important for the data table.
        /// </summary>
        /// <param name="a_nIndex">index to get point from</param>
        /// <returns>Requested point</returns>
        public IValueTablePoint getPoint(int a_nIndex)
        {
            // The index goes straight to the data core's point list, so its valid range is 0 to
            // pointCount - 1.
            return this.dataCore.graphPoints[a_nIndex];
        }

        #endregion IValueTableGraph
    }

    /// <summary>
    /// The legend entry type registered in the CPointLineGraph constructor; its constructor does
    /// not use the graph it is given.
    /// </summary>
    public class CPointLineGraphLegendItem : CUIElement
    {
        public CPointLineGraphLegendItem(CPointLineGraph a_pointLineGraph) : base() { }
    }
}
