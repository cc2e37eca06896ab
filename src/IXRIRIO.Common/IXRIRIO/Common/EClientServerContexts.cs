namespace IXRIRIO.Common
{
    /// <summary>
    /// Provides valid values for storing and retrieving the current client/server-context.
    /// </summary>
    public enum EClientServerContexts
    {
        /// <summary>Unknown context (not set).</summary>
        Unknown = 0,
        /// <summary>Server context.</summary>
        Server,
        /// <summary>Client context.</summary>
        Client
    }
}
