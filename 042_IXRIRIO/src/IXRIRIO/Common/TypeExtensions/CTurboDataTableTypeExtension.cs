using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.TypeExtensions
{
  /// <summary>
  /// Extension methods for a <see cref="CTurboDataTable"/>-object.
  /// </summary>
  public static class CTurboDataTableTypeExtension
  {
    /// <summary>
    /// Determines whether the given table is identical to the current one.
    /// </summary>
    /// <param name="a_turboDataTable">The table which has to be checked.</param>
    /// <param name="a_turboDataTableForComparisson">The turbo data table for comparisson.</param>
    /// <returns>
    ///   <c>true</c> if the table is identical; otherwise, <c>false</c>.
    /// </returns>
    public static Boolean isIdenticalTo(this CTurboDataTable a_turboDataTable, CTurboDataTable a_turboDataTableForComparisson)
    {
      // Only the comparison table is checked here; a null receiver fails at the name comparison
      // below with a NullReferenceException.
      if (a_turboDataTableForComparisson == null)
      {
        throw new ArgumentNullException("The argument 'a_turboDataTableForComparisson' shall not be null!");
      }
      // Names are compared with ordinal, case-sensitive string equality.
      if (a_turboDataTable.name != a_turboDataTableForComparisson.name)
      {
        return false;
      }

      if (a_turboDataTable.columnCount != a_turboDataTableForComparisson.columnCount)
      {
        return false;
      }

      if (a_turboDataTable.rowCount != a_turboDataTableForComparisson.rowCount)
      {
        return false;
      }

      // Columns are matched by name, not position, so tables holding the same columns in a
      // different order still count as identical. With equal column counts, finding every name in
      // the other table means both hold the same column names.
      foreach (var strColumnName in a_turboDataTable.columns)
      {
        if (!a_turboDataTableForComparisson.containsColumn(strColumnName))
        {
          return false;
        }
        // The two tables may order their columns differently, so the index is looked up in each.
        int columnIndexInA = a_turboDataTable.indexOfColumn(strColumnName);
        int columnIndexInB = a_turboDataTableForComparisson.indexOfColumn(strColumnName);

        // Rows are compared by position, so the same rows in a different order make the tables
        // differ.
        for (int rowIndex = 0; rowIndex < a_turboDataTable.rowCount; rowIndex++)
        {
          string[] rowA = a_turboDataTable.getRow(rowIndex);
          string[] rowB = a_turboDataTableForComparisson.getRow(rowIndex);

          // A null cell and an empty cell are treated as equal.
          if (string.IsNullOrEmpty(rowA[columnIndexInA]) && string.IsNullOrEmpty(rowB[columnIndexInB]))
          {
            continue;
          }
          // Any other difference fails, including case or surrounding whitespace, e.g. "a" against
          // "a ".
          if (rowA[columnIndexInA] != rowB[columnIndexInB])
          {
            return false;
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Iterates through the rows of the table and allows to run the specified Action <paramref name="a_action"/> on each row.
    ///
    /// Allows also to wrap inner exceptions with a message naming the table.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary"/> to fill the table.</param>
    /// <param name="a_action">The Action that gets invoked on each table row. First parameter gets a string array which represents the data in a row. Order is equal to the column order.</param>
    [DebuggerStepThrough]
    public static void foreachRowDo(this CTurboDataTable a_turboDataTable, Action<string[]> a_action)
    {
      // Starts at row 0 and always wraps exceptions with the table name.
      a_turboDataTable.foreachRowDo(0, a_action, true);
    }

    /// <summary>
    /// Iterates through the rows of the table and allows to run the specified Action <paramref name="a_action"/> on each row.
    ///
    /// Allows also to wrap inner exceptions with a message naming the table.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary"/> to fill the table.</param>
    /// <param name="a_action">The Action that gets invoked on each table row. First parameter gets a string array which represents the data in a row. Order is equal to the column order.</param>
    /// <param name="a_wrapException">Wrap exception inside a new exception with table name and additional information.</param>
    [DebuggerStepThrough]
    public static void foreachRowDo(this CTurboDataTable a_turboDataTable, Action<string[]> a_action, bool a_wrapException = true)
    {
      a_turboDataTable.foreachRowDo(0, a_action, a_wrapException);
    }

    /// <summary>
    /// Iterates through the rows of the table and allows to run the specified Action <paramref name="a_action"/> on each row.
    ///
    /// Allows also to wrap inner exceptions with a message naming the table.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary"/> to fill the table.</param>
    /// <param name="a_startIndex">The start row index from where to start.</param>
    /// <param name="a_action">The Action that gets invoked on each table row. First parameter gets a string array which represents the data in a row. Order is equal to the column order.</param>
    /// <param name="a_wrapException">Wrap exception inside a new exception with table name and additional information.</param>
    public static void foreachRowDo(this CTurboDataTable a_turboDataTable, int a_startIndex, Action<string[]> a_action, bool a_wrapException = true)
    {
      // A start index equal to the row count is allowed and visits no rows.
      if (a_startIndex < 0 || a_startIndex > a_turboDataTable.rowCount)
      {
        throw new ArgumentOutOfRangeException("The start index may not be negative or greater than the number of rows!");
      }
      try
      {
        // The row count is read once, so rows the action appends are not visited.
        int rowCount = a_turboDataTable.rowCount;
        for (int table_row_index = a_startIndex; table_row_index < rowCount; table_row_index++)
        {
          var rowData_StringArray = a_turboDataTable.getRow(table_row_index);
          a_action(rowData_StringArray);
        }
      }
      catch (Exception exception)
      {
        // Wrapping replaces the exception type with a plain Exception, so callers that catch
        // specific exception types must pass false.
        if (a_wrapException)
        {
          throw new Exception("An error occurred while processing Turbo Data Table \"" + a_turboDataTable.name + "\" !", exception);
        }
        else
        {
          // A bare throw keeps the original stack trace.
          throw;
        }
      }
    }

    /// <summary>
    /// Loads the column.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table.</param>
    /// <param name="a_columnName">Name of the column.</param>
    /// <returns></returns>
    public static IList<string> loadColumn(this CTurboDataTable a_turboDataTable, string a_columnName)
    {
      try
      {
        var nColumnIndex = a_turboDataTable.indexOfColumn(a_columnName);
        var retVal = new List<string>(a_turboDataTable.rowCount);
        // The default row loop already wraps exceptions, so a failing row surfaces as this
        // method's exception, wrapping the table-processing exception, wrapping the original one.
        a_turboDataTable.foreachRowDo((rowData) =>
        {
          // Values are trimmed; a null cell throws a NullReferenceException, which is wrapped as
          // well.
          retVal.Add(rowData[nColumnIndex].Trim());
        });
        return retVal;
      }
      catch (Exception exception)
      {
        throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
      }
    }
    
    /// <summary>
    /// Loads the content of a Turbo Data Table and the row of a specific column into a dictionary.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary(CTurboDataTable, IDictionary{string, string}, string, string)"/> to fill the table.</param>
    /// <param name="a_stringKeyValuePairColumnName">Name of the string key value pair column.</param>
    /// <returns></returns>
    public static IDictionary<string, string> loadContentToDictionary(this CTurboDataTable a_turboDataTable, string a_stringKeyValuePairColumnName)
    {
      try
      {
        int stringKeyValuePairColumnIndex = a_turboDataTable.indexOfColumn(a_stringKeyValuePairColumnName);
        var dataDic = new Dictionary<string, string>(a_turboDataTable.rowCount);
        a_turboDataTable.foreachRowDo((a_rowData) =>
        {
          // Each cell of the column holds a whole key/value pair in string form, which is parsed
          // here.
          var stringKeyValuePairString = CStringKeyValuePair.parse(a_rowData[stringKeyValuePairColumnIndex]);
          // Dictionary.Add throws on a duplicate key, so one repeated key aborts the whole load.
          dataDic.Add(stringKeyValuePairString.key, stringKeyValuePairString.value);
        });

        return dataDic;
      }
      catch (Exception exception)
      {
        throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
      }
    }
    
    /// <summary>
    /// Loads the content of a Turbo Data Table into a string dictionary with the content of the specified key column and value column.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary(CTurboDataTable, IDictionary{string, string}, string, string)"/> to fill the table.</param>
    /// <param name="a_keyColumnName">Name of the key column.</param>
    /// <param name="a_valueColumnName">Name of the value column.</param>
    public static IDictionary<string, string> loadContentToDictionary(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
    {
      try
      {
        var nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
        var nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);
        var dataDic = new Dictionary<string, string>(a_turboDataTable.rowCount);
        a_turboDataTable.foreachRowDo((rowData) =>
        {
          // Keys are trimmed and values kept verbatim, so " a" and "a" collide as the same key and
          // make Add throw.
          dataDic.Add(rowData[nIdColumnIndex].Trim(), rowData[nValueColumnIndex]);
        });

        return dataDic;
      }
      catch (Exception exception)
      {
        throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
      }
    }
    
    /// <summary>
    /// Loads the content of a Turbo Data Table into a dictionary with the content of the specified key column and value column and the specified key or value type respectively.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary(CTurboDataTable, IDictionary{string, string}, string, string)"/> to fill the table.</param>
    /// <param name="a_keyColumnName">Name of the key column.</param>
    /// <param name="a_valueColumnName">Name of the value column.</param>
    /// <typeparam name="KeyType">The type of the key.</typeparam>
    /// <typeparam name="ValueType">The type of the value.</typeparam>
    /// <returns></returns>
    public static IDictionary<KeyType, ValueType> loadContentToDictionary<KeyType, ValueType>(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
    {
      try
      {
        var nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
        var nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);
        var dataDic = new Dictionary<KeyType, ValueType>(a_turboDataTable.rowCount);


        // Converters are looked up once per call instead of once per row.
        var keyTypeConverter = TypeDescriptor.GetConverter(typeof(KeyType));
        var valueTypeConverter = TypeDescriptor.GetConverter(typeof(ValueType));

        a_turboDataTable.foreachRowDo((rowData) =>
        {
          var key_String = rowData[nIdColumnIndex].Trim();
          var value_String = rowData[nValueColumnIndex];
          // ConvertFrom without a culture argument uses the current culture, so a number such as
          // "1,5" can parse differently on different machines. Keys are trimmed and values are
          // not.
          KeyType key = (KeyType)keyTypeConverter.ConvertFrom(key_String);
          ValueType value = (ValueType)valueTypeConverter.ConvertFrom(value_String);
          // Duplicate converted keys throw, e.g. "01" and "1" for an integer key.
          dataDic.Add(key, value);
        });

        return dataDic;
      }
      catch(Exception exception)
      {
        throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
      }
    }

    /// <summary>
    /// Loads the content of a Turbo Data Table into a list of key value pairs with the content of the specified key column and value column.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which contains the string collection. Use method <see cref="saveContentFromDictionary(CTurboDataTable, IDictionary{string, string}, string, string)"/> to fill the table.</param>
    /// <param name="a_keyColumnName">Name of the key column.</param>
    /// <param name="a_valueColumnName">Name of the value column.</param>
    public static IList<KeyValuePair<string, string>> loadContentToList(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
    {
      try
      {
        var nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
        var nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);
        var dataDic = new List<KeyValuePair<string, string>>(a_turboDataTable.rowCount);
        a_turboDataTable.foreachRowDo((rowData) =>
        {
          // Unlike the dictionary loaders, duplicate keys are kept and row order is preserved.
          dataDic.Add(new KeyValuePair<string, string>(rowData[nIdColumnIndex].Trim(), rowData[nValueColumnIndex]));
        });

        return dataDic;
      }
      catch (Exception exception)
      {
        throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
      }
    }

    /// <summary>
    /// Saves the content of a string dictionary into a Turbo Data Table.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which to fill. Use method <see cref="loadContentToDictionary(CTurboDataTable, string, string)"/> to retrieve and load the content again.</param>
    /// <param name="a_content">The content collection.</param>
    /// <param name="a_keyColumnName">Name of the key column.</param>
    /// <param name="a_valueColumnName">Name of the value column.</param>
    [DebuggerStepThrough]
    public static void saveContentFromDictionary(this CTurboDataTable a_turboDataTable, IDictionary<string,string> a_content, string a_keyColumnName, string a_valueColumnName)
    {
      // Forwards to the generic overload, which writes keys and values through ToString.
      a_turboDataTable.saveContentFromDictionary<string, string>(a_content, a_keyColumnName, a_valueColumnName);
    }

    /// <summary>
    /// Saves the content of a dictionary into a Turbo Data Table.
    /// </summary>
    /// <param name="a_turboDataTable">The Turbo Data Table which to fill. Use method <see cref="loadContentToDictionary(CTurboDataTable, string, string)"/> to retrieve and load the content again.</param>
    /// <param name="a_content">The content collection.</param>
    /// <param name="a_keyColumnName">Name of the key column.</param>
    /// <param name="a_valueColumnName">Name of the value column.</param>
    /// <typeparam name="KeyType">The type of the key.</typeparam>
    /// <typeparam name="ValueType">The type of the value.</typeparam>
    public static void saveContentFromDictionary<KeyType, ValueType>(this CTurboDataTable a_turboDataTable, IDictionary<KeyType, ValueType> a_content, string a_keyColumnName, string a_valueColumnName)
    {
      // Both columns are checked before any row is written, so a missing column leaves the table
      // unchanged.
      if (!a_turboDataTable.containsColumn(a_keyColumnName))
      {
        throw new ArgumentException(String.Format("The turbo data table does not contain a column with name '{0}'!", a_keyColumnName));
      }
      if (!a_turboDataTable.containsColumn(a_valueColumnName))
      {
        throw new ArgumentException(String.Format("The turbo data table does not contain a column with name '{0}'!", a_valueColumnName));
      }
      var keyColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
      var valueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);
      foreach (var kvp in a_content)
      {
        // Existing rows are found by the key's string form; a negative index means no row has this
        // key yet. A matching row gets its value overwritten, and any other key gets a new row.
        var rowIndex = a_turboDataTable.findRowIndex(keyColumnIndex, kvp.Key.ToString());
        if (rowIndex >= 0)
        {
          // A null value in the dictionary makes ToString throw here or below, leaving the rows
          // written so far in place.
          a_turboDataTable.setItem(a_valueColumnName, rowIndex, kvp.Value.ToString());
        }
        else
        {
          // Cells outside the key and value columns stay null.
          var tmpNewRow = new String[a_turboDataTable.columnCount];
          // Keys are stored untrimmed, while the loaders trim them. A key must survive ToString
          // and the loaders' type conversion to round-trip.
          tmpNewRow[keyColumnIndex] = kvp.Key.ToString();
          tmpNewRow[valueColumnIndex] = kvp.Value.ToString();
          a_turboDataTable.addRow(tmpNewRow);
        }
      } // foreach( KeyValuePair<string, string> kvpOptionalParameter in a_content )
    }
  }
}
