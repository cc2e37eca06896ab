/*
 * Keeps settings in step with the database version: after initialization it listens for version
 * changes and reapplies the stored values each time.
 */
using System;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TrovisLogic.Database;



namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4SettingsDatabase : CSettingsDatabase
    {
    public CTV4SettingsDatabase(string a_strDBFileName, CTV4BaseDatabase a_Database) : base(a_strDBFileName, a_Database)
      {
      }

    /// <summary>
    /// Subscribes after base initialization; the cast throws if the version table is not a
    /// CTV4VersionTable.
    /// </summary>
    protected override void onInitialized()
      {
      base.onInitialized();

      ((CTV4VersionTable)(object)(base.database.versionTableInternal)).versionChangedEvent += CTV4SettingsDatabase_versionChangedEvent;
      }

    private void CTV4SettingsDatabase_versionChangedEvent(object sender, EventArgs e)
      {
      // Runs on every version change.
      applyValuesToCurrentVersion();
      }
    }
  }
