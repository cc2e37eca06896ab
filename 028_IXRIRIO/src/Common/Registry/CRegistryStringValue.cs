/*
 * Holds a plain string registry value in the quoted .reg form, removing backslash escapes on read
 * and adding them on write.
 */
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CRegistryStringValue : CRegistryValue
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

        public CRegistryStringValue(string a_name)
            : this(a_name, string.Empty)
        {
        }

        public CRegistryStringValue(string a_name, string a_value)
            : base(a_name, RegistryValueKind.String)
        {
            this.value = a_value;
        }

        /// <summary>
        /// Expects the quoted form, e.g. "\"abc\"" gives abc. Inner escapes are removed on read
        /// and added on write.
        /// </summary>
        protected override CRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            if (!a_encodedValue.StartsWith("\"") || !a_encodedValue.EndsWith("\""))
            {
                throw new System.ArgumentException("The encoded value must be surrounded by double quotes!");
            }

            this.value = unescapeValue(a_encodedValue.Substring(1, a_encodedValue.Length - 2));

            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            // Backslashes are doubled before quotes are escaped, because the reverse order would
            // double the backslashes just added for the quotes. A null value is written as "".
            a_stringBuilder.Append(string.Format(@"
""{0}""=""{1}""", this.name, (m_value ?? string.Empty).Replace("\\", "\\\\").Replace("\"", "\\\"")));
        }

        /// <summary>
        /// A backslash followed by another character is dropped and that character is kept as is,
        /// so a\\b\"c becomes a\b"c. A lone trailing backslash is kept.
        /// </summary>
        private static string unescapeValue(string a_text)
        {
            StringBuilder result = new StringBuilder(a_text.Length);
            for (int i = 0; i < a_text.Length; i++)
            {
                if (a_text[i] == '\\' && i + 1 < a_text.Length)
                {
                    i++;
                }
                result.Append(a_text[i]);
            }
            return result.ToString();
        }
    }
}
