// Stand-in for the FDT 1.x interop library (Jigfdt.COMInterop): the COM persistence interfaces a DTM implements,
// as the frame calls them (IPersist, IPersistStreamInit over the BCL's UCOMIStream).
using System;
#pragma warning disable 618
using System.Runtime.InteropServices;

namespace Jigfdt.COMInterop
{
    /// <summary>COM IPersist.</summary>
    public interface UCOMIPersist
    {
        void GetClassID(out Guid classId);
    }

    /// <summary>COM IPersistStreamInit: the frame creates, loads and saves a DTM's state through it.</summary>
    public interface UCOMIPersistStreamInit
    {
        void GetClassID(out Guid classId);
        void GetSizeMax(out long size);
        void InitNew();
        int IsDirty();
        void Load(UCOMIStream stream);
        void Save(UCOMIStream stream, bool clearDirty);
    }
}
