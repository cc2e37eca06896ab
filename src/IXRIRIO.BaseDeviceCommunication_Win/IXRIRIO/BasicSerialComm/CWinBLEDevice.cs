using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Devices.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Devices.Bluetooth.GenericAttributeProfile;
using IXRIRIO.BasicSerialComm.BLE;

namespace IXRIRIO.BasicSerialComm
{
    /// <summary>
    /// One BLE device seen by CWinBLEScanner (Windows Runtime): its address, name and whether it
    /// offers the serial service (SUS) come from the advertisements; open() connects and the GATT
    /// characteristics are written and observed through it.
    /// </summary>
    public class CWinBLEDevice : IBLEDevice, IDisposable
    {
        private BluetoothLEDevice m_device;
        private readonly List<GattDeviceService> m_services = new List<GattDeviceService>();
        private readonly Dictionary<Tuple<Guid, Guid>, GattCharacteristic> m_characteristics = new Dictionary<Tuple<Guid, Guid>, GattCharacteristic>();

        public CWinBLEDevice(BluetoothLEAdvertisementReceivedEventArgs a_args)
        {
            address = a_args.BluetoothAddress;
            name = "";
            applyAdvArgs(a_args);
        }

        public event EventHandler<CNotifyEventArgs> characteristicNotify;

        public ulong address { get; private set; }

        /// <summary>the address as hex text (the part after "BLE_SUS:" in a connection string)</summary>
        public string bleAddress
        {
            get { return address.ToString("X"); }
        }

        public string name { get; private set; }

        public bool hasSUS { get; private set; }

        /// <summary>
        /// Takes name and services of a further advertisement of this device (scan responses carry
        /// the rest).
        /// </summary>
        public void applyAdvArgs(BluetoothLEAdvertisementReceivedEventArgs a_args)
        {
            if (!string.IsNullOrEmpty(a_args.Advertisement.LocalName))
                name = a_args.Advertisement.LocalName;
            if (a_args.Advertisement.ServiceUuids.Contains(CBLEServices.SUS_UUID))
                hasSUS = true;
        }

        public void open()
        {
            m_device = BluetoothLEDevice.FromBluetoothAddressAsync(address).Result;
            if (m_device == null)
                throw new Exception("BLE device " + bleAddress + " not reachable.");
        }

        public void close()
        {
            foreach (GattCharacteristic characteristic in m_characteristics.Values)
                characteristic.ValueChanged -= onValueChanged;
            m_characteristics.Clear();
            foreach (GattDeviceService service in m_services)
                service.Dispose();
            m_services.Clear();
            if (m_device != null)
            {
                m_device.Dispose();
                m_device = null;
            }
        }

        public void registerCharacteristicNotify(Guid a_serviceUUID, Guid a_characteristicUUID, bool a_bIndicate)
        {
            GattCharacteristic characteristic = getCharacteristic(a_serviceUUID, a_characteristicUUID);
            characteristic.ValueChanged -= onValueChanged;
            characteristic.ValueChanged += onValueChanged;
            GattCommunicationStatus status = characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(a_bIndicate
                ? GattClientCharacteristicConfigurationDescriptorValue.Indicate
                : GattClientCharacteristicConfigurationDescriptorValue.Notify).Result;
            if (status != GattCommunicationStatus.Success)
                throw new Exception("BLE notification could not be registered: " + status);
        }

        public void unregisterCharacteristicNotify(Guid a_serviceUUID, Guid a_characteristicUUID)
        {
            GattCharacteristic characteristic = getCharacteristic(a_serviceUUID, a_characteristicUUID);
            characteristic.ValueChanged -= onValueChanged;
            characteristic.WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue.None).Wait();
        }

        public bool writeCharacteristic(Guid a_serviceUUID, Guid a_characteristicUUID, byte[] a_data)
        {
            GattCharacteristic characteristic = getCharacteristic(a_serviceUUID, a_characteristicUUID);
            return characteristic.WriteValueAsync(a_data.AsBuffer()).Result == GattCommunicationStatus.Success;
        }

        private GattCharacteristic getCharacteristic(Guid a_serviceUUID, Guid a_characteristicUUID)
        {
            if (m_device == null)
                throw new InvalidOperationException("BLE device " + bleAddress + " is not open.");
            Tuple<Guid, Guid> key = Tuple.Create(a_serviceUUID, a_characteristicUUID);
            GattCharacteristic characteristic;
            if (m_characteristics.TryGetValue(key, out characteristic))
                return characteristic;

            GattDeviceServicesResult services = m_device.GetGattServicesForUuidAsync(a_serviceUUID).Result;
            GattDeviceService service = services.Status == GattCommunicationStatus.Success ? services.Services.FirstOrDefault() : null;
            if (service == null)
                throw new Exception("BLE service " + a_serviceUUID + " not found.");
            m_services.Add(service);
            GattCharacteristicsResult characteristics = service.GetCharacteristicsForUuidAsync(a_characteristicUUID).Result;
            characteristic = characteristics.Status == GattCommunicationStatus.Success ? characteristics.Characteristics.FirstOrDefault() : null;
            if (characteristic == null)
                throw new Exception("BLE characteristic " + a_characteristicUUID + " not found.");
            m_characteristics.Add(key, characteristic);
            return characteristic;
        }

        private void onValueChanged(GattCharacteristic a_sender, GattValueChangedEventArgs a_args)
        {
            Guid serviceUUID = m_characteristics.First(c => c.Value == a_sender).Key.Item1;
            characteristicNotify?.Invoke(this, new CNotifyEventArgs(serviceUUID, a_sender.Uuid, a_args.CharacteristicValue.ToArray()));
        }

        public void Dispose()
        {
            close();
        }
    }
}
