using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Net;

namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// Reads production records from an Oracle table; the connection is created once in the
    /// constructor and reused until Dispose.
    /// </summary>
    public class OracleDataManager : IDataManager, IDisposable
    {
        #region Construction


        /// <summary>
        /// Throws FormatException from IPAddress.Parse if the credentials hold no valid address.
        /// </summary>
        [DebuggerStepThrough]
        public OracleDataManager(OracleDataManagerCredentials a_credentials) : this(
            IPAddress.Parse(a_credentials.IPAddress),
            a_credentials.PortNumber,
            a_credentials.ServiceName,
            a_credentials.UserName,
            a_credentials.Password,
            a_credentials.TableName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the OracleDataManager class.
        /// </summary>
        /// <param name="a_ipAddress">The ip to the Oracle server instance being connected to</param>
        /// <param name="a_serviceName">The name of the oracle instance being connected to</param>
        public OracleDataManager(IPAddress a_ipAddress, int a_portNumber, string a_serviceName, string a_userName, string a_password, string a_tableName = "ifsapp.trovis_tab")
        {
            // The values are pasted into the connect descriptor unescaped, so a password or
            // service name containing ';', '(' or ')' changes the string's meaning.
            string connection = string.Format(
                "Data Source=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT={1}))(CONNECT_DATA=(SERVICE_NAME={2})));User Id={3};Password={4};",
                a_ipAddress,
                a_portNumber,
                a_serviceName,
                a_userName,
                a_password);

            this.Connection = new OracleConnection(connection);
            this.TableName = a_tableName;
        }

        #endregion//Construction

        #region IDataManager

        /// <summary>
        /// Opens a connection to the underlying data base
        /// </summary>
        public void Connect()
        {
            // IsConnected is set only after Open succeeds, so a failed open leaves it false.
            this.Connection.Open();
            this.IsConnected = true;
        }

        /// <summary>
        /// Orderly closes the connection to the underlying data base.
        /// </summary>
        public void Disconnect()
        {
            this.Connection?.Close();
            this.IsConnected = false;
        }

        /// <summary>
        /// Returns the data record that matches the given shop order number.
        /// If no data record is found, a new empty data record is created.
        /// </summary>
        [DebuggerStepThrough]
        public IRenvirexExportDataRecord GetDataRecordByOrderNumber(int a_orderNumber)
        {
            // The table name is fixed here and does not follow TableName, unlike the serial number
            // lookup.
            string records = @"SELECT * FROM ifsapp.trosap_tab WHERE " + SHOP_ORDER_COLUMN_NAME + " = '" + a_orderNumber + "'";
            return this.GetDataRecord(records);
        }

        /// <summary>
        /// Returns the data record that matches the given serial number.
        /// If no data record is found, a new empty data record is created.
        /// </summary>
        [DebuggerStepThrough]
        public IRenvirexExportDataRecord GetDataRecordBySerialNumber(int a_serialNumber)
        {
            // The int is quoted as a string literal; Oracle compares it against SERIALNO as text
            // or converts it implicitly.
            string records = string.Format(@"SELECT * FROM {0} WHERE {1} = '{2}'", TableName, SERIAL_NUMBER_COLUMN_NAME, a_serialNumber);

            return this.GetDataRecord(records);
        }
    

    /// <summary>Gets a value indicating whether the connection to the underlying data base is available.</summary>
    public bool IsConnected { get; private set; }

        #endregion//IDataManager

        #region Methods

        /// <summary>Reads the single data record returned by the given query, or creates a new and empty data record.</summary>
        private RenvirexExportDataRecord GetDataRecord(string a_sqlString)
        {
            using (OracleCommand command = new OracleCommand())
            {
                command.Connection = this.Connection;
                command.CommandText = a_sqlString;
                command.CommandType = CommandType.Text;
                // The reader is disposed before the record is returned, so the record holds copies
                // of the values only.
                using (var reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        var databaseData = new SortedList<string, string>(reader.FieldCount);
                        while (reader.Read())
                        {
                            // A second row means the key is not unique; throwing stops a wrong
                            // record being picked silently.
                            if (databaseData.Count > 0)
                            {
                                throw new DataException("There may only one data record!");
                            }

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string attributeName = reader.GetName(i);
                                object dbValue = reader.GetValue(i);
                                // Names and values are trimmed; DBNull becomes an empty string. A
                                // duplicate column name after trimming makes Add throw.
                                databaseData.Add(attributeName.Trim(), dbValue.ToString().Trim());
                            }
                        }
                        //data record from database content
                        return new RenvirexExportDataRecord(databaseData);
                    }
                }
                //create new & empty data record
                return new RenvirexExportDataRecord(null);
            }
        }


        /// <summary>
        /// Reads all data records of the table.
        /// </summary>
        public IEnumerable<RenvirexExportDataRecord> GetDataRecords()
        {
            // Iterated lazily: the query runs on the first MoveNext and the reader stays open
            // until enumeration ends or the enumerator is disposed.
            using (OracleCommand command = new OracleCommand())
            {
                command.Connection = this.Connection;
                command.CommandText = @"SELECT * FROM " + this.TableName;
                command.CommandType = CommandType.Text;
                using (var reader = command.ExecuteReader())
                {
                    if (reader.HasRows)
                    {
                        while (!reader.IsClosed && reader.Read())
                        {
                            // A fresh list per row, since each yielded record keeps its own data.
                            var databaseData = new SortedList<string, string>(reader.FieldCount);

                            for (int i = 0; i < reader.FieldCount; i++)
                            {
                                string attributeName = reader.GetName(i);
                                object dbValue = reader.GetValue(i);
                                databaseData.Add(attributeName.Trim(), dbValue.ToString().Trim());
                            }
                            //data record from database content
                            yield return new RenvirexExportDataRecord(databaseData);
                        }
                    }
                }
            }
        }

        #endregion//Methods

        internal const string DEVICE_TYPE_COLUMN_NAME = "DEVICE_TYPE";
        internal const string FIRMWARE_COLUMN_NAME = "FIRMWARE";
        internal const string CUSTOMER_ORDER_POSITION_COLUMN_NAME = "CO_POS";
        internal const string SERIAL_NUMBER_COLUMN_NAME = "SERIALNO";
        internal const string SHOP_ORDER_COLUMN_NAME = "SHOPORDER";
        internal const string TAG_NUMBER_COLUMN_NAME = "TAGNO";

        public OracleConnection Connection { get; }
        public string TableName { get; }

        public void Dispose()
        {
            this.Connection.Dispose();
        }
    }
}
