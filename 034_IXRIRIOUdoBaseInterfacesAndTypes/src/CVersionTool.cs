/*
 * Adds and strips .v-style version suffixes; version 1.2.3 yields .v1.2.3.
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

		public static string removeVersionSuffix(string a_strVersionizedString)
		{
			Regex regex = new Regex(@".v[0-9]*\.[0-9]*\.[0-9]*");
			Match match = regex.Match(a_strVersionizedString);

			if(match.Success){
				// Replace removes every occurrence of the first match's text, so Foo.v1.2.3
				// becomes Foo.
				a_strVersionizedString = a_strVersionizedString.Replace(match.Value, "");
			}

			return a_strVersionizedString;
		}
	}
}
