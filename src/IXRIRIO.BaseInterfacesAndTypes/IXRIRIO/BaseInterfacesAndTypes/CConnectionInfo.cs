using System;

namespace IXRIRIO.BaseInterfacesAndTypes
{
    /// <summary>
    /// This class implements a communication device connection string (COM1, BLE:XXXXXXX, ...)
    /// </summary>
    public class CConnectionInfo : IComparable
    {
        /// <summary>
        /// Create new connection info
        /// </summary>
        /// <param name="a_strConnectionString"></param>
        /// <param name="a_strConnectionDisplayName"></param>
        public CConnectionInfo(string a_strConnectionString, string a_strConnectionDisplayName = null)
        {
            this.connectionString = a_strConnectionString;
            this.connectionDisplayName = a_strConnectionDisplayName;
            // A null display name falls back to the connection string, so connectionDisplayName is
            // non-null whenever the connection string is.
            if (a_strConnectionDisplayName == null)
                this.connectionDisplayName = a_strConnectionString;
        }

        /// <summary>
        /// the device connection string (e.g. "COM1" or "BLE_SUS:90E5012164")
        /// </summary>
        public string connectionString { get; }
        /// <summary>
        /// the device connection display name (e.g. "COM1" or "SMT Device")
        /// </summary>
        public string connectionDisplayName { get; }

        /// <summary>
        /// compares to connection names (from the devices connection string)
        /// </summary>
        public int CompareTo(object obj)
        {
            // Orders by connection string using culture-sensitive string comparison; a
            // non-CConnectionInfo compares equal. A null connection string throws.
            if (obj is CConnectionInfo)
                return connectionString.CompareTo(((CConnectionInfo)obj).connectionString);
            return 0;
        }

        public override string ToString()
        {
            return connectionString + "(" + connectionDisplayName + ")";
        }
    }
}
