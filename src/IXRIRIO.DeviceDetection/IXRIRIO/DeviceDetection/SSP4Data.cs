using System.IO;
using System.Reflection;

namespace IXRIRIO.DeviceDetection
{
    /// <summary>
    /// The SSP4 communication database the SSP4 probe loads (embedded resource SSP4Database.xml).
    /// </summary>
    internal static class SSP4Data
    {
        private static byte[] m_database;

        internal static byte[] SSP4Database
        {
            get
            {
                if (m_database == null)
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("IXRIRIO.DeviceDetection.SSP4Database.xml"))
                    using (MemoryStream memory = new MemoryStream())
                    {
                        stream.CopyTo(memory);
                        m_database = memory.ToArray();
                    }
                }
                return m_database;
            }
        }
    }
}
