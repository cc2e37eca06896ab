namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides an interface for initializing objects.
    /// </summary>
    public interface IInit
    {
        #region Public Methods

        /// <summary>
        /// Initializes the object.
        /// </summary>
        void init();
        
        #endregion Public Methods


        #region Public Properties

        /// <summary>
        /// This reports whether init() has already run.
        /// </summary>
        bool isInitialized { get; }

        #endregion
    }
}
