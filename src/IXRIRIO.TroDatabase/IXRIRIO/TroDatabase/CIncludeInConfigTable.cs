/*
 * Keeps sixteen on/off switches and reads and writes them as a two-column ID/Value table. loadFrom
 * first sets every switch to true and then applies each row whose ID matches one of the known
 * names, compared case-insensitively. saveTo always writes all sixteen rows in a fixed order,
 * using bool.ToString, and loadFrom reads that output back. The table belongs directly to the
 * database rather than to a version table.
 */
namespace IXRIRIO.TroDatabase
{
    public class CIncludeInConfigTable : CTroDBObject, ITroTable
    {
        /// <summary>
        /// Owning database, returned directly by database, with no version-table parent in between.
        /// </summary>
        private CTroDatabase m_troDatabase;

        public CIncludeInConfigTable(CTroDatabase a_troDatabase)
        {
            m_troDatabase = a_troDatabase;
        }

        public override CTroDatabase database { get { return m_troDatabase; } }

        public void loadFrom(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
        {
            // name is assigned before any check, so it changes even when the load then throws.
            name = a_strTableName;
            // Unlike the icon table, there is no check here for a missing table before its columns
            // are tested.
            IXRIRIO.TurboDataSet.CTurboDataTable configTable = a_DataSet.getTable(a_strTableName);
            if (!configTable.containsColumn("ID"))
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte ID haben.");
            if (!configTable.containsColumn("Value"))
                throw new System.Exception(a_strTableName + " Tabelle muss eine Spalte Value haben.");

            // All switches are reset to true before reading, so a
            // row absent from this load means enabled.
            supportsDirectoryView = true;
            supportsTreeDependencies = true;
            supportsSIFs = true;
            supportsDirectoryCyclicAction = true;
            supportsDirectoryPreRead = true;
            supportsDirectoryPreEdit = true;
            supportsDirectoryPreWrite = true;
            supportsDirectoryPostRead = true;
            supportsDirectoryPostEdit = true;
            supportsDirectoryPostWrite = true;
            supportsParameterPreRead = true;
            supportsParameterPreEdit = true;
            supportsParameterPreWrite = true;
            supportsParameterPostRead = true;
            supportsParameterPostEdit = true;
            supportsParameterPostWrite = true;
            for (int iRow = 0; iRow < configTable.rowCount; iRow++)
            {
                string includeID = configTable.getItem("ID", iRow);
                // A row is on only when its value lowercases to exactly "true". Any other text,
                // such as "yes", "1" or an empty cell, switches it off.
                bool includeValue = (configTable.getItem("Value", iRow).ToLowerInvariant() == "true");
                // IDs are compared after lowercasing, so "Directory-View" as written by saveTo
                // matches "directory-view". Unknown IDs are ignored, and if an ID repeats, the
                // last row wins.
                switch (includeID.ToLowerInvariant())
                {
                    case "sifs":
                        supportsSIFs = includeValue;
                        break;
                    case "directory-view":
                        supportsDirectoryView = includeValue;
                        break;
                    case "directory-cyclicaction":
                        supportsDirectoryCyclicAction = includeValue;
                        break;
                    case "directory-preread":
                        supportsDirectoryPreRead = includeValue;
                        break;
                    case "directory-prewrite":
                        supportsDirectoryPreWrite = includeValue;
                        break;
                    case "directory-preedit":
                        supportsDirectoryPreEdit = includeValue;
                        break;
                    case "directory-postread":
                        supportsDirectoryPostRead = includeValue;
                        break;
                    case "directory-postwrite":
                        supportsDirectoryPostWrite = includeValue;
                        break;
                    case "directory-postedit":
                        supportsDirectoryPostEdit = includeValue;
                        break;
                    case "parameter-preread":
                        supportsParameterPreRead = includeValue;
                        break;
                    case "parameter-prewrite":
                        supportsParameterPreWrite = includeValue;
                        break;
                    case "parameter-preedit":
                        supportsParameterPreEdit = includeValue;
                        break;
                    case "parameter-postread":
                        supportsParameterPostRead = includeValue;
                        break;
                    case "parameter-postwrite":
                        supportsParameterPostWrite = includeValue;
                        break;
                    case "parameter-postedit":
                        supportsParameterPostEdit = includeValue;
                        break;
                    case "tree-dependencies":
                        supportsTreeDependencies = includeValue;
                        break;
                }
            }
            // Removed after all rows are applied; the switches keep their new values even though
            // nothing here can fail past the column checks.
            a_DataSet.removeTable(a_strTableName);
        }

        public void saveTo(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
        {
            // name has a private setter and is assigned only in loadFrom, so saving before any
            // load uses a null table name.
            IXRIRIO.TurboDataSet.CTurboDataTable includeTable = new IXRIRIO.TurboDataSet.CTurboDataTable(name);
            includeTable.addColumn("ID");
            includeTable.addColumn("Value");
            // Rows are written in a fixed order, not the property order. bool.ToString yields
            // "True" or "False", which loadFrom accepts because it lowercases the value.
            includeTable.addRow(new string[] { "Directory-View", supportsDirectoryView.ToString() });
            includeTable.addRow(new string[] { "SIFs", supportsSIFs.ToString() });
            includeTable.addRow(new string[] { "Directory-CyclicAction", supportsDirectoryCyclicAction.ToString() });
            includeTable.addRow(new string[] { "Directory-PreRead", supportsDirectoryPreRead.ToString() });
            includeTable.addRow(new string[] { "Directory-PreWrite", supportsDirectoryPreWrite.ToString() });
            includeTable.addRow(new string[] { "Directory-PreEdit", supportsDirectoryPreEdit.ToString() });
            includeTable.addRow(new string[] { "Directory-PostRead", supportsDirectoryPostRead.ToString() });
            includeTable.addRow(new string[] { "Directory-PostWrite", supportsDirectoryPostWrite.ToString() });
            includeTable.addRow(new string[] { "Directory-PostEdit", supportsDirectoryPostEdit.ToString() });
            includeTable.addRow(new string[] { "Parameter-PreRead", supportsParameterPreRead.ToString() });
            includeTable.addRow(new string[] { "Parameter-PreWrite", supportsParameterPreWrite.ToString() });
            includeTable.addRow(new string[] { "Parameter-PreEdit", supportsParameterPreEdit.ToString() });
            includeTable.addRow(new string[] { "Parameter-PostRead", supportsParameterPostRead.ToString() });
            includeTable.addRow(new string[] { "Parameter-PostWrite", supportsParameterPostWrite.ToString() });
            includeTable.addRow(new string[] { "Parameter-PostEdit", supportsParameterPostEdit.ToString() });
            includeTable.addRow(new string[] { "Tree-Dependencies", supportsTreeDependencies.ToString() });
            a_DataSet.addTable(includeTable);
        }

        /// <summary>
        /// Each switch defaults to true, matching the reset at the start of loadFrom.
        /// </summary>
        public bool supportsSIFs { get; set; } = true;

        public bool supportsDirectoryView { get; set; } = true;

        public bool supportsDirectoryCyclicAction { get; set; } = true;

        public bool supportsDirectoryPreRead { get; set; } = true;

        public bool supportsDirectoryPreEdit { get; set; } = true;

        public bool supportsDirectoryPreWrite { get; set; } = true;

        public bool supportsDirectoryPostRead { get; set; } = true;

        public bool supportsDirectoryPostEdit { get; set; } = true;

        public bool supportsDirectoryPostWrite { get; set; } = true;

        public bool supportsParameterPreRead { get; set; } = true;

        public bool supportsParameterPreEdit { get; set; } = true;

        public bool supportsParameterPreWrite { get; set; } = true;

        public bool supportsParameterPostRead { get; set; } = true;

        public bool supportsParameterPostEdit { get; set; } = true;

        public bool supportsParameterPostWrite { get; set; } = true;

        public bool supportsTreeDependencies { get; set; } = true;

        public string name { get; private set; }
    }
}
