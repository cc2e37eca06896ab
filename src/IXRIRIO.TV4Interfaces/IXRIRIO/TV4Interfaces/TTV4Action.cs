/*
 * Bit flags for a status or action, meant to be combined with bitwise or.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
    [Flags]
    public enum TTV4Action
    {
        STATUS_NO =  0x0,
        STATUS_DEFAULT = 0x1,
        STATUS_DEVICE = 0x2,
        STATUS_MEMORYMODULE = 0x4,
        STATUS_USER = 0x8,
        /// <summary>
        /// 0x9 is STATUS_DEFAULT and STATUS_USER together, so a HasFlag test for either also
        /// matches this value.
        /// </summary>
        STATUS_CONVERT_VERSION = 0x9,
        STATUS_ONLINE = 0x10,
        STATUS_DEVICE_WRITE = 0x20,
        STATUS_MEMORYMODULE_WRITE = 0x40,
        STATUS_FILE = 0x80,
        STATUS_ABORTED_ACTION = 0x100,
        STATUS_COMMUNICATION_CHANGED = 0x200,
        STATUS_VERSION_CHECK_READ = 0x400,
        STATUS_VERSION_CHECK_WRITE = 0x800,
        STATUS_FILE_IMPORT = 0x1000,
    }
}
