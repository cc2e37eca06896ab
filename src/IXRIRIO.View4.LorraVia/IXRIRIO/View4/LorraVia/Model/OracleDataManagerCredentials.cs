/*
 * Holds the settings OracleDataManager needs to build its connection string, as plain settable
 * properties.
 */
namespace IXRIRIO.View4.LorraVia.Model
{
    public class OracleDataManagerCredentials
    {
        #region Construction
        public OracleDataManagerCredentials()
        {

        }

        /// <summary>
        /// Each read builds a new instance with only IPAddress set, so IPAddress.Parse succeeds;
        /// PortNumber stays 0 and the strings stay null.
        /// </summary>
        public static OracleDataManagerCredentials Empty { get { return new OracleDataManagerCredentials() { IPAddress = "127.0.0.1" }; } }
        #endregion//Construction

        #region Properties
        public string IPAddress { get; set; }
        public string Password { get; set; }
        public int PortNumber { get; set; }
        public string ServiceName { get; set; }
        public string TableName { get; set; }
        public string UserName { get; set; }
        #endregion// Properties
    }
}
