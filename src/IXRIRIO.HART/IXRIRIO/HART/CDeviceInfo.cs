namespace IXRIRIO.HART
{
    /// <summary>
    /// One device found by the bus scan: its identity (command 0, or command 84 for a device behind
    /// a remote I/O gateway), its long tag (command 20/84) and its address in the form of
    /// CHART.getAddressString. error holds the text of a failed read, else "".
    /// </summary>
    public class CDeviceInfo
    {
        /// <summary>
        /// The gateway a sub-device was found behind; null for a device on the bus itself.
        /// </summary>
        public CDeviceInfo parentDevice { get; set; }

        public string address { get; set; } = "";

        public string longTag { get; set; } = "";

        public byte HARTRev { get; set; }

        public ushort expandedDeviceType { get; set; }

        public byte deviceRev { get; set; }

        public int deviceID { get; set; }

        public string error { get; set; } = "";
    }
}
