/*
 * Selects which set of action area buttons is shown: apply and discard, close alone, or ok, cancel
 * and apply.
 */
namespace IXRIRIO.Udo.UserInterface.Controls
{
  public enum EUdoActionAreaButtons
  {
    ApplyDiscard = 0,
    Close = 1,
    OkCancelApply = 2,
  }
}
