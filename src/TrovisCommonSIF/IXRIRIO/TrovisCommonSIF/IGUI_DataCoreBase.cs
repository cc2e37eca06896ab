/*
 * Data common to graph views: title, comment and language texts, legend and value-table
 * visibility, grid and shade-mark settings, and a settable link to the view that shows them.
 */
using System;
using IXRIRIO.DraveNiaAllBase;


namespace IXRIRIO.TrovisCommonSIF
{
    public interface IGUI_DataCoreBase
    {
        /// <summary>
        /// Title Information
        /// </summary>
        String title { get; }
        String comment { get; }

        String language { get; }

        /// <summary>
        /// Visibility Information
        /// </summary>
        Boolean isLegendVisible { get; }
        Boolean isValueTableVisible { get; }

        CGridInfo[] gridInfos { get; }

        IIGf_GUI_SIFBase gui { get; set; }

        CShadeMarkInfo[] shadeMarkInfos { get; }
    }
}
