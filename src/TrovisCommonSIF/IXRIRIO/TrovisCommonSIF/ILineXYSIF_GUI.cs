using IXRIRIO.DraveNiaAllBase;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Adds zooming the x axis to all data to the shared screen callbacks.
    /// </summary>
    public interface ILineXYSIF_GUI : IIGf_GUI_SIFBase
    {
        /// <summary>
        /// zoom XAxe to Content, all data set will be shown
        /// </summary>
        void zoomXAxeToContent();
    }
}
