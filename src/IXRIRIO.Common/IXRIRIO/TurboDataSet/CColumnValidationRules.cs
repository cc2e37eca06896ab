/*
 * Holds the rules for one column, read from a schema row with ColumnName, Required, Unique, Type
 * and PossibleValues cells. It checks every cell of that column in a table against them: first
 * that the cell parses as the declared type, then uniqueness, then membership in the allowed
 * values, throwing on the first failure.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace IXRIRIO.TurboDataSet
{
	internal class CColumnValidationRules
	{
		private enum ValidationColumnTypes
		{
			Int32,
			Double,
			String
		}

		internal string columnName { get; private set; }
		internal bool isRequired { get; private set; }

		private bool m_bIsUnique;
		private ValidationColumnTypes columnType;
		private HashSet<string> m_possibleValues;

		public CColumnValidationRules(CTurboDataTableRow a_row, CTurboDataSet a_Schema)
		{
			// Boolean.Parse accepts only true or false in any case, and Enum.Parse needs the exact
			// names Int32, Double or String; any other text throws here, while the schema is read.
			columnName = a_row["ColumnName"];
			isRequired = System.Boolean.Parse(a_row["Required"]);
			m_bIsUnique = System.Boolean.Parse(a_row["Unique"]);
			columnType = (ValidationColumnTypes) System.Enum.Parse(typeof(ValidationColumnTypes), a_row["Type"]);
			string strPossibleValuesTableName = a_row["PossibleValues"];
			// An empty PossibleValues cell means no value list; otherwise it names a schema table
			// whose Value column holds the allowed strings.
			if (strPossibleValuesTableName != "")
			{
				m_possibleValues = new HashSet<String>();
				foreach (CTurboDataTableRow row in a_Schema.getTable(strPossibleValuesTableName).rows)
				{
					m_possibleValues.Add(row["Value"]);
				}
			}
		}

		internal void validate(CTurboDataTable a_tableToValidate)
		{
			// Holds boxed parsed values, so duplicates are found by value: '10' and '0xA' both
			// become 10 and clash, as do '1' and '1.0' in a Double column.
			HashSet<Object> valueHash = null;

			if (m_bIsUnique)
			{
				valueHash = new HashSet<Object>();
			}

			int nColumnIndex = a_tableToValidate.indexOfColumn(columnName);
			for (int i = 0; i < a_tableToValidate.rowCount; i++)
			{
				string strValue = a_tableToValidate.getItem(nColumnIndex, i);

				switch (columnType)
				{
				case ValidationColumnTypes.Int32:
				{
					int nValue = getInt32Value(strValue, a_tableToValidate.name);
					if (m_bIsUnique)
					{
						if (valueHash.Contains(nValue))
						{
							throw new Exception("The Value '" + strValue + "' in Column '" + columnName + "' in Table '" + a_tableToValidate.name + "' is repeated. The values in this column must be unique.");
						}
						else
						{
							valueHash.Add(nValue);
						}
					}
					break;
				}
				case ValidationColumnTypes.Double:
				{
					double dblValue = getDobule(strValue, a_tableToValidate.name);
					if (m_bIsUnique)
					{
						if (valueHash.Contains(dblValue))
						{
							throw new Exception("The Value '" + strValue + "' in Column '" + columnName + "' in Table '" + a_tableToValidate.name + "' is repeated. The values in this column must be unique.");
						}
						else
						{
							valueHash.Add(dblValue);
						}
					}
					break;
				}
				case ValidationColumnTypes.String:
				{
					if (m_bIsUnique)
					{
						if (valueHash.Contains(strValue))
						{
							throw new Exception("The Value '" + strValue + "' in Column '" + columnName + "' in Table '" + a_tableToValidate.name + "' is repeated. The values in this column must be unique.");
						}
						else
						{
							valueHash.Add(strValue);
						}
					}
					break;
				}
				default:
					throw new NotImplementedException();
				}

				// Compares the raw text, not the parsed value, so '0xA' fails against an allowed
				// '10'.
				if (m_possibleValues != null 
					&& !m_possibleValues.Contains(strValue))
				{
					throw new Exception("The Value '" + strValue + "' in Column '" + columnName + "' in Table '" + a_tableToValidate.name + "' is not valid.");
				}
			}
		}

		private int getInt32Value(string a_strValue, string a_strTableName)
		{
			int nReturn;
			// The prefix is case-sensitive, so '0X1F' goes to the decimal parse and fails.
			// HexNumber reads the digits as raw bits, so '0xFFFFFFFF' gives -1.
			if (a_strValue.StartsWith("0x", StringComparison.Ordinal))
			{
				if (!Int32.TryParse(a_strValue.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out nReturn))
				{
					throw new Exception("The Value '" + a_strValue + "' in Column '" + columnName + "' in Table '" + a_strTableName + "' is not a valid hex-Int32 number.");
				}
				return nReturn;
			}

			if (!Int32.TryParse(a_strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out nReturn))
			{
				throw new Exception("The Value '" + a_strValue + "' in Column '" + columnName + "' in Table '" + a_strTableName + "' is not a valid Int32 number.");
			}

			return nReturn;
		}

		private double getDobule(string a_strValue, string a_strTableName)
		{
			double dblReturn;
			// Invariant culture with Float allows a sign, a '.' decimal point and an exponent but
			// no group separators, so '1e3' passes and '1,5' fails.
			if (!Double.TryParse(a_strValue, NumberStyles.Float, CultureInfo.InvariantCulture, out dblReturn))
			{
				throw new Exception("The Value '" + a_strValue + "' in Column '" + columnName + "' in Table '" + a_strTableName + "' is not a valid double-float number.");
			}
			return dblReturn;
		}
	}
}
