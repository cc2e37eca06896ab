namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// The result of a firmware update process.
    /// </summary>
    public class CSeggerUpdateFirmwareResult
    {
        /// <summary>
        /// checksum of the written firmware file
        /// </summary>
        public uint checksum { get; set; }

        /// <summary>
        /// firmware version of the written firmware file
        /// </summary>
        public string firmwareversion { get; set; }
    }
}
