namespace IXRIRIO.TrovisView4Logic
{
    /// <summary>
    /// Holds the file name format of the loaded module, taken from the host provider whenever a
    /// database is (re)initialised.
    /// </summary>
    public class CFilenameManager
    {
        public bool isFilenameFormatEnabled { get; private set; }

        public string filenameFormatString { get; private set; }

        public void init(CTV4ApplicationControlManager a_applicationControlManager)
        {
            CTV4BaseDatabase database = a_applicationControlManager.database;
            isFilenameFormatEnabled = CTV4ApplicationControlManager.provider.getIsFilenameFormatEnabled(database);
            filenameFormatString = CTV4ApplicationControlManager.provider.getFilenameFormatString(database);
        }
    }
}
