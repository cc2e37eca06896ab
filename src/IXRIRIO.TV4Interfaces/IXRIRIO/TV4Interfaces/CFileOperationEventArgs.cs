/*
 * Event data carrying the CTroFile given at construction, with a cancel flag that a handler can
 * set; cancel starts false.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CFileOperationEventArgs : EventArgs
  {
    public bool cancel { get; set; }
    public IXRIRIO.TroFileManager.CTroFile troFile { get; private set; }
    public CFileOperationEventArgs(IXRIRIO.TroFileManager.CTroFile a_troFile)
    {
      troFile = a_troFile;
    }
  }

}
