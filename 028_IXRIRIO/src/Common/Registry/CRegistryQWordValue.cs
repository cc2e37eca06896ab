/*
 * Holds a 64-bit registry value and converts it from and to the .reg "hex(b):" form, which lists
 * its eight bytes lowest first.
 */
using System;
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CRegistryQWordValue : CRegistryValue
    {
        private long m_value;
        public override object value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = (long)value;
            }
        }

        public CRegistryQWordValue(string a_name)
            : this(a_name, 0)
        {
        }

        public CRegistryQWordValue(string a_name, long a_value)
            : base(a_name, RegistryValueKind.QWord)
        {
            this.value = a_value;
        }

        /// <summary>
        /// Joins the comma-separated bytes, lowest byte first, into one hex number, so their order
        /// decides the result.
        /// </summary>
        protected override CRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            //"hex(b):"

            string[] v = a_encodedValue.Split(new string[] { "," }, System.StringSplitOptions.None);
            var s = new StringBuilder();
            // Example: "01,00,00,00,00,00,00,00" is reversed and joined to "0000000000000001",
            // which is passed with a "0x" prefix to CHexEncoding.toInt64.
            Array.Reverse(v);
            foreach (var val in v)
            {
                s.Append(val);
            }

            this.value = CHexEncoding.toInt64("0x" + s.ToString());

            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            var hexString = CHexEncoding.toHexString(m_value).Remove(0, 2);
            // Commas are inserted from the highest index down, so each insert leaves the lower
            // positions unchanged. A 16-digit string becomes eight two-digit groups.
            hexString = hexString.Insert(14, ",");
            hexString = hexString.Insert(12, ",");
            hexString = hexString.Insert(10, ",");
            hexString = hexString.Insert(8, ",");
            hexString = hexString.Insert(6, ",");
            hexString = hexString.Insert(4, ",");
            hexString = hexString.Insert(2, ",");
            var bytes = hexString.Split(',');
            // Reversing restores the lowest-byte-first order, so "00,...,00,01" is written as
            // "01,00,00,00,00,00,00,00".
            Array.Reverse(bytes);
            hexString = string.Join(",", bytes);

            a_stringBuilder.Append(string.Format(@"
""{0}""=hex(b):{1}", this.name, hexString));
        }
    }
}
