namespace IXRIRIO.Common
{
    /// <summary>
    /// Interface for initializable objects.
    /// </summary>
    public interface IInit
    {
        #region Methods (public)

        /// <summary>
        /// Initializes the object.
        /// </summary>
        void init();

        #endregion Methods (public)


        #region Properties (public)

        /// <summary>
        /// Gets a value indicating if the object is initialized.
        /// </summary>
        bool isInitialized { get; }

        #endregion Properties (public)
    }
}
