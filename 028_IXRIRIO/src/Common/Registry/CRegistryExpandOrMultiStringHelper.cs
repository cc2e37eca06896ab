/*
 * Wraps hex text for .reg output. Once the current line plus three characters would reach 80, the
 * line goes to the main builder with a trailing backslash, and a new line starts with two spaces.
 * Example: at length 77, 77 + 3 = 80, so the line is flushed before appending.
 */
using System.Diagnostics;
using System.Text;

namespace IXRIRIO.Common.Registry
{
    static class CRegistryExpandOrMultiStringHelper
    {
        [DebuggerStepThrough]
        internal static void appendStringToLocalStringBuilder(string a_charAsHexValue, ref StringBuilder a_localStringBuilder, StringBuilder a_mainStringBuilder)
        {
            appendStringToLocalStringBuilder(a_charAsHexValue, ref a_localStringBuilder, a_mainStringBuilder, true);
        }

        internal static void appendStringToLocalStringBuilder(string a_stringValue, ref StringBuilder a_localStringBuilder, StringBuilder a_mainStringBuilder, bool a_isColonIncluded)
        {
            if (a_localStringBuilder.Length + 3 >= 80)
            {
                a_mainStringBuilder.AppendLine(string.Format(@"{0}\", a_localStringBuilder));
                // The parameter is passed by ref because the local builder is replaced here. The
                // caller must append whatever is left in it at the end.
                a_localStringBuilder = new StringBuilder(@"  ");
            }
            a_localStringBuilder.Append(a_stringValue);
            if (a_isColonIncluded)
            {
                a_localStringBuilder.Append(@",");
            }
        }
    }
}
