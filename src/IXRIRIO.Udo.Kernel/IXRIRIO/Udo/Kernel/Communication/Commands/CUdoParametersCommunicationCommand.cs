/*
 * Reads or writes a list of parameters as one asynchronous group through the client connection and
 * waits for it to finish. The command's id is the group key, and the loop polls the group state
 * every 100 ms. Polling stops when progress reaches 100, on cancellation, or on NOT_CONNECTED or
 * TIMEOUT. Any remaining error becomes a localized text, which is set as the command error and
 * passed to communicationErrorAction before the group is cleared. When
 * isConnectionEstablishingEnabled is set, as it is by default, the command connects first and
 * disconnects in a finally block.
 */
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    internal class CUdoParametersCommunicationCommand : CUdoCommunicationCommandBase
    {
        internal CUdoParametersCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<CReadWriteParameter> a_communicationParametersList, EUdoCommunicationTypes a_communicationType)
            : base(a_clientConnection, a_dataModel)
        {
            m_communicationParametersList = a_communicationParametersList;
            m_communicationType = a_communicationType;

            // One progress step per parameter; the group's percentage is scaled onto this count.
            progressStepsCount = a_communicationParametersList.Count;

            // Setting this to false before execute skips both the connect at the start and the
            // disconnect in finally.
            this.isConnectionEstablishingEnabled = true;
        }

        internal bool isConnectionEstablishingEnabled
        {
            get;
            set;
        }

        public override string actionInfoText
        {
            get
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingAction");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingAction");
                }
            }
        }

        public override string executedInfoText
        {
            get
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingExecuted");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingExecuted");
                }
            }
        }

        public override string executingInfoText
        {
            get
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersReadingExecuting");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("CommunicationParametersWritingExecuting");
                }
            }
        }

        public override string id
        {
            // This string is also the group key for readGroupAsync, getAsyncGroupState and
            // clearGroup, so all of them must use the same value.
            get { return "CUdoCommunicationParametersReadingCommand"; }
        }

        protected override void execute()
        {
            if (this.isConnectionEstablishingEnabled)
            {
                // The connection state is not checked after this call; problems show only through
                // the group state polled below.
                clientConnection.connectToDevice();
            }

            try
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    clientConnection.readGroupAsync(id, m_communicationParametersList);
                }
                else
                {
                    clientConnection.writeGroupAsync(id, m_communicationParametersList);
                }

                // Reset before polling so that a cancellation before the first poll leaves
                // NO_ERROR and no error is set.
                m_errorEnum = RWParameterErrorEnum.NO_ERROR;
                m_progress = 0;

                int l_nReportedProgress = 0;
                // Error codes other than NOT_CONNECTED and TIMEOUT do not stop the loop; polling
                // continues until progress reaches 100.
                while (m_progress < 100)
                {
                    if (this.isCancelled)
                    {
                        break;
                    }
                    else
                    {
                        clientConnection.getAsyncGroupState(
                            id,
                            out m_errorEnum,
                            out m_progress);

                        if (m_errorEnum == RWParameterErrorEnum.NOT_CONNECTED ||
                            m_errorEnum == RWParameterErrorEnum.TIMEOUT)
                        {
                            break;
                        }
                        else if (m_progress != l_nReportedProgress)
                        {
                            // The percentage is mapped to whole steps and rounded down: 8
                            // parameters at 50 percent give (int)(8 * 50 / 100d) = 4.
                            finishedProgressStepsCount = (int)(progressStepsCount * m_progress / 100d);
                        }

                        // The sleep is skipped on the last poll, so a finished group costs no
                        // extra 100 ms.
                        if (m_progress < 100)
                        {
                            System.Threading.Thread.Sleep(100);
                        }
                    }
                }


                if (m_errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    string l_errorText;
                    switch (m_errorEnum)
                    {
                        case RWParameterErrorEnum.BUSY:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("BusyErrorText");

                                break;
                            }
                        case RWParameterErrorEnum.NOT_CONNECTED:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("NotConnectedErrorText");

                                break;
                            }
                        case RWParameterErrorEnum.TIMEOUT:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("TimeoutErrorText");

                                break;
                            }
                        case RWParameterErrorEnum.WRITE_PROTECTED:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("WriteProtectionErrorText");

                                break;
                            }
                        // For other error codes, the first non-empty per-parameter error text, in
                        // list order, replaces the generic text.
                        default:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("DefaultErrorText");

                                foreach (CReadWriteParameter l_communicationParameter in m_communicationParametersList)
                                {
                                    if (!string.IsNullOrEmpty(l_communicationParameter.error.errorText))
                                    {
                                        l_errorText = l_communicationParameter.error.errorText;

                                        break;
                                    }
                                }

                                break;
                            }
                    }

                    setError(l_errorText);

                    if (communicationErrorAction != null)
                    {
                        communicationErrorAction(l_errorText);
                    }
                }

                // The group is cleared after success and after a reported error. It is inside the
                // try block, so an exception thrown earlier skips it, while the disconnect in
                // finally still runs.
                clientConnection.clearGroup(id);
            }
            finally
            {
                if (this.isConnectionEstablishingEnabled)
                {
                    clientConnection.disconnectFromDevice();
                }
            }
        }

        private IList<CReadWriteParameter> m_communicationParametersList; 

        private EUdoCommunicationTypes m_communicationType;

        private RWParameterErrorEnum m_errorEnum;

        /// <summary>
        /// Group completion percentage from getAsyncGroupState; a value of 100 ends the polling
        /// loop.
        /// </summary>
        private byte m_progress;
    }
}
