/*
 * Lets an event handler hand a password back through the settable password property.
 */
using System;

namespace IXRIRIO.BaseInterfacesAndTypes
{
  public class CPasswordRequestEventArgs : EventArgs
  {
    public CPasswordRequestEventArgs()
    { }

    public string password { get; set; }

  }
}
