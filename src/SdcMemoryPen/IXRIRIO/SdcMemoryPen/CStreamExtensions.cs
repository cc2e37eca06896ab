using System.IO;

namespace IXRIRIO.SdcMemoryPen
{
    /// <summary>
    /// Stream.ReadExactly of newer .NET, which net48 lacks (CMemPenFileCommunication reads the
    /// image with it): reads exactly a_nCount bytes or throws EndOfStreamException.
    /// </summary>
    internal static class CStreamExtensions
    {
        public static void ReadExactly(this Stream a_stream, byte[] a_buffer, int a_nOffset, int a_nCount)
        {
            while (a_nCount > 0)
            {
                int nRead = a_stream.Read(a_buffer, a_nOffset, a_nCount);
                if (nRead <= 0)
                {
                    throw new EndOfStreamException();
                }
                a_nOffset += nRead;
                a_nCount -= nRead;
            }
        }
    }
}
