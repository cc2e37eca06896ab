namespace IXRIRIO.allSbcModules
{
    /// <summary>
    /// Acknowledgement carried in a frame: the receiver of stream a_nStream has read
    /// unsendCount further packages.
    /// </summary>
    public class CAck
    {
        public CAck(int a_nStream, int a_nUnsendCount)
        {
            stream = a_nStream;
            unsendCount = a_nUnsendCount;
        }

        public int stream { get; private set; }

        public int unsendCount { get; private set; }
    }
}
