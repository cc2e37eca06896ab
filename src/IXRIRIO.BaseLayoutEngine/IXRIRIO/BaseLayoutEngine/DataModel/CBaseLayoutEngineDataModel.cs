/*
 * Turns a dataset into layout tables plus a language resource manager, and relays all changes as
 * one model event. loadFromDataset clears the layout collection and the resource manager, then
 * copies the "_LANGUAGE" table into a new resource manager, then hands every other table to the
 * subclass's loadTable. The collection's change handler hooks the change event of each added table
 * and unhooks each removed one. Edits inside a table and changes to the collection both reach
 * modelChangedEvent.
 */
using IXRIRIO.TurboDataSet;
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
namespace IXRIRIO.BaseLayoutEngine.DataModel {
  public abstract class CBaseLayoutEngineDataModel {

    private IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager m_rm;
    public IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager rm
    {
      get { return m_rm; }
      protected set { m_rm = value; }
    }
    protected CTurboDataTable m_languageTable = null;
    protected abstract bool loadTable(CTurboDataTable a_table);


    public ObservableCollection<CLayoutTable> layoutTables { get { return m_layoutTables; } }
    private ObservableCollection<CLayoutTable> m_layoutTables = new ObservableCollection<CLayoutTable>();
    public CBaseLayoutEngineDataModel() {
      m_layoutTables.CollectionChanged += new NotifyCollectionChangedEventHandler(m_layoutTables_CollectionChanged);
    }

    /// <summary>
    /// Runs on each add, remove, replace or reset of layoutTables. It raises modelChangedEvent once
    /// per change, after the per-table subscriptions are updated.
    /// </summary>
    void m_layoutTables_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
      if (e.OldItems != null) {
        foreach (CLayoutTable table in e.OldItems) {
          table.layoutTableChangedEvent -= table_layoutTableChangedEvent;
        }
      }
      if (e.NewItems != null) {
        foreach (CLayoutTable table in e.NewItems) {
          table.layoutTableChangedEvent += table_layoutTableChangedEvent;
        }
      }
      onModelChanged();
    }

    void table_layoutTableChangedEvent(object sender, EventArgs e) {
      onModelChanged();
    }
    protected void onModelChanged() {
      if (modelChangedEvent != null) modelChangedEvent(this, EventArgs.Empty);
    }
    public event EventHandler modelChangedEvent;
    public virtual void loadFromDataset(CTurboDataSet a_dataset) {
      // Reset first, so that a dataset without a language table leaves rm null instead of keeping
      // the previous manager.
      rm = null;
      layoutTables.Clear();
      CTurboDataTable languageTable = a_dataset.getTable("_LANGUAGE");
      if (languageTable != null) {
        m_languageTable = cloneTable(languageTable);
        rm = new IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager(m_languageTable);
      }

      for (int tableNr = 0; tableNr < a_dataset.tableCount; tableNr++) {
        CTurboDataTable xmlLayout = a_dataset.getTable(tableNr);
        if (isLanguageTable(xmlLayout)) { continue; }
        // A table that is neither the language table nor accepted by loadTable aborts the load
        // with an exception, and the tables handled before it are not undone.
        if (!loadTable(xmlLayout)) {
          throw new Exception("Unknown Table a_type:" + xmlLayout.name);
        }
      }
    }
    /// <summary>
    /// Subclasses can widen the set of tables the loop skips, but the lookup in loadFromDataset
    /// still uses only the "_LANGUAGE" name.
    /// </summary>
    protected virtual bool isLanguageTable(CTurboDataTable a_table) {
      return a_table.name == "_LANGUAGE";
    }
    protected CTurboDataTable cloneTable(CTurboDataTable a_TurboDataTable) {
      CTurboDataTable retVal = new CTurboDataTable(a_TurboDataTable.name);
      for (int columnNr = 0; columnNr < a_TurboDataTable.columnCount; columnNr++) {
        retVal.addColumn(a_TurboDataTable.getColumnName(columnNr));
      }
      for (int rowNr = 0; rowNr < a_TurboDataTable.rowCount; rowNr++) {
        retVal.addRow(a_TurboDataTable.getRowCopy(rowNr));
      }
      return retVal;
    }


    /// <summary>
    /// Linear scan that returns the first table whose name matches exactly, or null.
    /// </summary>
    public CLayoutTable getLayoutTableFromName(string a_strName) {
      foreach (CLayoutTable table in layoutTables) {
        if (table.name == a_strName) return table;
      }
      return null;
    }
    /// <summary>
    /// Returns null when no table has the name or when the table found is not a CPanelTable.
    /// </summary>
    public CPanelTable getPanelFromName(string a_strName) {
      return getLayoutTableFromName(a_strName) as CPanelTable;
    }
  }
}
