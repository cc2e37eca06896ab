using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.Udo.Kernel.DataModel
{
  /// <summary>
  /// Represents a IXRIRIO tree table for UDO databases.
  /// </summary>
  public abstract class CUdoTreeTable : CBaseTreeTable
  {
    /// <summary>
    /// Constructor method.
    /// </summary>
    /// <param name="a_database">Parent database.</param>
    public CUdoTreeTable(CBaseDatabase a_database) : base(a_database)
    {
    }

    #region IXRIRIO.CoreDatabaseLogic.CBaseTreeTable

    /// <summary>
    /// Loads default values for all parameter items
    /// </summary>
    /// <param name="a_bForce">True forces even read-only or blocked items to be set to defaults, false won't.</param>
    public new void loadDefaults(bool a_bForce)
    {
      // The base defaults run first so the event handlers see the default values already loaded.
      base.loadDefaults(a_bForce);
      (m_database as CUdoDatabase)!.onDefaultValuesLoadedEvent();
    }

    #endregion // IXRIRIO.CoreDatabaseLogic.CBaseTreeTable
  }
}
