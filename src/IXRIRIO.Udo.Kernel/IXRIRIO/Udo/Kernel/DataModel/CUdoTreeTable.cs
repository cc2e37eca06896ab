namespace IXRIRIO.Udo.Kernel.DataModel
{

using IXRIRIO.CoreDatabaseLogic;

/// <summary>
/// Class that represents a tree table which implements the basic parameter tree logic.
/// </summary>
public abstract class CUdoTreeTable : CBaseTreeTable
{
///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Constructors
///////////////////////////////////////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Default constructor which sets the specified database reference as owner of this table.
    /// </summary>
    /// <param name="a_database">The database that owns this table.</param>
    public CUdoTreeTable(CBaseDatabase a_database) : base(a_database)
    {
    }


///////////////////////////////////////////////////////////////////////////////////////////////////////////
// Methods
///////////////////////////////////////////////////////////////////////////////////////////////////////////

    public void loadDefaults(bool a_bForce)
    {
        // The database is notified after the base defaults are fully loaded, so its handlers see
        // the final default values.
        base.loadDefaults(a_bForce);
        ((CUdoDatabase)m_database).onDefaultValuesLoadedEvent();
    }
}

}
