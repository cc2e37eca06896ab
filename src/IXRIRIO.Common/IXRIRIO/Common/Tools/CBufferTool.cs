using System;

namespace IXRIRIO.Common.Tools
{
    /// <summary>
    /// Implements the Buffer-Tool.
    /// </summary>
    public static class CBufferTool
    {
        #region Nested Types

        /// <summary>
        /// Delegate for the buffer action process.
        /// </summary>
        /// <param name="a_nDataBytes">The byte array.</param>
        /// <param name="a_nOffset">The offset.</param>
        /// <param name="a_nCount">The count.</param>
        /// <returns>The buffer size that shall be used.</returns>
        public delegate int BufferActionDelegate(Byte[] a_nDataBytes, int a_nOffset, int a_nCount);

        #endregion Nested Types

        #region Static methods

        /// <summary>
        /// Performs an action on the whole buffer.
        /// </summary>
        /// <param name="a_bufferCapableFunction">The buffer capable function.</param>
        /// <param name="a_nBufferSize">Size of the buffer.</param>
        /// <param name="a_bufferedAction">The buffer action.</param>
        public static void performBufferedAction(BufferActionDelegate a_bufferCapableFunction, Int32 a_nBufferSize, Action<Byte[]> a_bufferedAction)
        {
            // One buffer is reused for every full chunk, so the action must copy the data if it
            // keeps it after the call returns.
            Byte[] bytes = new Byte[a_nBufferSize];
            Int32 nOffset = 0;
            Int32 nBytesCount;

            do
            {
                // The offset is always 0, and every call asks for a full buffer. The function must
                // return fewer bytes than requested only at the end of the data, because the first
                // short count ends the loop.
                nBytesCount = a_bufferCapableFunction(bytes, nOffset, a_nBufferSize);

                // Example with a buffer of 4096 and 10000 bytes: the reads return 4096, 4096 and
                // 1808. The action gets the shared buffer twice, then a 1808-byte copy. When the
                // data is an exact multiple of the buffer size, the last read returns 0 and no
                // action runs.
                if (nBytesCount == a_nBufferSize)
                {
                    //use whole buffer
                    a_bufferedAction(bytes);
                }
                else if (nBytesCount > 0)
                {
                    //use unbuffered data
                    Byte[] unbufferedBytes = new Byte[nBytesCount];
                    // The short chunk is copied so the action sees an array of the exact length.
                    Array.Copy(bytes, 0, unbufferedBytes, 0, nBytesCount);

                    a_bufferedAction(unbufferedBytes);
                }
            }
            while (nBytesCount == a_nBufferSize);
        }

        #endregion Static methods
    }
}
