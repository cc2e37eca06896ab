using IXRIRIO.CoreDatabaseLogic;

namespace IXRIRIO.TrovisView4Logic
{
    public partial class CTV4ApplicationControlManager
    {
        /// <summary>
        /// Runs the module's MENU entry with the given index. An entry that needs the device while no device
        /// connection is open first connects; the connect-done handler then runs the entry again by its name.
        /// </summary>
        public void executeMENUEntryFunction(int a_nIndex)
        {
            CBaseMenuTable menuTable = this.m_Database.currentMenuTable;
            if (menuTable.deviceCommunication(a_nIndex)
                && (this.communicationManager.communicationThread.isServerConnected == false
                    || this.communicationManager.communicationThread.isDeviceConnectionOpen == false))
            {
                this.m_strLastMENUEntryFunctionName = menuTable.names[a_nIndex];
                this.m_currentOperation = TOperation.connectAndExecuteMENUEntryFunction;
                this.communicationManager.doCommunication(TCommunicationCommand.connect, this.m_EditConnectGuid);
                return;
            }

            this.m_currentOperation = TOperation.none;
            this.m_Database.delayMethodInvoker.invokeActionMethod(menuTable.doMenuAction, a_nIndex);
            this.fireEvents();
        }
    }
}
