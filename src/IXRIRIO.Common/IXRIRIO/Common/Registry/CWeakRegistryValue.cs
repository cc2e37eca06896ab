using System.Diagnostics;
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    /// <summary>
    /// A named registry value held apart from the registry (see <see cref="CWeakRegistryKey"/>); its text form is
    /// the one of a .reg file.
    /// </summary>
    [DebuggerDisplay("{name}: {value}")]
    public abstract class CWeakRegistryValue
    {
        protected CWeakRegistryValue(string a_name, RegistryValueKind a_registryValueKind)
        {
            name = a_name;
            registryValueKind = a_registryValueKind;
        }

        public string name { get; private set; }

        public RegistryValueKind registryValueKind { get; private set; }

        public abstract object value { get; set; }

        /// <summary>Reads the value from its .reg text form (the part after the type prefix).</summary>
        protected abstract CWeakRegistryValue parseAndApplyValue(string a_encodedValue);

        /// <summary>Appends the value's .reg line.</summary>
        internal abstract void toStringBuilder(StringBuilder a_stringBuilder);

        /// <summary>A value object of the kind the registry reports, holding the given data.</summary>
        internal static CWeakRegistryValue create(string a_name, RegistryValueKind a_kind, object a_value)
        {
            switch (a_kind)
            {
                case RegistryValueKind.DWord:
                    return new CWeakRegistryDWordValue(a_name, (int)a_value);
                case RegistryValueKind.Binary:
                    return new CWeakRegistryBinaryValue(a_name, (byte[])a_value);
                default:
                    return new CWeakRegistryStringValue(a_name, a_value == null ? null : a_value.ToString(), a_kind == RegistryValueKind.ExpandString);
            }
        }
    }

    /// <summary>A REG_SZ (or REG_EXPAND_SZ) value.</summary>
    public class CWeakRegistryStringValue : CWeakRegistryValue
    {
        string m_value;

        public CWeakRegistryStringValue(string a_name, string a_value, bool a_bIsExpandString)
            : base(a_name, a_bIsExpandString ? RegistryValueKind.ExpandString : RegistryValueKind.String)
        {
            m_value = a_value;
        }

        public override object value
        {
            get { return m_value; }
            set { m_value = (string)value; }
        }

        protected override CWeakRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            m_value = a_encodedValue.Trim('"').Replace("\\\"", "\"").Replace("\\\\", "\\");
            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            a_stringBuilder.Append(string.Format("\r\n\"{0}\"=\"{1}\"", name, (m_value ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"")));
        }
    }
}
