/*
 * The base graph GUI contract plus a command that zooms the x axis to its content.
 */
namespace IXRIRIO.TrovisCommonSIF
{
    public interface ILineXYSIF_GUI : IIGf_GUI_SIFBase
    {
        #region METHODS

        #region COMMAND

        void zoomXAxeToContent();

        #endregion COMMAND

        #endregion METHODS
    }
}
