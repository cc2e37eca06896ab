using System;

using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Line or XY chart data, with one x axis and several y axes.
    /// </summary>
    public interface ILineXYSIF_DataCore : IGUI_DataCoreBase
    {
        /// <summary>
        /// Edit Graph Possible or not
        /// </summary>
        Boolean isEditGraphPropertiesPossible { get; }

        /// <summary>
        /// GraphInfos
        /// </summary>
        CPointLineGraphInfo[] graphInfos { get; }

        /// <summary>
        /// Axe Attributes
        /// </summary>
        CPureAxeCore xAxePureCore { get; }
        /// <summary>
        /// There is one core for each y axis.
        /// </summary>
        CPureAxeCore[] yAxesPureCores { get; }
    }
}
