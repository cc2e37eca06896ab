/*
 * Finds the neutral culture whose three-letter ISO language name equals the given code, ignoring
 * case, and returns the first match, or null when none matches.
 */
using System;
using System.Linq;
using System.Globalization;

namespace IXRIRIO.Common.Languages
{
    public static class CultureInfoLoader
    {
        public static CultureInfo GetCorrectIsoCultureInfo(string a_threeLetterIsoCode)
        {
            return CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .Where(cultureInfo => String.Equals(cultureInfo.ThreeLetterISOLanguageName, a_threeLetterIsoCode, StringComparison.OrdinalIgnoreCase))
                .FirstOrDefault();
        }
    }
}
