using System;
using System.Diagnostics;

namespace IXRIRIO.Common
{
  /// <summary>A simple class to handle conversion of a key/value pair of type string.</summary>
  [DebuggerDisplay("{key} = {value}")]
  public class CStringKeyValuePair
  {
    #region Fields
    /// <summary>Delimiter between the key and value of a string pair.</summary>
    public const string SEPARATOR_TOKEN = "=";
    #endregion

    #region Properties
    /// <summary>Key that may not be null.</summary>
    public string key { get; private set; }
    /// <summary>Value that may be empty or null.</summary>
    public string value { get; set; }
    #endregion

    #region Construction
    /// <summary>Contructor.</summary>
    /// <param name="a_key">A key</param>
    /// <param name="a_value">A value</param>
    public CStringKeyValuePair(string a_key, string a_value)
    {
      if (a_key == null)
        throw new ArgumentNullException("The key may not be null!");

      key = a_key;
      value = a_value;
    }
    #endregion

    #region Methods

    /// <summary>Parses a key/value string.</summary>
    /// <exception cref="System.ArgumentNullException">Thrown when the parse string is null or empty.</exception>
    /// <exception cref="System.ArgumentException">Thrown when the the separator token was not found or the key is empty.</exception>
    /// <param name="a_parseString">The parse string.</param>
    /// <returns>A string pair.</returns>
    public static CStringKeyValuePair parse(string a_parseString)
    {
      if (string.IsNullOrEmpty(a_parseString))
        throw new ArgumentNullException("The parse string may not be null or empty!");

      // Extract value and key.
      var separatorIndex = a_parseString.IndexOf(SEPARATOR_TOKEN);
      // IndexOf never returns more than Length, so only the "not found" case can actually fail.
      if (separatorIndex < 0 || separatorIndex > a_parseString.Length)
        throw new ArgumentException("Invalid key/value string '" + a_parseString + "'!");

      // Form the key.
      var key = a_parseString.Substring(0, separatorIndex).Trim();
      // Example: " = x" gives the empty key "" after trimming and is rejected.
      if (string.IsNullOrEmpty(key))
        throw new ArgumentException("The key may not be null or empty!");

      // Form the value
      var value = a_parseString.Substring(separatorIndex + 1, a_parseString.Length - (separatorIndex + 1)).Trim();

      // Only the first "=" splits the string. Example: "a = b=c" gives key "a" and value "b=c".
      return new CStringKeyValuePair(key, value);
    }

    /// <summary>Gets the key/value string.</summary>
    /// <returns>The key/value string.</returns>
    public override string ToString()
    {
      return key + SEPARATOR_TOKEN + value;
    }
    #endregion
  }
}
