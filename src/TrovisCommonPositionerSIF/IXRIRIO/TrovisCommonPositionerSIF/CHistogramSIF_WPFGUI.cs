/*
 * Exposes the common histogram WPF view in this namespace without adding any behavior.
 */
namespace IXRIRIO.TrovisCommonPositionerSIF
{
    public class CHistogramSIF_WPFGUI : IXRIRIO.TrovisCommonSIF.CHistogramSIF_WPFGUI
    {
        #region public methods
        /// <summary>
        /// parameterless ctor
        /// </summary>
        public CHistogramSIF_WPFGUI() : base()
        {
        }

        #endregion
    }
}
