/*
 * Matches a string against a pattern whose asterisk may only lead, trail or do both. Both sides
 * are compared in invariant lowercase, so matching ignores case.
 */
using System;

namespace IXRIRIO.Common
{
    public static class CAsteriskFilterExpression
    {
        public static bool isMatch(string a_inputString, string a_asteriskFilterString)
        {
            //make everything lower

            a_inputString = a_inputString.ToLowerInvariant();
            a_asteriskFilterString = a_asteriskFilterString.ToLowerInvariant();

            // A single "*" fails the length test, falls to the leading-asterisk branch with an
            // empty suffix, and matches every input. Example: "*log*" matches "Catalog.txt".
            if (a_asteriskFilterString.Length > 1 && a_asteriskFilterString.StartsWith("*") && a_asteriskFilterString.EndsWith("*"))
            {
                //string starts and ends with asterisk

                var d = a_asteriskFilterString.Substring(1, a_asteriskFilterString.Length - 2);

                return a_inputString.Contains(d);
            }

            if (a_asteriskFilterString.StartsWith("*"))
            {
                //string starts with asterisk

                var d = a_asteriskFilterString.Substring(1, a_asteriskFilterString.Length - 1);

                return a_inputString.EndsWith(d);
            }

            if (a_asteriskFilterString.EndsWith("*"))
            {
                //string ends with asterisk

                var d = a_asteriskFilterString.Substring(0, a_asteriskFilterString.Length - 1);

                return a_inputString.StartsWith(d);
            }


            // Without a leading or trailing asterisk the strings must be equal, and an asterisk
            // inside the pattern is compared literally.
            return String.Equals(a_inputString, a_asteriskFilterString);
        }
    }
}
