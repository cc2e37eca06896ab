/*
 * Describes one configured event log field: its name, the ID where reading starts, the type used
 * to decode its raw data and the type used to display it. The constructor parses both type strings
 * by enum member name, so an unknown name throws ArgumentException.
 */
using System;
using System.Diagnostics;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
    [DebuggerDisplay("ItemName = {name}, Type = {type}")]
    internal class CEventLoggingField
    {
        public enum DataType
        {
            DeltaTime, Number, Time, Text
        }

        #region Properties

        public int startReadID { get; private set; }

        public string name { get; private set; }

        public TEventLoggingDataDescriptor.DataType type { get; private set; }

        public DataType dataType { get; private set; }

        #endregion Properties

        #region Constructors

        public CEventLoggingField(string a_strName, int a_nID, string a_strDataDescriptor, string a_strDataType)
        {
            name = a_strName;
            startReadID = a_nID;
            type = (TEventLoggingDataDescriptor.DataType)Enum.Parse(typeof(TEventLoggingDataDescriptor.DataType), a_strDataDescriptor);
            dataType = (DataType)Enum.Parse(typeof(DataType), a_strDataType);
        }

        #endregion Constructors
    }
}
