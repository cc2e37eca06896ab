/*
 * A GUI contract with a single callback that refreshes the displayed SIF names.
 */
namespace IXRIRIO.TrovisCommonSIF
{
    public interface IMultiSIF_GUI
    {
        #region METHODS

        #region UPDATE

        void updateSIFNames();

        #endregion UPDATE

        #endregion METHODS
    }
}
