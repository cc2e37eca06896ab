/*
 * Event data for a written item: just the item name, set once by the constructor and exposed
 * through IWriteItemEventArg.
 */
using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoWriteItemEventArgs : EventArgs, IXRIRIO.TV4Interfaces.IWriteItemEventArg
    {
        /// <exclude />
        public CUdoWriteItemEventArgs(string a_strItem)
        {
            item = a_strItem;
        }

        /// <exclude />
        public string item
        {
            get;
            private set;
        }
    }
}
