using IXRIRIO.LittleTools;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// A progress state handed to the progress dialog from outside the communication (CUdoEmbeddedDialogHost.progressDialogState).
    /// </summary>
    public class CUdoProgressIndicatorState
    {
        public CUdoProgressIndicatorState(TProgressInfo a_progressInfo)
        {
            progressInfo = a_progressInfo;
        }

        public TProgressInfo progressInfo { get; private set; }
    }

    public partial class CUdoProgressEmbeddedDialog
    {
        /// <summary>Shows the given progress state.</summary>
        internal CUdoProgressIndicatorState progressIndicatorState
        {
            set { updateProgressInfo(value.progressInfo); }
        }
    }
}
