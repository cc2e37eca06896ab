using System;
using System.Globalization;
using System.Linq;

namespace IXRIRIO.BaseResourceManager
{
    /// <summary>
    /// Three-letter ISO language names (as used by the language files: "deu", "eng", ...) to cultures.
    /// </summary>
    public static class CISOSupport
    {
        /// <summary>The neutral culture of a three-letter ISO 639-2 language name.</summary>
        public static CultureInfo getFromISO(string a_strISO)
        {
            CultureInfo culture = CultureInfo.GetCultures(CultureTypes.NeutralCultures)
                .FirstOrDefault(c => string.Equals(c.ThreeLetterISOLanguageName, a_strISO, StringComparison.OrdinalIgnoreCase));
            if (culture == null)
                throw new ArgumentException("Unknown ISO language name '" + a_strISO + "'!");
            return culture;
        }
    }
}
