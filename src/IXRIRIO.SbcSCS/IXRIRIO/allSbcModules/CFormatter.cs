namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// Frame format (SELF binary, XML): turns one frame into acks, stream type and data nodes and
    /// back. streamType is "Open;n;ack;bufferSize;priority", "OpenAck"+n, "Close"+n, "CloseAck"+n,
    /// "Ping", "Pong" or the stream number of a data frame.
    /// </summary>
    public abstract class CFormatter
    {
        public CAck[] ack { get; set; } = new CAck[0];

        public string streamType { get; set; }

        public CDataNodeCollection data { get; set; } = new CDataNodeCollection();

        public abstract void read(byte[] a_Frame);

        public abstract byte[] write();

        public abstract CDataNode createNode();
    }
}
