/*
 * Distinguishes running as Dtm from running StandAlone.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
    public enum EUdoApplicationType
    {
        Dtm,

        StandAlone,
    }
}
