/*
 * Distinguishes running as a Dtm from running as a stand-alone application.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public enum EUdoApplicationType
  {
    Dtm = 0,
    StandAlone = 1,
  }
}
