/*
 * Holds an expandable string registry value and converts it from and to the .reg "hex(2):" form,
 * in which each UTF-16 character is written as two bytes followed by a zero terminator.
 */
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CRegistryExpandStringValue : CRegistryValue
    {
        private string m_value;
        public override object value
        {
            get
            {
                return m_value;
            }
            set
            {
                m_value = (string)value;
            }
        }

        public CRegistryExpandStringValue(string a_name)
            : this(a_name, string.Empty)
        {
        }

        public CRegistryExpandStringValue(string a_name, string a_value)
            : base(a_name, RegistryValueKind.ExpandString)
        {
            this.value = a_value;
        }

        /// <summary>
        /// Input is comma-separated hex bytes, two per UTF-16 character with the low byte first.
        /// The last pair is the terminator and is dropped, e.g. "41,00,00,00" gives "A".
        /// </summary>
        protected override CRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            //"hex(2):"

            string[] v = a_encodedValue.Split(new string[] { "," }, System.StringSplitOptions.None);

            //we need a pair number of values
            if (v.Length % 2 != 0)
            {
                // Splitting an empty string gives one item, so empty input also fails this check.
                throw new System.ArgumentException("The number of tupples must be even!");
            }

            var s = new StringBuilder();

            for (var i = 0; i < v.Length; i += 2)
            {
                char ch = (char)(int.Parse(v[i], System.Globalization.NumberStyles.HexNumber) | (int.Parse(v[i + 1], System.Globalization.NumberStyles.HexNumber) << 8));
                s.Append(ch);
            }

            // Drops the final character, which is the terminator pair. Any other zero pairs stay
            // in the string.
            this.value = s.ToString(0, s.Length - 1);

            return this;
        }

        /// <summary>
        /// Example: "A" for name N writes "N"=hex(2):41,00,00,00. Bytes are lowercase with the low
        /// byte first, wrapped through the helper.
        /// </summary>
        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            a_stringBuilder.AppendLine();
            var localStringBuilder = new StringBuilder();
            localStringBuilder.Append(string.Format(@"""{0}""=hex(2):", this.name));

            foreach (var s in m_value)
            {
                CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder(((int)s & 0xff).ToString("x2"), ref localStringBuilder, a_stringBuilder);
                CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder(((int)s >> 8).ToString("x2"), ref localStringBuilder, a_stringBuilder);
            }

            // The terminator is the last pair, and its second byte omits the trailing comma.
            CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder);
            CRegistryExpandOrMultiStringHelper.appendStringToLocalStringBuilder("00", ref localStringBuilder, a_stringBuilder, false);

            a_stringBuilder.Append(localStringBuilder);
        }
    }
}
