/*
 * Declares a parameterless callback that returns a TProgressInfo value.
 */
namespace IXRIRIO.LittleTools
{
    #region Delegates

    public delegate TProgressInfo GetProgressInfoDelegate();

    #endregion
}
