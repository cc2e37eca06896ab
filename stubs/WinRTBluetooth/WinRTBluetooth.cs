// Stand-in for the Windows Runtime Bluetooth LE API (Windows.Devices.Radios,
// Windows.Devices.Bluetooth, .Advertisement, .GenericAttributeProfile, Windows.Storage.Streams and
// the buffer extensions of System.Runtime.WindowsRuntime). Asynchronous calls return Tasks (the
// real API returns IAsyncOperation, which is awaited the same way). There is no Bluetooth radio
// here: no radio is listed, no advertisement is received and no device can be opened.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Windows.Foundation
{
    public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);
}

namespace Windows.Storage.Streams
{
    public interface IBuffer
    {
        uint Length { get; }
    }
}

namespace System.Runtime.InteropServices.WindowsRuntime
{
    using global::Windows.Storage.Streams;

    public static class WindowsRuntimeBufferExtensions
    {
        private sealed class CByteBuffer : IBuffer
        {
            public byte[] data;
            public uint Length { get { return (uint)data.Length; } }
        }

        public static IBuffer AsBuffer(this byte[] a_data)
        {
            return new CByteBuffer { data = a_data };
        }

        public static byte[] ToArray(this IBuffer a_buffer)
        {
            return (byte[])((CByteBuffer)a_buffer).data.Clone();
        }
    }
}

namespace Windows.Devices.Radios
{
    public enum RadioKind { Other, WiFi, MobileBroadband, Bluetooth, FM }
    public enum RadioState { Unknown, On, Off, Disabled }
    public enum RadioAccessStatus { Unspecified, Allowed, DeniedByUser, DeniedBySystem }

    public sealed class Radio
    {
        public RadioKind Kind { get; private set; }
        public RadioState State { get; private set; }

        /// <summary>the radios of this machine: none</summary>
        public static Task<IReadOnlyList<Radio>> GetRadiosAsync()
        {
            return Task.FromResult<IReadOnlyList<Radio>>(new Radio[0]);
        }

        public static Task<RadioAccessStatus> RequestAccessAsync()
        {
            return Task.FromResult(RadioAccessStatus.DeniedBySystem);
        }

        public Task<RadioAccessStatus> SetStateAsync(RadioState a_state)
        {
            return Task.FromResult(RadioAccessStatus.DeniedBySystem);
        }
    }
}

namespace Windows.Devices.Bluetooth.Advertisement
{
    using Windows.Foundation;

    public enum BluetoothLEScanningMode { Passive, Active }

    public sealed class BluetoothLEAdvertisement
    {
        public string LocalName { get; set; } = "";
        public IList<Guid> ServiceUuids { get; } = new List<Guid>();
    }

    public sealed class BluetoothLEAdvertisementReceivedEventArgs
    {
        public ulong BluetoothAddress { get; set; }
        public short RawSignalStrengthInDBm { get; set; }
        public BluetoothLEAdvertisement Advertisement { get; set; } = new BluetoothLEAdvertisement();
    }

    public sealed class BluetoothLEAdvertisementWatcherStoppedEventArgs
    {
    }

    /// <summary>
    /// Without a radio no advertisement arrives; Stop raises Stopped.
    /// </summary>
    public sealed class BluetoothLEAdvertisementWatcher
    {
        public BluetoothLEScanningMode ScanningMode { get; set; }

        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementReceivedEventArgs> Received;
        public event TypedEventHandler<BluetoothLEAdvertisementWatcher, BluetoothLEAdvertisementWatcherStoppedEventArgs> Stopped;

        private bool m_bStarted;

        public void Start()
        {
            m_bStarted = true;
        }

        public void Stop()
        {
            if (!m_bStarted)
                return;
            m_bStarted = false;
            Stopped?.Invoke(this, new BluetoothLEAdvertisementWatcherStoppedEventArgs());
        }

    }
}

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    using Windows.Foundation;
    using global::Windows.Storage.Streams;

    public enum GattCommunicationStatus { Success, Unreachable, ProtocolError, AccessDenied }
    public enum GattClientCharacteristicConfigurationDescriptorValue { None, Notify, Indicate }

    public sealed class GattValueChangedEventArgs
    {
        public IBuffer CharacteristicValue { get; set; }
    }

    public sealed class GattCharacteristic
    {
        public Guid Uuid { get; set; }

        public event TypedEventHandler<GattCharacteristic, GattValueChangedEventArgs> ValueChanged;

        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer a_value)
        {
            return Task.FromResult(GattCommunicationStatus.Unreachable);
        }

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue a_value)
        {
            return Task.FromResult(GattCommunicationStatus.Unreachable);
        }

    }

    public sealed class GattCharacteristicsResult
    {
        public GattCommunicationStatus Status { get; set; }
        public IReadOnlyList<GattCharacteristic> Characteristics { get; set; } = new GattCharacteristic[0];
    }

    public sealed class GattDeviceService : IDisposable
    {
        public Guid Uuid { get; set; }

        public Task<GattCharacteristicsResult> GetCharacteristicsForUuidAsync(Guid a_uuid)
        {
            return Task.FromResult(new GattCharacteristicsResult { Status = GattCommunicationStatus.Unreachable });
        }

        public void Dispose()
        {
        }
    }

    public sealed class GattDeviceServicesResult
    {
        public GattCommunicationStatus Status { get; set; }
        public IReadOnlyList<GattDeviceService> Services { get; set; } = new GattDeviceService[0];
    }
}

namespace Windows.Devices.Bluetooth
{
    using Windows.Devices.Bluetooth.GenericAttributeProfile;

    public sealed class BluetoothLEDevice : IDisposable
    {
        public ulong BluetoothAddress { get; private set; }
        public string Name { get; private set; }

        /// <summary>the device with this address: none without a radio</summary>
        public static Task<BluetoothLEDevice> FromBluetoothAddressAsync(ulong a_nAddress)
        {
            return Task.FromResult<BluetoothLEDevice>(null);
        }

        public Task<GattDeviceServicesResult> GetGattServicesForUuidAsync(Guid a_serviceUuid)
        {
            return Task.FromResult(new GattDeviceServicesResult { Status = GattCommunicationStatus.Unreachable });
        }

        public void Dispose()
        {
        }
    }
}
