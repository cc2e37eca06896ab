/*
 * Contract for tables that load from and save to a CTurboDataSet together with a CLanguageTable.
 */
namespace IXRIRIO.TroDatabase
{
    public interface ITroTable
    {
        void loadFrom(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName);
        void saveTo(IXRIRIO.TurboDataSet.CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain);
    }
}
