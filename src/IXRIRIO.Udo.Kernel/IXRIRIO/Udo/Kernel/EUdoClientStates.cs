/*
 * Client state flags; Initialized (3) is Connected (1) combined with DataModelSynchronized (2).
 */
using System;

namespace IXRIRIO.Udo.Kernel
{
  [Flags]
  public enum EUdoClientStates
  {
    Disconnected = 0,
    Connected = 1,
    DataModelSynchronized = 2,
    Initialized = 3,
  }
}
