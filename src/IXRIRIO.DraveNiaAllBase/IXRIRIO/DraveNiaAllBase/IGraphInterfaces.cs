using System;
using System.Collections.Generic;

namespace IXRIRIO.DraveNiaAllBase
{
    /// <summary>
    /// A graph bound to an x and a y axis.
    /// </summary>
    public interface IAxeBound
    {
        IAxeCore xAxeCore { get; set; }
        IAxeCore yAxeCore { get; set; }
    }

    /// <summary>
    /// Name, colour ("0xAARRGGBB"), visibility and fixed number formats of a graph.
    /// </summary>
    public interface IGraphMetaData
    {
        string graphName { get; set; }
        string graphShortName { get; set; }
        string color { get; set; }
        string fixedXFormatString { get; set; }
        string fixedYFormatString { get; set; }
        bool isVisible { get; set; }
    }

    /// <summary>
    /// One point of a value table / export.
    /// </summary>
    public interface IValueTablePoint
    {
        double x { get; }
        double y { get; }
        bool isVisible { get; }
    }

    /// <summary>
    /// A graph whose points can be listed in the value table and exported.
    /// IsVisible is the on-screen visibility of the graph element.
    /// </summary>
    public interface IValueTableGraph : IGraphMetaData, IAxeBound
    {
        int pointCount { get; }
        IValueTablePoint getPoint(int a_nIndex);
        bool IsVisible { get; }
    }

    /// <summary>
    /// Holds the points of a graph and hands out the ones to draw.
    /// </summary>
    public interface IDataCore
    {
        IList<TGraphPoint> graphPoints { get; set; }
        IEnumerable<TGraphPoint> getPointsForRegion(IXRIRIO.GARNOTEC.TRectangle a_rect, IXRIRIO.GARNOTEC.TSize a_fRenderSize, bool a_bPreview);
        IList<double> getYs(double a_fX, TLineConnectStyle a_lineConnectStyle);
        void dataUpdated();
        event EventHandler dataUpdatedEvent;
    }
}
