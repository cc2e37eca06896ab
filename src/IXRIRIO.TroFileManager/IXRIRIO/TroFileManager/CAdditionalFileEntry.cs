/*
 * Pairs an entry name with raw bytes for one extra zip archive entry.
 */
using System;

namespace IXRIRIO.TroFileManager
{
    public class CAdditionalFileEntry
    {
        public string fileName { get; set; }
        public Byte[] data { get; set; }
    }
}
