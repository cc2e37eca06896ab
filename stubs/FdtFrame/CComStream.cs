// Stand-in for the COM stream (IStream) an FDT frame hands to a DTM's IPersistStreamInit.Load/Save: the BCL's
// UCOMIStream over a MemoryStream. Only Read, Write, Seek and Stat do work; the DTM calls no other member.
using System;
using System.IO;
using System.Runtime.InteropServices;
#pragma warning disable 618

namespace FdtFrame
{
    public class CComStream : UCOMIStream
    {
        private readonly MemoryStream m_stream;

        public CComStream() : this(new MemoryStream()) { }

        public CComStream(byte[] a_data) : this(new MemoryStream(a_data)) { }

        private CComStream(MemoryStream a_stream)
        {
            m_stream = a_stream;
        }

        public byte[] toArray() { return m_stream.ToArray(); }

        public void Read(byte[] pv, int cb, IntPtr pcbRead)
        {
            int nRead = m_stream.Read(pv, 0, cb);
            if (pcbRead != IntPtr.Zero) Marshal.WriteInt32(pcbRead, nRead);
        }

        public void Write(byte[] pv, int cb, IntPtr pcbWritten)
        {
            m_stream.Write(pv, 0, cb);
            if (pcbWritten != IntPtr.Zero) Marshal.WriteInt32(pcbWritten, cb);
        }

        public void Seek(long dlibMove, int dwOrigin, IntPtr plibNewPosition)
        {
            long nPosition = m_stream.Seek(dlibMove, (SeekOrigin)dwOrigin);
            if (plibNewPosition != IntPtr.Zero) Marshal.WriteInt64(plibNewPosition, nPosition);
        }

        public void Stat(out STATSTG pstatstg, int grfStatFlag)
        {
            pstatstg = new STATSTG { cbSize = m_stream.Length, type = 2 /* STGTY_STREAM */ };
        }

        public void SetSize(long libNewSize) { m_stream.SetLength(libNewSize); }
        public void CopyTo(UCOMIStream pstm, long cb, IntPtr pcbRead, IntPtr pcbWritten) { throw new NotSupportedException(); }
        public void Commit(int grfCommitFlags) { }
        public void Revert() { }
        public void LockRegion(long libOffset, long cb, int dwLockType) { }
        public void UnlockRegion(long libOffset, long cb, int dwLockType) { }
        public void Clone(out UCOMIStream ppstm) { ppstm = new CComStream(m_stream.ToArray()); }
    }
}
