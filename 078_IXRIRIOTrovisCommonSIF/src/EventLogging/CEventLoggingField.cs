/*
 * Describes one event log field: its name, the start read id that links it to communication items,
 * and its data type and class, both parsed from text.
 */
using System;
using System.Diagnostics;

namespace IXRIRIO.TrovisCommonSIF.EventLogging
{
  [DebuggerDisplay("ItemName = {name}, Type = {type}")]
  internal class CEventLoggingField 
  {
    public int startReadID { get; private set; }

    public string name { get; private set; }

    public CEventLoggingDataExtractor.DataType type { get; private set; }

    public DataTypeClass dataTypeClass { get; private set; }

    public enum DataTypeClass
    {
      Processed,
      ProcessedWithUnit,
      DeltaTime,
    }

    public CEventLoggingField(string a_strName, int a_nID, string a_strDataDescriptor, string a_strDataType)
    {
      name = a_strName;
      startReadID = a_nID;
      // Enum.Parse matches member names case-sensitively and throws ArgumentException for text
      // that names no member, so the descriptor must read exactly BYTE, WORD, INT16, DWORD or
      // INT32.
      type = (CEventLoggingDataExtractor.DataType)Enum.Parse(typeof(CEventLoggingDataExtractor.DataType), a_strDataDescriptor);
      dataTypeClass = (DataTypeClass)Enum.Parse(typeof(DataTypeClass), a_strDataType);
    }
  };
}
