/*
 * Histogram data extends the common graph data with axis bounds, bar data and metadata.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface IHistogramSIF_DataCore : IGUI_DataCoreBase
    {
        CAxeBound axeBound { get; }
        CBarGraphData barGraphData { get; }
        IGraphMetaData graphMetaData { get; }
    }
}
