using System;

namespace IXRIRIO.Common
{
  /// <summary>This class contains functionality for converting between versions, integers and strings.</summary>
  public /* partial */ static class CExtendedNamurVersionConverter
  {
    #region Methods

    /// <summary>Converts the specified version to an integer.</summary>
    /// <param name="a_version"> The version.</param>
    /// <exception cref="ArgumentOutOfRangeException">The Version object violates the integer range or
    /// the minor version is out of range.</exception>
    /// <exception cref="ArgumentException">A revision version number is not supported.</exception>
    /// <returns>The converted integer.</returns>
    public static int toInt32(Version a_version)
    {
      // Validation first ensures Major ≤ 21474, Minor ≤ 99 and Build ≤ 999, with no revision, so
      // each part fits its decimal field.
      validateVersion(a_version);
      // The value is packed as MMMMMmmbbb in decimal, with 2 digits for Minor and 3 for Build. For
      // example, 1.2.3 becomes 100000 + 2000 + 3 = 102003. The Int64 cast keeps 21474 * 100000
      // from overflowing before the range check.
      Int64 nVersion = ((Int64)a_version.Major) * 100000 + a_version.Minor * 1000 + a_version.Build;

      // Major 21474 with Minor 99 and Build 999 gives 2147499999, which exceeds Int32.MaxValue
      // (2147483647). So the last major value is only partly usable.
      if ((nVersion > Int32.MaxValue) || (nVersion < 0))
      {
        // As in the resolver, the message string goes into the parameter-name slot of this
        // exception.
        throw new ArgumentOutOfRangeException("The Version object violates the integer range!");
      }

      return (Int32)nVersion;
    }

    /// <summary>Converts the specified value to version.</summary>
    /// <param name="a_nVersion">The value to convert.</param>
    /// <returns>The converted version string.</returns>
    public static String toString(Int32 a_nVersion)
    {
      if (a_nVersion < 0)
      {
        throw new ArgumentOutOfRangeException("The value may not be negative!");
      }
      Int32 nMajor = a_nVersion / 100000;
      // "% 100" isolates the two-digit minor field. For example, 102003 / 1000 = 102, and 102 %
      // 100 = 2.
      Int32 nMinor = (a_nVersion / 1000) % 100;
      Int32 nBuild = a_nVersion % 1000;

      // Minor is padded to 2 digits and Build to 3. For example, 102003 becomes "1.02.003".
      return nMajor.ToString() + "." + nMinor.ToString("00") + "." + nBuild.ToString("000");
    }

    /// <summary>Converts the specified version to string.</summary>
    /// <param name="a_version"> The version to convert.</param>
    /// <returns>The converted string.</returns>
    public static String toString(Version a_version)
    {
      validateVersion(a_version);
      return a_version.Major.ToString() + "." + a_version.Minor.ToString("00") + "." + a_version.Build.ToString("000");
    }

    /// <summary>Converts the specified value to version.</summary>
    /// <param name="a_nVersion">The value to convert.</param>
    /// <returns>The converted version.</returns>
    public static Version toVersion(Int32 a_nVersion)
    {
      if (a_nVersion < 0)
      {
        throw new ArgumentException("The value may not be negative!");
      }

      Int32 nMajor = a_nVersion / 100000;
      Int32 nMinor = (a_nVersion / 1000) % 100;
      Int32 nBuild = a_nVersion % 1000;

      // This is the inverse of toInt32 for any non-negative value. For example, 102003 becomes
      // Version(1, 2, 3).
      return new Version(nMajor, nMinor, nBuild);
    }

    /// <summary>Validate the version object.</summary>
    /// <param name="a_version"> The version to validate.</param>
    /// <exception cref="ArgumentException">If a revision version number is not supported.</exception>
    /// <exception cref="ArgumentOutOfRangeException">If the Version object violates the integer range.</exception>
    private static void validateVersion(Version a_version)
    {
      // A Version built with only Major.Minor has Build and Revision set to -1. Such a version
      // passes the revision check here but fails the Build check below.
      if (a_version.Revision > 0)
      {
        throw new ArgumentException("A revision version number is not supported!");
      }

      if ((a_version.Build > 999) || (a_version.Build < 0))
      {
        throw new ArgumentOutOfRangeException("The build number must between 0 and 999!");
      }

      if ((a_version.Minor > 99) || (a_version.Minor < 0))
      {
        throw new ArgumentOutOfRangeException("The minor number must between 0 and 99!");
      }

      if ((a_version.Major > 21474) || (a_version.Major < 0))
      {
        throw new ArgumentOutOfRangeException("The major number must between 0 and 21474!");
      }
    }
    #endregion
  }
}
