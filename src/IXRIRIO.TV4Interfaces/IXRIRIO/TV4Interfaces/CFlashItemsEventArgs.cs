/*
 * Event data with a settable sequence of CFlashInfo entries and a settable callerGUID.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
    public class CFlashItemsEventArgs : EventArgs
    {
        public IEnumerable<CFlashInfo> flashTreeNodes { get; set; }
        public Guid callerGUID { get; set; }
    }
    

}
