/*
 * Results an action area can report, one for each button kind it offers.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public enum EUdoActionAreaResult
  {
    Ok = 0,
    Cancel = 1,
    Apply = 2,
    Close = 3,
    Discard = 4,
  }
}
