/*
 * Carries one BLE notification: its service and characteristic GUIDs, the raw bytes, and views of
 * those bytes as integers or UTF-8 text.
 */
using System;
using System.Text;

namespace IXRIRIO.BasicSerialComm.BLE
{
  public class CNotifyEventArgs : EventArgs
  {
    public CNotifyEventArgs(Guid a_serviceUUID, Guid a_characteristicUUID, byte[] a_bytesValue)
    {
      serviceUUID = a_serviceUUID;
      characteristicUUID = a_characteristicUUID;
      bytesValue = a_bytesValue;
    }

    public Guid serviceUUID { get; }

    public Guid characteristicUUID { get; }

    public byte[] bytesValue { get; }

    /// <summary>
    /// BitConverter reads from offset 0 in machine byte order and throws when bytesValue holds
    /// fewer than two bytes (four for int32Value); any extra bytes are ignored.
    /// </summary>
    public Int16 int16Value => BitConverter.ToInt16(bytesValue, 0);
    
    public Int32 int32Value => BitConverter.ToInt32(bytesValue, 0);

    public string stringValue => Encoding.UTF8.GetString(bytesValue);
  }
}
