using IXRIRIO.BaseLayoutEngine.DataModel;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TrovisCommonSIF
{
    /// <summary>
    /// Data model of a diagram template (the XML dataset a diagram or report SIF names): the
    /// language table (base class), the links table "_LINKS" (variables, see CMultiGraphicDiagramLinksTable),
    /// the layout table "Main" that the layout manager shows (mainTable), and any further panel tables.
    /// </summary>
    public class CMultiGraphicDiagramDataModel : CBaseLayoutEngineDataModel
    {
        public const string LINKS_TABLE_NAME = "_LINKS";
        public const string MAIN_TABLE_NAME = "Main";

        public CMultiGraphicDiagramDataModel()
        {
            // The link entry kinds must be registered before a table naming them is loaded.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(CMultiGraphLayoutEntryType).TypeHandle);
        }

        public CMultiGraphicDiagramLinksTable linksTable { get; private set; }

        /// <summary>
        /// The table named "Main", else the first layout table of the dataset.
        /// </summary>
        public CLayoutTable mainTable
        {
            get
            {
                CLayoutTable table = getLayoutTableFromName(MAIN_TABLE_NAME);
                if (table == null && layoutTables.Count > 0)
                    table = layoutTables[0];
                return table;
            }
        }

        public override void loadFromDataset(CTurboDataSet a_dataset)
        {
            linksTable = new CMultiGraphicDiagramLinksTable(LINKS_TABLE_NAME);
            base.loadFromDataset(a_dataset);
        }

        protected override bool loadTable(CTurboDataTable a_table)
        {
            if (a_table.name == LINKS_TABLE_NAME)
            {
                linksTable.loadFromDataTable(a_table);
                return true;
            }
            CLayoutTable table = a_table.name == MAIN_TABLE_NAME ? new CLayoutTable(a_table.name) : new CPanelTable(a_table.name);
            table.loadFromDataTable(a_table, getPanelFromName);
            layoutTables.Add(table);
            return true;
        }
    }
}
