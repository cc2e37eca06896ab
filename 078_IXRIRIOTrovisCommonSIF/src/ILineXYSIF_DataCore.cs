/*
 * Adds to the shared data-core contract what a line XY view reads: per-graph info, x and y axis
 * cores, and an edit flag.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface ILineXYSIF_DataCore : IGUI_DataCoreBase
    {
        #region PROPERTIES

        bool isEditGraphPropertiesPossible { get; }
        CPointLineGraphInfo[] graphInfos { get; }

        CPureAxeCore xAxePureCore { get; }
        CPureAxeCore[] yAxesPureCores { get; }

        #endregion PROPERTIES
    }
}
