/*
 * Holds one table's rules, read from a schema row with Name, Required, AllowUnknownColumns and
 * RowCount cells. It adds one column rule per row of the schema table named 'Table' followed by
 * that name, e.g. 'TableOrders' for 'Orders'.
 */
using System;
using System.Collections.Generic;


namespace IXRIRIO.TurboDataSet
{
	internal class CTableValidationRules
	{
		internal bool isTableRequired { get; private set; }
		internal string tableName { get; private set; }
		private Dictionary<string, CColumnValidationRules> m_columnRules = new Dictionary<string, CColumnValidationRules>();
		private bool m_bAllowUnknownColumns;
		private CTableValidationRules.RowCount m_rowCount;

		private enum RowCount
		{
			ExactlyOnce,
			OneOrMore,
			Unlimited
		}

		internal CTableValidationRules(CTurboDataTableRow a_row, CTurboDataSet a_Schema)
		{
			tableName = a_row["Name"];
			isTableRequired = System.Boolean.Parse(a_row["Required"]);
			m_bAllowUnknownColumns = System.Boolean.Parse(a_row["AllowUnknownColumns"]);
			m_rowCount = (CTableValidationRules.RowCount)System.Enum.Parse(typeof(CTableValidationRules.RowCount), a_row["RowCount"]);
			CTurboDataTable tableColumns = a_Schema.getTable("Table" + this.tableName);
			foreach (CTurboDataTableRow row in tableColumns.rows)
			{
				// Dictionary.Add throws if the schema lists a column name twice.
				m_columnRules.Add(row["ColumnName"], new CColumnValidationRules(row, a_Schema));
			}
		}

		internal void validateTable(CTurboDataTable a_tableToValidate)
		{
			// ExactlyOnce and OneOrMore only check the row count, then jump into Unlimited, so all
			// three modes run the same column checks.
			switch(m_rowCount)
			{
			case RowCount.ExactlyOnce:
				if (a_tableToValidate.rowCount > 1)
				{
					throw new Exception("Table \'" + tableName + "\' contains more than one row.");
				}
				else if (a_tableToValidate.rowCount < 1)
				{
					throw new Exception("Table \'" + tableName + "\' contains no row.");
				}
				goto case RowCount.Unlimited;
			case RowCount.OneOrMore:
				if (a_tableToValidate.rowCount < 1)
				{
					throw new Exception("Table \'" + tableName + "\' contains no row.");
				}
				goto case RowCount.Unlimited;
			case RowCount.Unlimited:
				// Checks the table's columns against the rules first, then the rules against the
				// table. An unknown column throws unless allowed, and a required rule whose column
				// is absent throws.
				foreach (string columnName in a_tableToValidate.columns)
				{
					if (m_columnRules.ContainsKey(columnName))
					{
						m_columnRules[columnName].validate(a_tableToValidate);
					}
					else
					{
						if (!m_bAllowUnknownColumns)
						{
							throw new Exception("Unknown Column \'" + columnName + "\' in Table \'" + a_tableToValidate.name + "\'");
						}
					}
				}
				foreach (CColumnValidationRules columnRule in m_columnRules.Values)
				{
					// A negative index counts as a missing column.
					if (columnRule.isRequired && a_tableToValidate.indexOfColumn(columnRule.columnName) < 0)
					{
						throw new Exception("Missing Column \'" + columnRule.columnName + "\' in Table \'" + a_tableToValidate.name + "\'.");
					}
				}
				break;
			default:
				throw new NotImplementedException();
			}
		}
	}
}
