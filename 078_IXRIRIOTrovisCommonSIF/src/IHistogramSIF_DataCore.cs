/*
 * Extends the shared data-core contract with the axis bounds, bar data and metadata that a
 * histogram view reads.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface IHistogramSIF_DataCore : IGUI_DataCoreBase
    {
        #region PROPERTIES

        CAxeBound axeBound { get; }
        CBarGraphData barGraphData { get; }
        IGraphMetaData graphMetaData { get; }

        #endregion PROPERTIES
    }
}
