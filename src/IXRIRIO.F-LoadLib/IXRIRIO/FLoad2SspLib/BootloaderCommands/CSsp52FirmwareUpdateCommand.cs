/*
 * Builds a firmware update command that passes the bootloader actions to its base class and keeps
 * one data storage for the firmware container. Both constructors fill the same field.
 */
using IXRIRIO.FLoad2BaseLib;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
    public partial class CSsp52FirmwareUpdateCommand : CSspFirmwareUpdateCommand
    {
        public CSsp52FirmwareUpdateCommand(
            IBootloaderCommandActions a_bootloaderCommandActions,
            CFirmwareFileStorage a_firmwareFileStorage)
        : base(a_bootloaderCommandActions)
        {
            // A CFirmwareFileStorage can be stored in the IDataStorage field; the second
            // constructor accepts any IDataStorage instead.
            m_ContainerStorage = a_firmwareFileStorage;
        }

        public CSsp52FirmwareUpdateCommand(
            IBootloaderCommandActions a_bootloaderCommandActions,
            IDataStorage a_ContainerStorage) : base(a_bootloaderCommandActions)
        {
            m_ContainerStorage = a_ContainerStorage;
        }

        public override string id { get { return @"CSsp52FirmwareUpdateCommand"; } }
        IDataStorage m_ContainerStorage;
    }
}
