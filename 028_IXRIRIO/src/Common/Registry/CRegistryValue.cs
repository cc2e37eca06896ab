using System;
using System.Diagnostics;
using System.Text;
using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    /// <summary>
    /// A value within a registry key.
    /// </summary>
    [DebuggerDisplay("{name}: {value}")]
    public abstract class CRegistryValue
    {
        #region Constants

        /// <summary>
        /// The prefix of a binary value.
        /// </summary>
        private const string BINARY_VALUE_PREFIX = "hex";

        /// <summary>
        /// The prefix of a double word value.
        /// </summary>
        private const string DWORD_PREFIX = "dword";

        /// <summary>
        /// The prefix of a QWORD value.
        /// </summary>
        private const string QWORD_PREFIX = "hex(b)";

        /// <summary>
        /// The prefix of an expand string value.
        /// </summary>
        private const string EXPAND_STRING_PREFIX = "hex(2)";

        /// <summary>
        /// The prefix of a multi string value.
        /// </summary>
        private const string MULTI_STRING_PREFIX = "hex(7)";
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public abstract object value
        { 
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>The name.</value>
        public string name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets or sets the kind of the registry value.
        /// </summary>
        /// <value>The kind of the registry value.</value>
        public RegistryValueKind registryValueKind
        {
            get;
            private set;
        }
        #endregion

        #region Construction
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CRegistryValue"/> class.
        /// </summary>
        /// <param name="a_name">The name.</param>
        /// <param name="a_registryValueKind">Kind of the registry value.</param>
        protected CRegistryValue(string a_name, RegistryValueKind a_registryValueKind)
        {
            name = a_name;
            registryValueKind = a_registryValueKind;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Parses the specified registry value and tries to create an instance of it.
        /// </summary>
        /// <param name="a_parseString">The registry value.</param>
        /// <returns>A <see cref="CRegistryValue"/> object.</returns>
        /// <exception cref="System.ArgumentNullException">The parse string may not be null or empty!</exception>
        /// <exception cref="System.ArgumentException">The parse string must consist of 2 parts!</exception>
        /// <exception cref="System.ArgumentNullException">The name of the registry value may not be null or empty!</exception>
        /// <exception cref="System.FormatException">Unknown registry value format '{0}'!</exception>
        internal static CRegistryValue parse(string a_parseString)
        {
            if (string.IsNullOrEmpty(a_parseString))
            {
                throw new ArgumentNullException("The parse string may not be null or empty!");
            }

            // The entry is split once, after the closing quote of the name when present, so a name
            // or data containing '=' stays intact. The default value of a key is written as @ and
            // has the empty name.
            bool bIsDefaultValue = a_parseString.StartsWith("@=", StringComparison.Ordinal);
            int iSeparator = bIsDefaultValue ? 0 : a_parseString.IndexOf("\"=", StringComparison.Ordinal);
            string[] str2s = iSeparator < 0
                ? a_parseString.Split(new[] { "=" }, 2, StringSplitOptions.None)
                : new[] { a_parseString.Substring(0, iSeparator + 1), a_parseString.Substring(iSeparator + 2) };
            if (str2s.Length != 2)
            {
                throw new ArgumentException("The parse string must consist of 2 parts!");
            }

            // Strips the first and last character of the left side, which are expected to be the
            // surrounding quotes; an entry like "=..." or a one-character name part leaves nothing
            // and is rejected below.
            string sValueName = bIsDefaultValue ? string.Empty : str2s[0].Substring(1, str2s[0].Length - 2);
            if (!bIsDefaultValue && string.IsNullOrEmpty(sValueName))
            {
                throw new ArgumentNullException("The name of the registry value may not be null or empty!");
            }

            // Empty entries are dropped, so a plain quoted string without a type prefix yields a
            // single part and is treated as a string value.
            string[] valueParts = str2s[1].Split(new[] { ":" }, StringSplitOptions.RemoveEmptyEntries);
            // A quoted string value is parsed as a whole, even if it contains ':'.
            if (str2s[1].StartsWith("\"", StringComparison.Ordinal))
            {
                return new CRegistryStringValue(sValueName).parseAndApplyValue(str2s[1]);
            }
            if (valueParts.Length == 1)
            {
                return new CRegistryStringValue(sValueName).parseAndApplyValue(valueParts[0]);
            }

            // Prefixes are compared case-sensitively; "hex(b)", "hex(2)" and "hex(7)" must match
            // exactly, and anything else is a format error.
            switch (valueParts[0])
            {
                case BINARY_VALUE_PREFIX:
                    {
                        // Only the part after the first ':' is passed on; data with further ':'
                        // characters is cut off at the next one.
                        return new CRegistryBinaryValue(sValueName).parseAndApplyValue(valueParts[1]);
                    }
                case DWORD_PREFIX:
                    {
                        return new CRegistryDWordValue(sValueName).parseAndApplyValue(valueParts[1]);
                    }
                case QWORD_PREFIX:
                    {
                        return new CRegistryQWordValue(sValueName).parseAndApplyValue(valueParts[1]);
                    }
                case EXPAND_STRING_PREFIX:
                    {
                        return new CRegistryExpandStringValue(sValueName).parseAndApplyValue(valueParts[1]);
                    }
                case MULTI_STRING_PREFIX:
                    {
                        return new CRegistryMultiStringValue(sValueName).parseAndApplyValue(valueParts[1]);
                    }
                default:
                    {
                        throw new FormatException(string.Format("Unknown registry value format '{0}'!", valueParts[0]));
                    }
            }
        }
        #endregion

        #region Internal methods

        /// <summary>
        /// Parses the specified encoded value.
        /// </summary>
        /// <param name="a_encodedValue">The encoded value.</param>
        /// <returns>A <see cref="CRegistryValue" /> object.</returns>
        protected abstract CRegistryValue parseAndApplyValue(string a_encodedValue);

        /// <summary>
        /// Adds the string representation of this value to the specified string builder.
        /// </summary>
        /// <param name="a_stringBuilder">The string builder.</param>
        internal abstract void toStringBuilder(StringBuilder a_stringBuilder);
        #endregion
    }
}
