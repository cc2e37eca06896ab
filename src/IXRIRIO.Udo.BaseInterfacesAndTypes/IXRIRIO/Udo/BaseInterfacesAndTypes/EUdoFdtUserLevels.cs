/*
 * Numbers four FDT user levels explicitly, starting with Maintenance at zero.
 */
namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public enum EUdoFdtUserLevels
    {
        Maintenance = 0,
        Observer = 1,
        Operator = 2,
        PlanningEngineer = 3,
    }
}
