/*
 * Appends or strips a version suffix made of ".v" and three version numbers, so versioned names
 * map back to plain short names.
 */
using System;
using System.Text.RegularExpressions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public static class CVersionTool
    {
        public static string assembleVersionSuffix(Version a_version)
        {
            return ".v" + a_version.ToString(3);
        }


        /// <summary>
        /// Only the first match is searched for, but Replace removes every occurrence of that
        /// matched text.
        /// </summary>
        public static string removeVersionSuffix(string a_strVersionizedString)
        {
            Regex versionSuffixRegex = new Regex(@".v[0-9]*\.[0-9]*\.[0-9]*");

            Match versionSuffixMatch = versionSuffixRegex.Match(a_strVersionizedString);

            if (versionSuffixMatch.Success)
            {
                a_strVersionizedString = a_strVersionizedString.Replace(versionSuffixMatch.Value, "");
            }

            return a_strVersionizedString;
        }
    }
}
