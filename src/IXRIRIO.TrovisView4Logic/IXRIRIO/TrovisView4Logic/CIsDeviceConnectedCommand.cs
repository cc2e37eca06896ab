/*
 * Queries the device connection state on the worker thread and keeps the outcome in volatile
 * fields that the waiting isDeviceConnected caller polls. It reports no errors and calls no
 * callback.
 */
namespace IXRIRIO.TrovisView4Logic
{
    using System;

    using IXRIRIO.BaseInterfacesAndTypes;

    internal class CIsDeviceConnectedCommand : CEasyCommunicationCommand
    {
        private volatile bool m_bDone;
        private volatile bool m_bResult;

        internal CIsDeviceConnectedCommand()
        {
        }

        public override string getErrorItem()
        {
            return null;
        }

        public override string getErrorText()
        {
            return null;
        }

        internal bool done
        {
            get
            {
                return this.m_bDone;
            }
        }

        internal bool result
        {
            get
            {
                return this.m_bResult;
            }
        }

        public override void executeCommand(ISdcBaseGUI a_SdcBaseGUI)
        {
            try
            {
                // Any exception, including a failed cast of the connection, counts as not
                // connected.
                this.m_bResult = ((IClientDeviceCommunication)(a_SdcBaseGUI.remoteClientConnection)).isDeviceConnected;
            }
            catch (Exception)
            {
                this.m_bResult = false;
            }
            finally
            {
                // Done is set in finally, so the polling caller is released on every path.
                this.m_bDone = true;
            }
        }

        public override void reportResults()
        {
        }
    }
}
