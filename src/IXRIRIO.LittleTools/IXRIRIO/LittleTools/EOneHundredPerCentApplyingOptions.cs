/*
 * Lists two choices: delay until the command finishes, or apply immediately.
 */
namespace IXRIRIO.LittleTools
{
    #region Enumerations

    public enum EOneHundredPerCentApplyingOptions
    {
        DelayToCommandFinish = 0,
        ApplyImmediately,
    }

    #endregion
}
