/*
 * Event data holding a settable list of strings named flashGUIElements.
 */
using System;
using System.Collections.Generic;


namespace IXRIRIO.TV4Interfaces
{
    public class CFlashGUIElementsEventArgs : EventArgs
    {
        public IList<string> flashGUIElements { get; set; }
    }
}
