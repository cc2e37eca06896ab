using System.Collections.Generic;

using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Udo.Kernel
{
    /// <summary>
    /// A file containing additional functionality specific for using this DTM to integrate a device into IXRIRIO.
    /// </summary>
    public class CUdoDtmSettingsFile : IXRIRIO.Common.TurboDataSetFileBase<IXRIRIO.Udo.Kernel.CUdoDtmSettingsFile>
    {
        #region Constructors and internal methods

        /// <summary>
        /// DO NOT USE THIS! This is only for internal use to initialize the data set file without a file name (needed for loading).
        /// </summary>
        public CUdoDtmSettingsFile()
        {
        }

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        /// <param name="a_fileName">The file name that should be used for <see cref="IXRIRIO.Common.TurboDataSetFileBase{T}.Save"/>.</param>
        public CUdoDtmSettingsFile(string a_fileName)
        {
            FileName = a_fileName;
        }

        /// <inheritdoc />
        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            // Rows are added with Add, not the indexer. A node id that appears twice in the table,
            // or is already in the dictionary, throws ArgumentException.
            CTurboDataTable sifOnlineModeSettingsTable = a_turboDataSet.getTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME);

            // Both required columns are checked before any index is taken. A missing column leaves
            // the dictionary as it was instead of failing. The DirectoryNameD comment column is
            // never read here.
            if (!sifOnlineModeSettingsTable.containsColumn(DIRECTORY_TREE_NODE_COLUMN_NAME))
            {
                // Do never alert report the message box or the console since this is a side error that would be really bad if it
                // occured on a starter unit. It is a non-fatal error state because correct data can be written to the file
                // and more columns can be accepted without the given column one's missing.
                return;
            }
            
            if (!sifOnlineModeSettingsTable.containsColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME))
            {
                // Do never alert report the message box or the console since this is a side error that would be really bad if it
                // occured on a starter unit. It is a non-fatal error state because correct data can be written to the file
                // and more columns can be accepted without the given column one's missing.
                return;
            }

            int directoryTreeNodeIdColumnIndex = sifOnlineModeSettingsTable.indexOfColumn(DIRECTORY_TREE_NODE_COLUMN_NAME);
            int isOnlineModeEnabledColumnIndex = sifOnlineModeSettingsTable.indexOfColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME);
                
            sifOnlineModeSettingsTable.foreachRowDo((a_rowData) =>
            {
                // int.Parse and bool.Parse reject anything else; bool.Parse accepts "True"/"false"
                // in any case. Any other text throws and aborts the load partway, leaving the rows
                // read so far in place.
                int nodeId = int.Parse(a_rowData[directoryTreeNodeIdColumnIndex]);
                bool onlineMode = bool.Parse(a_rowData[isOnlineModeEnabledColumnIndex]);
                this.onlineModeInformationOfDirectoryTreeNodes.Add(nodeId, onlineMode);
            });
        }

        /// <inheritdoc />
        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            // This reuses the table from the data set this file already holds, keeping any columns
            // it has. A new empty table is made only when there is no data set.
            CTurboDataTable sifOnlineModeSettingsTable = this.TurboDataSet != null ?
                this.TurboDataSet.getTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME) :
                new CTurboDataTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME);


            // Each column is added only if missing, so repeated saves never duplicate it.
            if (!sifOnlineModeSettingsTable.containsColumn(DIRECTORY_TREE_NODE_COLUMN_NAME))
            {
                sifOnlineModeSettingsTable.addColumn(DIRECTORY_TREE_NODE_COLUMN_NAME);
            }

            // The comment column is created but not filled from the dictionary.
            if (!sifOnlineModeSettingsTable.containsColumn(DIRECTORY_NAME_COMMENT_COLUM_NAME))
            {
                sifOnlineModeSettingsTable.addColumn(DIRECTORY_NAME_COMMENT_COLUM_NAME);
            }

            if (!sifOnlineModeSettingsTable.containsColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME))
            {
                sifOnlineModeSettingsTable.addColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME);
            }

            // Fill in all the data.
            sifOnlineModeSettingsTable.saveContentFromDictionary(onlineModeInformationOfDirectoryTreeNodes,
                DIRECTORY_TREE_NODE_COLUMN_NAME,
                IS_ONLINE_MODE_ENABLED_COLUMN_NAME);

            // The table is attached to the new data set passed in, not to the one it may have been
            // read from.
            a_newTurboDataSet.addTable(sifOnlineModeSettingsTable);
        }

        #endregion Constructors and internal methods

        #region Private constants

        /// <summary>
        /// The name of the used SIF online mode settings table.
        /// </summary>
        private const string SIF_ONLINE_MODE_SETTINGS_TABLE_NAME = "SifOnlineModeSettings";

        /// <summary>
        /// The directory name column.
        /// This column is used as a comment for each directory <see cref="DIRECTORY_TREE_NODE_COLUMN_NAME">node id</see> written in the file.
        /// </summary>
        private const string DIRECTORY_NAME_COMMENT_COLUM_NAME = "DirectoryNameD";

        /// <summary>
        /// The column directorty tree node id.
        /// This is the id of the node of the SDC and is is used first to identify a node.
        /// </summary>
        private const string DIRECTORY_TREE_NODE_COLUMN_NAME = "DirectoryTreeNodeId";

        /// <summary>
        /// The column name of the
        /// <see cref="onlineModeInformationOfDirectoryTreeNodes">online mode information</see>
        /// for each directory tree node.
        /// </summary>
        private const string IS_ONLINE_MODE_ENABLED_COLUMN_NAME = "IsOnlineModeEnabled";

        #endregion Private constants

        #region Public properties

        /// <summary>
        /// Gets the online mode information of all the previously stored directory tree nodes.
        /// This only indicates that a node has a online mode settings flag; it does not indicate
        /// the current state of the settings use. The key is the
        /// <see cref="IBaseTreeNode.nodeID">unique node identification number</see>
        /// and the value is a boolean flag where <c>true</c> indicates activated online communication for the directory.
        /// </summary>
        public IDictionary<int, bool> onlineModeInformationOfDirectoryTreeNodes { get; } =
            new Dictionary<int, bool>();

        #endregion Public properties
    }
}
