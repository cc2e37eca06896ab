/*
 * Read-only display settings that a graph view reads from its data core (texts, visibility flags,
 * grid and shade-mark data), plus a settable link back to the GUI.
 */
using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    public interface IGUI_DataCoreBase
    {
        #region PROPERTIES

        string title { get; }
        string comment { get; }
        string language { get; }

        bool isLegendVisible { get; }
        bool isValueTableVisible { get; }

        CGridInfo[] gridInfos { get; }
        IIGf_GUI_SIFBase gui { get; set; }

        CShadeMarkInfo[] shadeMarkInfos { get; }

        #endregion PROPERTIES
    }
}
