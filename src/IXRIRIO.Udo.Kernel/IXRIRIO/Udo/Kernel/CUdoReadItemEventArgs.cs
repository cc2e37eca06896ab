/*
 * Event data for a read item: the item name and its value as text, with typed views that parse
 * that text on demand.
 */
using System;

namespace IXRIRIO.Udo.Kernel
{
    /// <exclude />
    public class CUdoReadItemEventArgs : EventArgs, IXRIRIO.TV4Interfaces.IReadItemEventArg
    {
        /// <exclude />
        public CUdoReadItemEventArgs(string a_strItem, string a_strValue)
        {
            item = a_strItem;
            Value = a_strValue;
        }

        /// <exclude />
        public string Value
        {
            get;
            private set;
        }

        /// <exclude />
        public int intValue
        {
            // Parsed anew on every access using the current culture; text that is not numeric or
            // is out of range throws.
            get { return int.Parse(Value); }
        }

        /// <exclude />
        public double doubleValue
        {
            // The decimal and group separators come from the current culture, so the same text can
            // read differently on machines with different culture settings.
            get { return double.Parse(Value); }
        }

        /// <exclude />
        public string item
        {
            get;
            private set;
        }
    }
}
