/*
 * Holds a string key and value that are joined by "=". parse splits such text into a pair, and
 * ToString joins it again. The key is fixed after construction and may not be null, while the
 * value stays writable and may be null.
 */
using System;
using System.Diagnostics;

namespace IXRIRIO.Common
{
	[DebuggerDisplay("{key} = {value}")]
	public class CStringKeyValuePair
	{
		#region "Constructor"
		public CStringKeyValuePair(String a_key, String a_value)
		{
			if (a_key == null)
			{
				throw new ArgumentNullException("The key may not be null!");
			}

			key = a_key;
			value = a_value;
		}
		#endregion

		#region "Public class methods"
		public static CStringKeyValuePair parse(String a_parseString)
		{
			if (String.IsNullOrEmpty(a_parseString))
			{
				throw new ArgumentNullException("The parse string may not be null or empty!");
			}

			// IndexOf finds the first separator, so "a=b=c" parses to key "a" and value "b=c".
			int seperatorTokenIndex = a_parseString.IndexOf(SEPARATOR_TOKEN);
			if (seperatorTokenIndex < 0 || seperatorTokenIndex > a_parseString.Length)
			{
				throw new ArgumentException("Invalid key/value string '" + a_parseString + "'!");
			}

			String key = a_parseString.Substring(0, seperatorTokenIndex).Trim();
			if (String.IsNullOrEmpty(key))
			{
				throw new ArgumentException("The key may not be null or empty!");
			}

			// Everything after the separator is trimmed and taken as the value, so "key =" yields
			// an empty value, while "=v" fails above because its key is empty.
			String value = a_parseString.Substring(seperatorTokenIndex + 1, a_parseString.Length - (seperatorTokenIndex + 1)).Trim();

			return new CStringKeyValuePair(key, value);
		}
		#endregion

		#region "Public methods"
		/// <summary>
		/// Adds no spaces, so parsing "k = v" and printing gives "k=v". A null value prints as
		/// "k=".
		/// </summary>
		public override String ToString()
		{
			return key + SEPARATOR_TOKEN + value;
		}
		#endregion

		#region "Public properties"
		public const String SEPARATOR_TOKEN = "=";

		public String key
		{
			get;
			private set;
		}

		public String value
		{
			get;
			set;
		}
		#endregion
	}
}
