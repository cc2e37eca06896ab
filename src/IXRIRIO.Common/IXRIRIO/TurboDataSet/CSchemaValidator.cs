using System;
using System.Collections.Generic;

namespace IXRIRIO.TurboDataSet
{
	public class CSchemaValidator
	{
		private Dictionary<string, CTableValidationRules> m_tableRules = new Dictionary<string, CTableValidationRules>();
		private bool m_bAllowUnknownTables;

		/// <summary>
		/// The schema must contain a "_Tables" table with one row per table, and a "_Schema" table
		/// of Name/Value settings. Duplicate table names make Dictionary.Add throw.
		/// </summary>
		public CSchemaValidator(CTurboDataSet a_Schema)
		{
			CTurboDataTable tablesConfig = a_Schema.getTable("_Tables");

			foreach (CTurboDataTableRow row in tablesConfig.rows)
			{
				m_tableRules.Add(row["Name"], new CTableValidationRules(row, a_Schema));
			}

			CTurboDataTable schemaConfig = a_Schema.getTable("_Schema");

            foreach (CTurboDataTableRow row in schemaConfig.rows)
            {
                string strName = row["Name"];

                // Only the AllowUnknownTables setting is read. Other names are ignored, and
                // unknown tables are rejected if the setting is absent.
                if(strName == "AllowUnknownTables")
                {
					m_bAllowUnknownTables = Boolean.Parse(row["Value"]);
                }
            }
		}

		/// <summary>
		/// Validates a single <see cref="CTurboDataSet"/> based on this schema definition.
		/// </summary>
		/// <param name="a_datasetToValidate">The dataset object to validate. Should be part of the <see cref="CTurboDataSetsCollection"/> validated.</param>
		/// <exception cref="Exception">If the validation fails.</exception>
		public void validateDataSet(CTurboDataSet a_datasetToValidate)
		{
			//Validate all tables to fullfil criteria
			foreach (CTurboDataTable tableToValidate in a_datasetToValidate.tables)
			{
				// Existing tables are validated first. Required tables that are missing are
				// checked only after all present tables have passed.
				if (m_tableRules.ContainsKey(tableToValidate.name))
				{
					m_tableRules[tableToValidate.name].validateTable(tableToValidate);
				}
				else	//Unknown Table
				{
					if (!m_bAllowUnknownTables)
					{
						throw new Exception("Unknown Table \'" + tableToValidate.name + "\'");
					}
				}
			}

			//Validate if required tables are present
			foreach (CTableValidationRules rule in m_tableRules.Values)
			{
				if (rule.isTableRequired && a_datasetToValidate.getTable(rule.tableName) == null)
				{
					throw new Exception("Missing Table \'" + rule.tableName + "\'");
				}
			}
		}
	}
}
