/*
 * Lets a multi-view GUI be told to refresh its SIF names.
 */
namespace IXRIRIO.TrovisCommonSIF
{
    public interface IMultiSIF_GUI
    {
        void updateSIFNames();
    }
}
