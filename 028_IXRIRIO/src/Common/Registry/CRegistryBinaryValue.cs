/*
 * Holds a binary registry value and converts it from and to the comma-separated hex byte text of a
 * .reg "hex:" entry.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CRegistryBinaryValue : CRegistryValue
    {
        private byte[] m_value;
        public override object value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = (byte[])value;
            }
        }

        public CRegistryBinaryValue(string a_name)
            : this(a_name, null)
        {
        }

        public CRegistryBinaryValue(string a_name, byte[] a_value)
            : base(a_name, RegistryValueKind.Binary)
        {
            this.value = a_value;
        }

        /// <summary>
        /// Each comma-separated item is parsed as one hex byte, so "0a,ff" becomes {0x0A, 0xFF}.
        /// Any item that is not valid hex throws from byte.Parse.
        /// </summary>
        protected override CRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            //"hex:"

            string[] v = a_encodedValue.Split(new string[] { "," }, System.StringSplitOptions.None);

            var list = new List<byte>(v.Length);

            foreach (var s in v)
            {
                list.Add(byte.Parse(s, System.Globalization.NumberStyles.HexNumber));
            }

            this.value = list.ToArray();

            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            // Writes on a new line as one unwrapped line of uppercase pairs, e.g.
            // "name"=hex:0A,FF.
            var stringArray = Array.ConvertAll<byte, string>(m_value.ToArray(), byteValue => byteValue.ToString("X2"));

            a_stringBuilder.Append(string.Format(@"
""{0}""=hex:{1}", this.name, string.Join(",", stringArray)));
        }
    }
}
