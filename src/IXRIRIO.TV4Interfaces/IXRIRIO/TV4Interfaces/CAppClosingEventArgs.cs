/*
 * Event data that lets a handler cancel closing; cancelClosing starts false.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CAppClosingEventArgs : EventArgs
  {
    public bool cancelClosing { get; set; }
    public CAppClosingEventArgs()
    {
      cancelClosing = false;
    }
  }

}
