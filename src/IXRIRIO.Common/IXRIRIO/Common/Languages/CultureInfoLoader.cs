using System;
using System.Globalization;
using System.Linq;

namespace IXRIRIO.Common.Languages
{
	/// <summary>
	/// Provides methods for loading culture informations
	/// </summary>
	public static class CultureInfoLoader
	{
		/// <summary>
		/// Returns the first <see cref="CultureInfo" /> object with the passed three letter iso code of the underlying language
		/// </summary>
		/// <param name="a_threeLetterIsoCode">The three letter iso code of the underlying language</param>
		/// <returns>If the three letter iso code could be mapped to a <see cref="CultureInfo"/> object then this object gets returned, otherwise null gets returned</returns> 
		public static CultureInfo GetCorrectIsoCultureInfo(string a_threeLetterIsoCode)
		{
			// Only neutral cultures are searched, so "eng" matches the neutral English culture. An
			// unknown or null code returns null instead of throwing.
			return CultureInfo.GetCultures(CultureTypes.NeutralCultures).Where(cultureInfo => string.Equals(cultureInfo.ThreeLetterISOLanguageName, a_threeLetterIsoCode, StringComparison.OrdinalIgnoreCase)).FirstOrDefault();
		}
	}
}
