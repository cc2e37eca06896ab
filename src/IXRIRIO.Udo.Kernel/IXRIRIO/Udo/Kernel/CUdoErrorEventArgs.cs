/*
 * Event data pairing an item name with an error text, exposed through IErrorEventArg; both values
 * are set once by the constructor.
 */
using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoErrorEventArgs : EventArgs, IXRIRIO.TV4Interfaces.IErrorEventArg
    {
        /// <exclude />
        public CUdoErrorEventArgs(string a_strItem, string a_strErrorText)
        {
            item = a_strItem;
            error = a_strErrorText;
        }

        /// <exclude />
        public string error
        {
            get;
            private set;
        }

        /// <exclude />
        public string item
        {
            get;
            private set;
        }
    }
}
