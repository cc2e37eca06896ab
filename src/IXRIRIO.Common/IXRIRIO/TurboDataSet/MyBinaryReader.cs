using System.IO;
using System.Text;

namespace IXRIRIO.TurboDataSet
{
    /// <summary>
    /// Reader of the binary TurboDataSet format. The data set reads a file in several passes (tables whose rows are
    /// loaded later), so closing a reader must not close the stream unless asked to.
    /// </summary>
    public class MyBinaryReader : BinaryReader
    {
        /// <param name="a_stream">The stream to read.</param>
        /// <param name="a_bCloseStream">true: closing the reader closes the stream.</param>
        public MyBinaryReader(Stream a_stream, bool a_bCloseStream)
            : base(a_stream, new UTF8Encoding(), !a_bCloseStream)
        {
        }
    }
}
