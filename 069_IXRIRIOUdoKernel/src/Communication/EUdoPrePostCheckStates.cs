/*
 * Lists the states of a pre-check and post-check: a beginning state, then failure or success for
 * each check.
 */
namespace IXRIRIO.Udo.Kernel.Communication {
    /// <summary>
    /// Compare <see cref="CCommunicationClient"/>.
    /// </summary>
    internal enum EUdoPrePostCheckStates {
        Beginning,
        PreCheckFailed,
        PreCheckSucceeded,
        PostCheckFailed,
        PostCheckSucceeded
    }
}
