namespace IXRIRIO.Common
{
    using System.Collections.Generic;


    /// <summary>
    /// Provides an interface for getting status information.
    /// </summary>
    public interface INotifyStatusInfo
    {
        /// <summary>
        /// Provides status information.
        /// </summary>
        /// <returns>Enumerable object with status information.</returns>
        IEnumerable<StatusInfo> GetStatusInfo();
    }
}
