/*
 * Appends and strips ".v" version suffixes on names and file names, clamping the requested number
 * of version parts to those the Version actually defines.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;

namespace IXRIRIO.Common
{
  public static class VersionSuffix
  {
    public static string AddVersionSuffix(string a_sourceString, Version a_version, int a_numberOfVersionDigits = 3)
    {
      a_numberOfVersionDigits = ValidateNumberOfVersionDigits(a_numberOfVersionDigits, a_version);
      return a_sourceString + ".v" + a_version.ToString(a_numberOfVersionDigits);
    }

    public static string AddVersionSuffixToFileName(string a_fileName, Version a_version, int a_numberOfVersionDigits = 3)
    {
      // Any directory part is dropped: "dir/App.exe" with 1.2.3 gives "App.v1.2.3.exe".
      string fileExtension = Path.GetExtension(a_fileName);
      var fileNameWithoutExtension = Path.GetFileNameWithoutExtension(a_fileName);
      a_numberOfVersionDigits = ValidateNumberOfVersionDigits(a_numberOfVersionDigits, a_version);
      return fileNameWithoutExtension + ".v" + a_version.ToString(a_numberOfVersionDigits) + fileExtension;
    }

    public static string RemoveVersionSuffix(string a_versionizedString)
    {
      var versionRegex = new Regex(@".v[0-9]*\.[0-9]*\.[0-9]*");
      var match = versionRegex.Match(a_versionizedString);
      if (match.Success)
      {
        a_versionizedString = a_versionizedString.Replace(match.Value, "");
      }
      return a_versionizedString;
    }

    private static int ValidateNumberOfVersionDigits(int a_numberOfVersionDigits, Version a_version)
    {
      // Components are counted from Major down and stop at the first undefined (-1) one, since
      // Version.ToString throws when asked for more parts than are defined; Version(1,2) counts 2,
      // so a request for 3 yields "v1.2".
      int nNumberOfDigitsInVersion = 0;
      if (a_version.Major > -1)
      {
        ++nNumberOfDigitsInVersion;
        if (a_version.Minor > -1)
        {
          ++nNumberOfDigitsInVersion;
          if (a_version.Build > -1)
          {
            ++nNumberOfDigitsInVersion;
            if (a_version.Revision > -1)
            {
              ++nNumberOfDigitsInVersion;
            }
          }
        }
      }

      return a_numberOfVersionDigits <= nNumberOfDigitsInVersion ? a_numberOfVersionDigits : nNumberOfDigitsInVersion;
    }
  }
}
