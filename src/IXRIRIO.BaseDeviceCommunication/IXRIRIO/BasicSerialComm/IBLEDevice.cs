using System;
using IXRIRIO.BasicSerialComm.BLE;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// One BLE device: GATT characteristic writes and notifications.
    /// </summary>
    public interface IBLEDevice
    {
        event EventHandler<CNotifyEventArgs> characteristicNotify;

        string bleAddress { get; }

        string name { get; }

        void open();

        void close();

        void registerCharacteristicNotify(Guid a_serviceUUID, Guid a_characteristicUUID, bool a_bIndicate);

        void unregisterCharacteristicNotify(Guid a_serviceUUID, Guid a_characteristicUUID);

        bool writeCharacteristic(Guid a_serviceUUID, Guid a_characteristicUUID, byte[] a_data);
    }
}
