/*
 * Holds a multi-string registry value and converts it from and to the .reg "hex(7):" form. There,
 * each string's UTF-16 bytes end with a zero character and the whole list ends with one more.
 */
using System.Text;
using System.Collections.Generic;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CRegistryMultiStringValue : CRegistryValue
    {
        private string[] m_value;
        public override object value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = (string[])value;
            }
        }

        public CRegistryMultiStringValue(string a_name)
            : this(a_name, null)
        {
        }

        public CRegistryMultiStringValue(string a_name, string[] a_value)
            : base(a_name, RegistryValueKind.MultiString)
        {
            this.value = a_value;
        }

        protected override CRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            //"hex(7):"

            string[] v = a_encodedValue.Split(new string[] { "," }, System.StringSplitOptions.None);

            //we need a pair number of values
            if (v.Length % 2 != 0)
            {
                throw new System.ArgumentException("The number of tupples must be even!");
            }

            var list = new List<string>();
            var s = new StringBuilder();

            for (var i = 0; i < v.Length; i += 2)
            {
                // Each pair is one UTF-16 code unit, low byte first.
                var charInt = int.Parse(v[i], System.Globalization.NumberStyles.HexNumber) | (int.Parse(v[i + 1], System.Globalization.NumberStyles.HexNumber) << 8);
                // A zero character ends the current string.
                if (charInt == 0)
                {
                    // Zero characters with nothing collected are skipped. This drops the final
                    // list terminator, and also any empty string inside the list. Example:
                    // "61,00,00,00,62,00,00,00,00,00" gives ["a", "b"].
                    if (s.Length > 0)
                    {
                        list.Add(s.ToString());
                        s = new StringBuilder();
                    }
                }
                else
                {
                    char ch = (char)charInt;
                    s.Append(ch);
                }
            }

            // Text after the last zero is still kept as a final string.
            if (s.Length > 0)
            {
                list.Add(s.ToString());
            }

            this.value = list.ToArray();

            return this;
        }

        /// <summary>
        /// Example: ["a", "b"] for name N writes "N"=hex(7):61,00,00,00,62,00,00,00,00,00. An empty
        /// string writes only its terminator, so it does not survive a read back.
        /// </summary>
        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            a_stringBuilder.AppendLine();
            var localStringBuilder = new StringBuilder();
            localStringBuilder.Append(string.Format(@"""{0}""=hex(7):", this.name));

            foreach (var s in m_value)
            {
                foreach (var ii in s.ToCharArray())
                {
                    CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder(((int)ii & 0xFF).ToString("x2"), ref localStringBuilder, a_stringBuilder);
                    CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder(((int)ii >> 8).ToString("x2"), ref localStringBuilder, a_stringBuilder);
                }
                CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder);
                CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder);
            }
            // The list terminator comes last, without a trailing comma.
            CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder);
            CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder, false);

            a_stringBuilder.Append(localStringBuilder);
        }
    }
}
