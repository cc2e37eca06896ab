namespace IXRIRIO.Common
{
    /// <summary>
    /// Describes the context the application runs in.
    /// </summary>
    public enum EClientServerContexts
    {
        /// <summary>
        /// The context is not known.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Running as server.
        /// </summary>
        Server = 1,

        /// <summary>
        /// Running as client.
        /// </summary>
        Client = 2,
    }
}
