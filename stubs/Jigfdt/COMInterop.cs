// Stand-in for the COM persistence interfaces of the FDT interop library (namespace Jigfdt.COMInterop), which cannot
// be had: IPersistStreamInit and IPersist as the DTM kernel implements them (two separate interfaces, each with its
// own GetClassID). The stream is the framework's UCOMIStream.
using System;
using System.Runtime.InteropServices;

namespace Jigfdt.COMInterop
{
  public interface UCOMIPersistStreamInit
  {
    void GetClassID(out Guid classId);
    void GetSizeMax(out long size);
    void InitNew();
    int IsDirty();
    void Load(UCOMIStream stream);
    void Save(UCOMIStream stream, bool clearDirty);
  }

  public interface UCOMIPersist
  {
    void GetClassID(out Guid classId);
  }
}
