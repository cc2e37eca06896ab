/*
 * Bit flags for data model states; Unknown (0) means no flag is set.
 */
using System;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  [Flags]
  public enum EUdoDataModelStates
  {
    Unknown = 0x00,
    Initializing = 0x01,
    Initialized = 0x02,
    Synchronizing = 0x04,
    GlobalValidate = 0x08,
  }
}
