using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.TypeExtensions
{
	/// <summary>
	/// A static type extension for the <see cref="IXRIRIO.TurboDataSet.CTurboDataTable" /> class that offers a number of useful methods for accessing data from Turbo Data Tables much easier.
	/// </summary>
	public static class CTurboDataTableTypeExtension
	{
		/// <summary>Performs the specified action on each row.</summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_action">The action to perform for each row.</param>
		[DebuggerStepThrough]
		public static void foreachRowDo(this CTurboDataTable a_turboDataTable, Action<string[]> a_action)
		{
			// This forwards with start index 0. The loop overload wraps exceptions by default.
			a_turboDataTable.foreachRowDo(0, a_action);
		}

		/// <summary>Performs the specified action on each row.</summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_action">The action to perform for each row.</param>
		/// <param name="a_wrapException">(Optional) Indicates whether to wrap exceptions with information about the affected Turbo Data Table.</param>
		[DebuggerStepThrough]
		public static void foreachRowDo(this CTurboDataTable a_turboDataTable, Action<string[]> a_action, bool a_wrapException = true)
		{
			a_turboDataTable.foreachRowDo(0, a_action, a_wrapException);
		}

		/// <summary>Performs the specified action on each row, starting at the specified index.</summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_startIndex">The index to start processing (inclusive).</param>
		/// <param name="a_action">The action to perform for each row.</param>
		/// <param name="a_wrapException">(Optional) Indicates whether to wrap exceptions with information about the affected Turbo Data Table.</param>
		public static void foreachRowDo(this CTurboDataTable a_turboDataTable, int a_startIndex, Action<string[]> a_action, bool a_wrapException = true)
		{
			// A start index equal to rowCount is allowed and runs the action on no rows.
			if (a_startIndex < 0 || a_startIndex > a_turboDataTable.rowCount)
			{
				throw new ArgumentOutOfRangeException("The start index may not be negative or greater than the number of rows!");
			}

			try
			{
				// The row count is read once before the loop, so rows added by the action are not
				// visited.
				for (int i = a_startIndex, count = a_turboDataTable.rowCount; i < count; i++)
				{
					var rowData = a_turboDataTable.getRow(i);
					a_action(rowData);
				}
			}
			catch (Exception exception)
			{
				// The wrapper adds the table name. Pass false to keep the original exception type
				// for callers that catch specific types.
				if (a_wrapException)
				{
					throw new Exception("An error occurred while processing Turbo Data Table \"" + a_turboDataTable.name + "\" !", exception);
				}

				throw;
			}
		}

		/// <summary>A type extension for the <see cref="IXRIRIO.TurboDataSet.CTurboDataTable" /> class that returns the value from a row and column.</summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_rowIndex">The row.</param>
		/// <param name="a_columnName">Name of the column.</param>
		/// <returns>The value at the specified column in that row</returns>
		public static string getValue(this CTurboDataTable a_turboDataTable, int a_rowIndex, string a_columnName)
		{
			int columnIndex = a_turboDataTable.indexOfColumn(a_columnName);
			string value = a_turboDataTable.getRow(a_rowIndex)[columnIndex];
			return value;
		}

		/// <summary>
		/// A type extension for the <see cref="IXRIRIO.TurboDataSet.CTurboDataTable"/> class that tries to get the index of a specified data column.
		/// </summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_columnName">The name of the column</param>
		/// <param name="a_throwException">if set to <c>true</c> throw an exception when the column does not exist.</param>
		/// <returns>The index of the column or -1 if the column wasn't found and no exception is thrown.</returns>
		public static int indexOfColumn(this CTurboDataTable a_turboDataTable, string a_columnName, bool a_throwException)
		{
			// This returns -1 only when throwing is off and the column is missing. Otherwise the
			// lookup on the table decides how a missing column is reported.
			if (a_throwException == false && a_turboDataTable.containsColumn(a_columnName) == false)
			{
				return -1;
			}

			return a_turboDataTable.indexOfColumn(a_columnName);
		}

		/// <summary>
		/// A type extension for the <see cref="IXRIRIO.TurboDataSet.CTurboDataTable"/> class that compares the contents of two turbo data tables.
		/// </summary>
		/// <param name="a_turboDataTable">The turbo data table object.</param>
		/// <param name="a_turboDataTableForComparisson">The comparison table.</param>
		/// <returns><c>true</c> if identical otherwise <c>false.</c></returns>
		/// <exception cref="System.ArgumentNullException">The comparison table is null.</exception>
		public static bool isIdenticalTo(this CTurboDataTable a_turboDataTable, CTurboDataTable a_turboDataTableForComparisson)
		{
			if (a_turboDataTableForComparisson == null)
			{
				throw new ArgumentNullException("The argument \'a_turboDataTableForComparisson\' shall not be null!");
			}

			// The name, column count and row count are compared first. A mismatch returns false
			// before any cells are read.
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

			// Columns are matched by name, not position, so the same columns in a different order
			// can still compare as identical.
			foreach (string columnName in a_turboDataTable.columns)
			{
				if (a_turboDataTableForComparisson.containsColumn(columnName) == false)
				{
					return false;
				}

				int columnIndex = a_turboDataTable.indexOfColumn(columnName);
				int columnIndexForComparisson = a_turboDataTableForComparisson.indexOfColumn(columnName);

				for (int i = 0; i < a_turboDataTable.rowCount; i++)
				{
					string[] data = a_turboDataTable.getRow(i);
					string[] dataForComparisson = a_turboDataTableForComparisson.getRow(i);

					// A null cell and an empty cell count as equal. Any other values must match
					// exactly, case included.
					if (String.IsNullOrEmpty(data[columnIndex]) == false
						|| String.IsNullOrEmpty(dataForComparisson[columnIndexForComparisson]) == false)
					{
						if (data[columnIndex] != dataForComparisson[columnIndexForComparisson])
						{
							return false;
						}
					}
				}
			}

			return true;
		}

		/// <summary>Loads the content from the specified column into a list.</summary>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_columnName">The column name.</param>
		/// <returns>The data.</returns>
		/// <exception cref="System.Exception">Could not load content from table \"" + a_turboDataTable.name + "\" !</exception>
		public static IList<string> loadColumn(this CTurboDataTable a_turboDataTable, string a_columnName)
		{
			try
			{
				int nColumnIndex = a_turboDataTable.indexOfColumn(a_columnName);

				// The key of every cell is trimmed. A null cell throws, and the exception is
				// rewrapped with the table name.
				var data = new List<string>(a_turboDataTable.rowCount);

				a_turboDataTable.foreachRowDo(rowData => data.Add(rowData[nColumnIndex].Trim()));

				return data;
			}
			catch (Exception exception)
			{
				throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
			}
		}

		/// <summary>Loads the contents from the specified table into a dictionary. Rows in the table will be loaded from the two specified columns as key and value.</summary>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_keyColumnName">Name of the key column.</param>
		/// <param name="a_valueColumnName">Name of the value column.</param>
		/// <returns>The data.</returns>
		/// <exception cref="System.Exception">Could not load content from table \"" + a_turboDataTable.name + "\" !</exception>
		public static IDictionary<string, string> loadContentToDictionary(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
		{
			try
			{
				int nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
				int nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);

				var dataDic = new Dictionary<string, string>(a_turboDataTable.rowCount);

				// A duplicate key, after trimming, makes Dictionary.Add throw, and the whole load
				// fails. Values are not trimmed.
				a_turboDataTable.foreachRowDo(rowData => dataDic.Add(rowData[nIdColumnIndex].Trim(), rowData[nValueColumnIndex]));

				return dataDic;
			}
			catch(Exception exception)
			{
				throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
			}
		}

		/// <summary>Loads the contents from the specified table into a dictionary. Rows in the table will be loaded from the two specified columns as key and value.</summary>
		/// <typeparam name="KeyType">The type of the key.</typeparam>
		/// <typeparam name="ValueType">The type of the value.</typeparam>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_keyColumnName">Name of the key column.</param>
		/// <param name="a_valueColumnName">Name of the value column.</param>
		/// <returns>The data.</returns>
		/// <exception cref="System.Exception">Could not load content from table \"" + a_turboDataTable.name + "\" !</exception>
		public static IDictionary<KeyType, ValueType> loadContentToDictionary<KeyType, ValueType>(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
		{
			try
			{
				int nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
				int nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);

				var dataDic = new Dictionary<KeyType, ValueType>(a_turboDataTable.rowCount);

				// The converters come from TypeDescriptor, so KeyType and ValueType need a
				// converter that accepts strings. A failed conversion aborts the load.
				var keyTypeConverter = TypeDescriptor.GetConverter(typeof(KeyType));
				var valueTypeConverter = TypeDescriptor.GetConverter(typeof(ValueType));

				a_turboDataTable.foreachRowDo(rowData =>
				{
					// Only the key is trimmed before conversion. The value text is converted
					// exactly as stored.
					string key = rowData[nIdColumnIndex].Trim();
					string value = rowData[nValueColumnIndex];

					var identKey = (KeyType)keyTypeConverter.ConvertFrom(key);
					var data = (ValueType)valueTypeConverter.ConvertFrom(value);

					dataDic.Add(identKey, data);
				});

				return dataDic;
			}
			catch (Exception exception)
			{
				throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
			}
		}

		/// <summary>Loads the content from the specified table two columns as key-value-pair into a list.</summary>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_keyColumnName">Name of the key column.</param>
		/// <param name="a_valueColumnName">Name of the value column.</param>
		/// <returns>The data.</returns>
		/// <exception cref="System.Exception">Could not load content from table \"" + a_turboDataTable.name + "\" !</exception>
		public static IList<KeyValuePair<string, string>> loadContentToList(this CTurboDataTable a_turboDataTable, string a_keyColumnName, string a_valueColumnName)
		{
			try
			{
				int nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
				int nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);

				var data = new List<KeyValuePair<string, string>>(a_turboDataTable.rowCount);

				// Unlike the dictionary loaders, the list keeps duplicate keys and the row order.
				a_turboDataTable.foreachRowDo(rowData => data.Add(new KeyValuePair<string, string>(rowData[nIdColumnIndex].Trim(), rowData[nValueColumnIndex])));

				return data;
			}
			catch (Exception exception)
			{
				throw new Exception("Could not load content from table \"" + a_turboDataTable.name + "\" !", exception);
			}
		}

		/// <summary>Saves the specified key-value-pairs to the Turbo Data Table (appending rows or overwriting those that already exist). The content is addressed by the cell names from the key-value table schema.</summary>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_content">The content.</param>
		/// <param name="a_keyColumnName">Name of the key column.</param>
		/// <param name="a_valueColumnName">Name of the value column.</param>
		[DebuggerStepThrough]
		public static void saveContentFromDictionary(this CTurboDataTable a_turboDataTable, IDictionary<string, string> a_content, string a_keyColumnName, string a_valueColumnName)
		{
			saveContentFromDictionary<string, string>(a_turboDataTable, a_content, a_keyColumnName, a_valueColumnName);
		}

		/// <summary>Saves the specified key-value-pairs to the Turbo Data Table (appending rows or overwriting those that already exist). The content is addressed by the cell names from the key-value table schema.</summary>
		/// <typeparam name="KeyType">The type of the key.</typeparam>
		/// <typeparam name="ValueType">The type of the value.</typeparam>
		/// <param name="a_turboDataTable">The turbo data table.</param>
		/// <param name="a_content">The content.</param>
		/// <param name="a_keyColumnName">Name of the key column.</param>
		/// <param name="a_valueColumnName">Name of the value column.</param>
		/// <exception cref="System.ArgumentException">
		/// The turbo data table does not contain a column with name '{0}'!
		/// or
		/// The turbo data table does not contain a column with name '{0}'!
		/// </exception>
		public static void saveContentFromDictionary<KeyType, ValueType>(this CTurboDataTable a_turboDataTable, IDictionary<KeyType, ValueType> a_content, string a_keyColumnName, string a_valueColumnName)
		{
			// Both columns are checked before any row is written, so a missing column leaves the
			// table unchanged.
			if (a_turboDataTable.containsColumn(a_keyColumnName) == false)
			{
				throw new ArgumentException(string.Format("The turbo data table does not contain a column with name '{0}'!", a_keyColumnName));
			}

			if (a_turboDataTable.containsColumn(a_valueColumnName) == false)
			{
				throw new ArgumentException(string.Format("The turbo data table does not contain a column with name '{0}'!", a_valueColumnName));
			}

			int nIdColumnIndex = a_turboDataTable.indexOfColumn(a_keyColumnName);
			int nValueColumnIndex = a_turboDataTable.indexOfColumn(a_valueColumnName);

			foreach (var entry in a_content)
			{
				// Existing rows are matched on the key's ToString text. Keys of different types
				// that format the same way address the same row.
				var row = a_turboDataTable.findRowIndex(nIdColumnIndex, entry.Key.ToString());

				if (row >= 0)
				{
					// A null value is written as null into an existing row.
					a_turboDataTable.setItem(a_valueColumnName, row, entry.Value?.ToString());
				}
				else
				{
					// A new row gets only the key and value cells. All other cells stay null.
					string[] rowData = new string[a_turboDataTable.columnCount];
					rowData[nIdColumnIndex] = entry.Key.ToString();
					rowData[nValueColumnIndex] = entry.Value?.ToString();
					a_turboDataTable.addRow(rowData);
				}
			}
		}
	}
}
