using System.Collections.Generic;

namespace IXRIRIO.Common
{
  /// <summary>Helper class used to compare to strings.</summary>
  public class CAdvancedStringComparer : IComparer <string>
  {
    public int Compare(string a_strA, string a_strB)
    {
      return compareStrings(a_strA, a_strB);
    }

    /// <summary>Method to compare two strings furthermore than normal.</summary>
    /// <param name="a_strA">A string.</param>
    /// <param name="a_strB">A string.</param>
    /// <returns>String A compare string B result.</returns>
    public static int compareStrings(string a_strA, string a_strB)
    {
      // Shorter strings always sort first, and equal lengths fall back to the culture-sensitive
      // comparison. Example: "9" sorts before "10". Null arguments throw.
      int nALength = a_strA.Length;
      int nBLength = a_strB.Length;
      if (nALength != nBLength)
        return nALength.CompareTo(nBLength);
      
      return a_strA.CompareTo(a_strB);
    }
  }
}
