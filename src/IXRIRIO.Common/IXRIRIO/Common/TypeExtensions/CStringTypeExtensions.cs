/*
 * Adds string extensions that collect every substring enclosed between a start and an end token,
 * optionally honoring nested start tokens, and that parse a string into an enum value. The
 * single-token overload forwards to the general method with the same token as both start and end,
 * using its defaults.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace IXRIRIO.Common.TypeExtensions
{
  /// <summary>
  /// Extension methods for type string.
  /// </summary>
  public static class CStringTypeExtensions
  {
    /// <summary>
    /// With one token, a closing token is consumed and cannot open the next match: for "|x|y|" and
    /// "|" the result is only "x".
    /// </summary>
    [DebuggerStepThrough]
    public static String[] GetStringsSurroundedBy(this String a_sourceText, String a_token)
    {
      return a_sourceText.GetStringsSurroundedBy(a_token, a_token);
    }

    public static String[] GetStringsSurroundedBy(this String a_sourceText, String a_startToken, String a_endToken, EndTokenDetectionModes a_endTokenDetectionMode = EndTokenDetectionModes.FirstOccurrence, Boolean a_includeStartEndTokensInResult = false)
    {
      if (String.IsNullOrEmpty(a_sourceText))
      {
        throw new ArgumentNullException("The source text may not be null or empty!");
      }
      if (String.IsNullOrEmpty(a_startToken))
      {
        throw new ArgumentNullException("The start token may not be null or empty!");
      }
      if (String.IsNullOrEmpty(a_endToken))
      {
        throw new ArgumentNullException("The end token may not be null or empty!");
      }
      // Indices point just past a start token, so prefixIndex is at least 1 while a match is open
      // and becomes -1, ending the loop, once no further start token exists.
      var stringsToMatch = new List<string>();
      var prefixIndex = a_sourceText.IndexOf(a_startToken);
      if (prefixIndex >= 0)
      {
        prefixIndex += a_startToken.Length;
        while (prefixIndex >= 1)
        {
          var suffixIndex = a_sourceText.IndexOf(a_endToken, prefixIndex);
          if (suffixIndex < 0)
          {
            break;
          }
          switch (a_endTokenDetectionMode)
          {
            case EndTokenDetectionModes.FirstOccurrence:
              //do nothing
              break;
            // Each nested start token pushes the end out by one end token: for "(a(b)c)" the first
            // ")" at 4 follows a "(" ending at 3, so the end moves to 6 and "a(b)c" is returned,
            // where FirstOccurrence yields "a(b".
            case EndTokenDetectionModes.LogicalRelationship:
              var tmpStartTokenPos = prefixIndex;
              while (true)
              {
                #region find surrounded token until equals a_endToken and the string from startToken end to current endToken start.

                tmpStartTokenPos = a_sourceText.IndexOf(a_startToken, tmpStartTokenPos);
                if (tmpStartTokenPos < 0)
                {
                  break;
                }
                tmpStartTokenPos += a_startToken.Length;
                // A start token found past the current end belongs to a later match, so the
                // nesting is balanced here.
                if (tmpStartTokenPos >= suffixIndex)
                {
                  break;
                }
                suffixIndex = a_sourceText.IndexOf(a_endToken, suffixIndex + a_endToken.Length);

                #endregion find surrounded token until equals a_endToken and the string from startToken end to current endToken start.
              }
              break;
          }

          // Nesting that never closes leaves suffixIndex at -1 and ends the search, dropping that
          // unmatched start.
          if (suffixIndex < 0)
          {
            break;
          }
          var foundString = a_sourceText.Substring(prefixIndex, suffixIndex - prefixIndex);
          if (a_includeStartEndTokensInResult)
          {
            stringsToMatch.Add(a_startToken + foundString + a_endToken);
          }
          else
          {
            stringsToMatch.Add(foundString);
          }
          // Searching resumes after the end token, so matches never overlap.
          prefixIndex = a_sourceText.IndexOf(a_startToken, suffixIndex + a_endToken.Length);
          if (prefixIndex > -1)
          {
            prefixIndex += a_startToken.Length;
          }
        }
      }

      return stringsToMatch.ToArray();
    }

    /// <summary>
    /// Parses to enum.
    /// </summary>
    /// <param name="a_value">The string typed value.</param>
    public static EnumType ParseToEnum<EnumType>(this string a_value, bool a_ignoreCase = true)
    {
      // Case is ignored by default; a value naming no member makes Enum.Parse throw.
      return (EnumType) Enum.Parse(typeof(EnumType), a_value, a_ignoreCase);
    }
  }
}
