/*
 * Event data carrying a settable integer id that is given at construction.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
  public class CTroFileIDEventArgs : EventArgs
  {
    public int id { get; set; }

    public CTroFileIDEventArgs(int a_nID)
    {
      id = a_nID;
    }
  }

}
