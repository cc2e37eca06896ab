/*
 * Event data with one read-only flag, rebuildAllByDatabaseChange, which is fixed at construction.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CRebuildAllEventArgs : EventArgs
  {
    public CRebuildAllEventArgs(bool a_bRebuildAllByDatabaseChange)
    {
      rebuildAllByDatabaseChange = a_bRebuildAllByDatabaseChange;
    }
    public bool rebuildAllByDatabaseChange { get; private set; }
  }
}
