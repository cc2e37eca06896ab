/*
 * Keeps a map from directory tree node ID to whether online mode is enabled for that node, stored
 * in the "SifOnlineModeSettings" table of a turbo data set. load adds entries to
 * onlineModeInformationOfDirectoryTreeNodes from that table's node-ID and enabled columns. save
 * writes the map back into a table, which is then added to the new data set. The map is created
 * once per instance.
 */
namespace IXRIRIO.Udo.Kernel
{
  using IXRIRIO.Common;
  using IXRIRIO.Common.TypeExtensions;
  using IXRIRIO.TurboDataSet;
  using System.Collections.Generic;

  //---------------------------------------------------------------------------

  public class CUdoDtmSettingsFile
    : CTurboDataSetFileBase<CUdoDtmSettingsFile>
  {
    //-------------------------------------------------------------------------
    // constants
    //-------------------------------------------------------------------------

    #region constants

    //-------------------------------------------------------------------------

    const string SIF_ONLINE_MODE_SETTINGS_TABLE_NAME = "SifOnlineModeSettings";

    /// <summary>
    /// The comment column is only ensured to exist on save; load does not read it.
    /// </summary>
    const string DIRECTORY_NAME_COMMENT_COLUM_NAME = "DirectoryNameD";
    const string DIRECTORY_TREE_NODE_COLUMN_NAME = "DirectoryTreeNodeId";
    const string IS_ONLINE_MODE_ENABLED_COLUMN_NAME = "IsOnlineModeEnabled";

    #endregion

    //-------------------------------------------------------------------------
    // constructors
    //-------------------------------------------------------------------------

    #region constructors

    //.........................................................................

    public CUdoDtmSettingsFile()
    {
    }

    //.........................................................................

    public CUdoDtmSettingsFile(string a_fileName)
    {
      fileName = a_fileName;
    }

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // methods
    //-------------------------------------------------------------------------

    #region methods

    //-------------------------------------------------------------------------
    // CTurboDataSetFileBase overrides
    //-------------------------------------------------------------------------

    protected override void load(CTurboDataSet a_turboDataSet)
    {
      CTurboDataTable t_onlineModeTable = a_turboDataSet.getTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME);

      // A table lacking either needed column loads as an empty map instead of failing.
      if (!t_onlineModeTable.containsColumn(DIRECTORY_TREE_NODE_COLUMN_NAME))
      {
        return;
      }

      if (!t_onlineModeTable.containsColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME))
      {
        return;
      }

      int t_directoryTreeNodeIdColumnIndex = t_onlineModeTable.indexOfColumn(DIRECTORY_TREE_NODE_COLUMN_NAME);
      int t_isOnlineModeEnabledColumnIndex = t_onlineModeTable.indexOfColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME);

      t_onlineModeTable.foreachRowDo
        (
          a_rowData =>
          {
            // Values are parsed strictly. A non-integer node ID, or a boolean other than
            // "true"/"false" in any case, throws FormatException, and a repeated node ID makes
            // Dictionary.Add throw ArgumentException.
            int t_directoryTreeId = int.Parse(a_rowData[t_directoryTreeNodeIdColumnIndex]);
            bool t_isOnlineModeEnables = bool.Parse(a_rowData[t_isOnlineModeEnabledColumnIndex]);

            onlineModeInformationOfDirectoryTreeNodes.Add
            (
              t_directoryTreeId,
              t_isOnlineModeEnables
            );
          }
        );

    }

    //.........................................................................

    protected override void save(CTurboDataSet a_newTurboDataSet)
    {
      // When a data set was loaded before, its existing table is reused, so any columns beyond the
      // ones managed here are kept; otherwise a fresh table is built.
      CTurboDataTable t_onlineModeTable = base.turboDataSet != null 
        ? base.turboDataSet.getTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME)
        : new CTurboDataTable(SIF_ONLINE_MODE_SETTINGS_TABLE_NAME);

      // Each column is added only when missing, so saving into an existing table does not
      // duplicate columns.
      if (!t_onlineModeTable.containsColumn(DIRECTORY_TREE_NODE_COLUMN_NAME))
      {
        t_onlineModeTable.addColumn(DIRECTORY_TREE_NODE_COLUMN_NAME);
      }

      if (!t_onlineModeTable.containsColumn(DIRECTORY_NAME_COMMENT_COLUM_NAME))
      {
        t_onlineModeTable.addColumn(DIRECTORY_NAME_COMMENT_COLUM_NAME);
      }

      if (!t_onlineModeTable.containsColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME))
      {
        t_onlineModeTable.addColumn(IS_ONLINE_MODE_ENABLED_COLUMN_NAME);
      }

      // Only the node-ID and enabled columns are filled from the map; the comment column just has
      // to be present.
      t_onlineModeTable.saveContentFromDictionary(onlineModeInformationOfDirectoryTreeNodes, DIRECTORY_TREE_NODE_COLUMN_NAME, IS_ONLINE_MODE_ENABLED_COLUMN_NAME);

      // The table goes into the new data set passed in, not into the one loaded before.
      a_newTurboDataSet.addTable(t_onlineModeTable);
    }
    

    //-------------------------------------------------------------------------
    #endregion
    //-------------------------------------------------------------------------
    // public members
    //-------------------------------------------------------------------------

    #region public members

    //.........................................................................
    

    public IDictionary<int, bool> onlineModeInformationOfDirectoryTreeNodes { get; } = new Dictionary<int, bool>();
    #endregion
  }
}
