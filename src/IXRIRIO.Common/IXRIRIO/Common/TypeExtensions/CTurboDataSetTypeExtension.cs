using System;
using System.IO;
using IXRIRIO.Common.Security;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.TypeExtensions
{
  /// <summary>
  /// Extension methods for a <see cref="CTurboDataSet"/>-object.
  /// </summary>
  public static class CTurboDataSetTypeExtension
  {
    /// <summary>
    /// Calculates the CRC of the given Turbo Data Set.
    /// </summary>
    /// <param name="a_turboDataSet">The Turbo Data Set.</param>
    /// <returns>The calculated CRC code of the given Turbo Data Set.</returns>
    public static UInt16 calculateCrc(this CTurboDataSet a_turboDataSet)
    {
      // The CRC is computed over the XML serialization, so anything that changes the XML output,
      // such as table or row order, changes the CRC. A 16-bit CRC can collide for different data
      // sets.
      using (MemoryStream msTurboDataSet = new MemoryStream())
      {
        a_turboDataSet.saveXml(msTurboDataSet);
        return CCrc16.calculateCrc(msTurboDataSet.ToArray());
      }
    }

    /// <summary>
    /// Determines whether the given Turbo Data Set is identical to the current one.
    /// </summary>
    /// <param name="a_turboDataSet">The Turbo Data Set which has to be checked.</param>
    /// <param name="a_turboDataSetForComparisson">The turbo data set for comparisson.</param>
    /// <returns>
    ///   <c>true</c> if the table is identical; otherwise, <c>false</c>.
    /// </returns>
    public static Boolean isIdenticalTo(this CTurboDataSet a_turboDataSet, CTurboDataSet a_turboDataSetForComparisson)
    {
      if (a_turboDataSetForComparisson == null)
      {
        throw new ArgumentNullException("The argument 'a_turboDataSetForComparisson' shall not be null!");
      }
      if (a_turboDataSet.name != a_turboDataSetForComparisson.name)
      {
        return false;
      }

      // With equal table counts, finding every table by name in the other set means both hold the
      // same table names.
      if (a_turboDataSet.tableCount != a_turboDataSetForComparisson.tableCount)
      {
        return false;
      }

      foreach (CTurboDataTable table in a_turboDataSet.tables)
      {
        // Tables are matched by name, not position; a null result means the other set has no table
        // with this name.
        var comparissonTable = a_turboDataSetForComparisson.getTable(table.name);
        if (comparissonTable == null)
        {
          return false;
        }
        else
        {
          if (!table.isIdenticalTo(comparissonTable))
          {
            return false;
          }
        }
      }
      return true;
    }
  }
}
