using IXRIRIO.Udo.Kernel;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    /// <summary>
    /// The part of CUdoEmbeddedDialogHost that joins it to the application control manager (called by
    /// CUdoContentHost.init): the host shows the manager's embedded dialogs and, while a command runs offline or a
    /// value is written online, the progress dialog of the communication.
    /// </summary>
    public partial class CUdoEmbeddedDialogHost
    {
        internal void init(IUdoApplicationControlManager a_applicationControlManager)
        {
            m_applicationControlManager = a_applicationControlManager;
            m_ctrlProgressDialog = new CUdoProgressEmbeddedDialog(
                () => m_applicationControlManager.communication.getProgressInfo(),
                m_applicationControlManager.abortCurrentCommunicationAction);

            m_applicationControlManager.EmbeddedDialogShown += m_applicationControlManager_EmbeddedDialogShown;
            m_applicationControlManager.communication.CommunicationCommandStarted += communication_CommunicationCommandStarted;
            m_applicationControlManager.communication.WritingParameterWhileBeingOnline += communication_WritingParameterWhileBeingOnline;
        }
    }
}
