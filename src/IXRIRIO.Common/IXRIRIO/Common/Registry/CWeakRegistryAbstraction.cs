/*
 * Registry value types that convert between a text encoding and a typed value. parseAndApplyValue
 * reads the encoded form into the value property and returns the same instance. toStringBuilder
 * appends a line of the form "name"=kind:data to the caller's StringBuilder, using comma-separated
 * two-digit hex bytes for binary values and eight hex digits for DWORD values. The helper class
 * adds pieces to a current line; once that line grows long, it moves the line to the main builder
 * with a trailing backslash and starts an indented continuation line.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;

using Microsoft.Win32;

namespace IXRIRIO.Common.Registry
{
    public class CWeakRegistryBinaryValue : CWeakRegistryValue
    {
        private byte[] m_value;

        [DebuggerStepThrough]
        public CWeakRegistryBinaryValue(string a_name)
            : this(a_name, null)
        { }

        public CWeakRegistryBinaryValue(string a_name, byte[] a_value)
            : base(a_name, RegistryValueKind.Binary)
        {
            value = a_value;
        }

        /// <summary>
        /// Splits on commas and parses each piece as a hex byte, so "0A,ff" becomes { 0x0A, 0xFF }.
        /// An empty string yields one empty piece, and byte.Parse throws FormatException; so does
        /// any piece above FF.
        /// </summary>
        protected override CWeakRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            var charValues = a_encodedValue.Split(new[] { "," }, StringSplitOptions.None);
            var list = new System.Collections.Generic.List<byte>(charValues.Length);
            foreach (string charValue in charValues)
            {
                list.Add(byte.Parse(charValue, System.Globalization.NumberStyles.HexNumber));
            }

            value = list.ToArray();
            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            // Expects m_value to be set. Each byte becomes two upper-case hex digits, so { 0x0A,
            // 0xFF } is written as hex:0A,FF after a leading line break.
            var valueCharValues = Array.ConvertAll(m_value.ToArray(), byteValue => byteValue.ToString("X2"));
            a_stringBuilder.Append(string.Format("\r\n\"{0}\"=hex:{1}", name, string.Join(",", valueCharValues)));
        }

        public override object value
        {
            get
            {
                return m_value;
            }
            set
            {
                // The cast accepts null or a byte[] and throws InvalidCastException for anything
                // else.
                m_value = (byte[])value;
            }
        }
    }

    //**********************************************************************

    public class CWeakRegistryDWordValue : CWeakRegistryValue
    {
        private int m_value;

        [DebuggerStepThrough]
        public CWeakRegistryDWordValue(string a_name)
            : this(a_name, 0)
        { }

        public CWeakRegistryDWordValue(string a_name, int a_value)
            : base(a_name, RegistryValueKind.DWord)
        {
            value = a_value;
        }

        protected override CWeakRegistryValue parseAndApplyValue(string a_encodedValue)
        {
            // The encoded text carries no prefix, so "0x" is added before CHexEncoding.toInt32
            // reads it.
            value = CHexEncoding.toInt32("0x" + a_encodedValue);
            return this;
        }

        internal override void toStringBuilder(StringBuilder a_stringBuilder)
        {
            // X8 pads to eight digits and prints negative numbers in two's complement: 255 gives
            // dword:000000FF and -1 gives dword:FFFFFFFF.
            a_stringBuilder.Append(string.Format("\r\n\"{0}\"=dword:{1}", name, m_value.ToString("X8")));
        }

        public override object value
        {
            get { return m_value; }
            // Unboxing needs a boxed int exactly; a boxed uint or long throws
            // InvalidCastException.
            set { m_value = (int)value; }
        }
    }

    //**********************************************************************

    internal static class CWeakRegistryExpandOrMultiStringHelper
    {
        [DebuggerStepThrough]
        internal static void appendStringToLocalStringBuilder(string a_charAsHexValue, 
            ref StringBuilder a_localStringBuilder, StringBuilder a_mainStringBuilder)
        {
            appendStringToLocalStringBuilder(a_charAsHexValue, ref a_localStringBuilder, a_mainStringBuilder, true);
        }

        /// <summary>
        /// a_localStringBuilder is passed by ref because a wrap replaces it with a new builder,
        /// which the caller must keep using.
        /// </summary>
        internal static void appendStringToLocalStringBuilder(string a_stringValue, 
            ref StringBuilder a_localStringBuilder, StringBuilder a_mainStringBuilder, bool a_isColonIncluded)
        {
            // Because length plus 3 is checked against 80, a line of 77 or more characters is
            // ended with a backslash and moved to the main builder. A new line then starts with
            // two spaces of indent before the value is appended.
            if (a_localStringBuilder.Length + 3 >= 80)
            {
                a_mainStringBuilder.AppendLine(string.Format("{0}\\", a_localStringBuilder));
                a_localStringBuilder = new StringBuilder("  ");
            }

            a_localStringBuilder.Append(a_stringValue);
            if (a_isColonIncluded)
            {
                a_localStringBuilder.Append(",");
            }
        }
    }
}
