using IXRIRIO.PureBaseTools;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Operations a data-logger chart view exposes to its data core.
    /// </summary>
    public interface ICELDataLoggerSIF_GUI
    {
        #region PROPERTIES

        bool isVisible { get; }

        #endregion PROPERTIES

        #region METHODS

        #region UPDATE

        void updateTitle();
        void setLanguage(string a_strLanguage);
        void updateYAxes();
        void updateXAxe();
        void updatePreTriggerTime();
        void updateDataLoggerState();
        void updatedData();
        void rebuildGraphs();

        /**
          * <summary>
          * Set the current range for an axe
          * </summary>
          * 
          * <param name="a_bYAxe">
          * Is the 
          * <paramref name="axe"/>
          * to act a y-axe
          * </param>
          * <param name="a_nAxeIndex">
          * The axe index (it could concern
          * the x-axe which will only have one axe if
          * <paramref name="a_bYAxe"/>
          * is false
          * </param>
          * <param name="a_fMin">
          * Lower bound of the axe range
          * </param>
          * <param name="a_fMax">
          * Upper bound of the axe range
          * </param>
          * 
          */
        void setAxeCurrentRangeCommandHandler(bool a_bYAxe, int a_nAxeIndex, double a_fMin, double a_fMax);

        #endregion UPDATE

        #region MESSAGE

        /// <summary>
        /// Object used to marshal calls onto the view's thread.
        /// </summary>
        IInvokeObject invokeObject { get; }

        #endregion MESSAGE

        #endregion METHODS
    }
}
