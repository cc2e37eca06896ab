/*
 * Reads or writes the interactive graphics of a list of directory tree nodes one by one through
 * the data model's graphics repository. The constructor sums the read or write item counts of all
 * graphics into progressStepsCount and subscribes to the data model's read and written events.
 * Each event adds the finished graphic's item count to an offset. The per-graphic progress
 * callback adds its own running count to that offset, so progress grows across the whole list. A
 * failure on one graphic is reported through communicationErrorAction and the loop goes on, but
 * NOT_CONNECTED or TIMEOUT sets the error and stops.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    internal class CUdoInteractiveGraphicsCommunicationCommand : CUdoCommunicationCommandBase
    {
        internal CUdoInteractiveGraphicsCommunicationCommand(IClientConnection a_clientConnection, CUdoDataModel a_dataModel, IList<CUdoDirectoryTreeNode> a_directoryTreeNodesWithInteractiveGraphicsList, EUdoCommunicationTypes a_communicationType)
            : base(a_clientConnection, a_dataModel)
        {
            m_directoryTreeNodesWithInteractiveGraphicsList = a_directoryTreeNodesWithInteractiveGraphicsList;
            m_communicationType = a_communicationType;

            // The handlers move the progress offset forward each time the repository finishes a
            // graphic.
            a_dataModel.InteractiveGraphicRead += this.dataModel_InteractiveGraphicRead;
            a_dataModel.InteractiveGraphicWritten += this.dataModel_InteractiveGraphicWritten;

            //Determining progress steps count: 
            foreach (CUdoDirectoryTreeNode l_dirTreeNode in m_directoryTreeNodesWithInteractiveGraphicsList)
            {
                // For a type that is neither Reading nor Writing, progressStepsCount stays
                // unchanged.
                if (a_communicationType == EUdoCommunicationTypes.Reading)
                {
                    progressStepsCount += l_dirTreeNode.interactiveGraphic.getReadItemCount();
                }
                else if (a_communicationType == EUdoCommunicationTypes.Writing)
                {
                    progressStepsCount += l_dirTreeNode.interactiveGraphic.getWriteItemCount();
                }
            }
        }

        private void dataModel_InteractiveGraphicRead(object a_sender, EventArgs a_eventArgs)
        {
            // The cast requires the event sender to be the CUdoInteractiveGraphic that was just
            // read; any other sender throws.
            CUdoInteractiveGraphic l_graphic = (CUdoInteractiveGraphic)a_sender;
            m_finishedProgressStepsCountOffset += l_graphic.getReadItemCount();
        }

        private void dataModel_InteractiveGraphicWritten(object a_sender, EventArgs a_eventArgs)
        {
            CUdoInteractiveGraphic l_graphic = (CUdoInteractiveGraphic)a_sender;
            m_finishedProgressStepsCountOffset += l_graphic.getWriteItemCount();
        }

        public override string actionInfoText
        {
            get
            {
                // Every type other than Reading gets the writing texts, including Unknown.
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingAction");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingAction");
                }
            }
        }

        public override string executedInfoText
        {
            get
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingExecuted");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingExecuted");
                }
            }
        }

        public override string executingInfoText
        {
            get
            {
                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsReadingExecuting");
                }
                else
                {
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicsWritingExecuting");
                }
            }
        }

        public override string id
        {
            get { return "CUdoInteractiveGraphicsReadingCommand"; }
        }

        protected override void execute()
        {
            // The repository is addressed by the ids taken from the directory nodes, not by the
            // nodes themselves.
            IList<int> l_idsList = CUdoTreeNodeAnalyzer.getIdsFromTreeNodes(m_directoryTreeNodesWithInteractiveGraphicsList);

            // Reset here so that running execute again does not start from the previous run's
            // offset.
            m_finishedProgressStepsCountOffset = 0;

            foreach (int l_id in l_idsList)
            {
                // Cancellation is checked only between graphics; a graphic already in progress
                // runs to its end.
                if (isCancelled)
                {
                    return;
                }

                RWParameterErrorEnum l_graphicProcessingError = RWParameterErrorEnum.NO_ERROR;

                if (m_communicationType == EUdoCommunicationTypes.Reading)
                {
                    // A failing read is reported through communicationErrorAction with the id put
                    // into the message; unless the failure is one of the two checked below, the
                    // next id is still processed.
                    l_graphicProcessingError = dataModel.interactiveGraphicsRepository.readGraphic(l_id, handleInteractiveGraphicProgress);
                    if (l_graphicProcessingError != RWParameterErrorEnum.NO_ERROR)
                    {
                        if (communicationErrorAction != null)
                        {
                            communicationErrorAction(CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicReadingFailed").Replace("$DirectoryTreeNodeID$", l_id.ToString()));
                        }
                    }
                }
                else if (m_communicationType == EUdoCommunicationTypes.Writing)
                {
                    l_graphicProcessingError = dataModel.interactiveGraphicsRepository.writeGraphic(l_id, handleInteractiveGraphicProgress);
                    if (l_graphicProcessingError != RWParameterErrorEnum.NO_ERROR)
                    {
                        if (communicationErrorAction != null)
                        {
                            communicationErrorAction(CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicWritingFailed").Replace("$DirectoryTreeNodeID$", l_id.ToString()));
                        }
                    }
                }

                // Only these two errors end the command, after setError; the remaining ids are not
                // processed.
                if (l_graphicProcessingError == RWParameterErrorEnum.NOT_CONNECTED || l_graphicProcessingError == RWParameterErrorEnum.TIMEOUT)
                {
                    string l_errorText;
                    switch (l_graphicProcessingError)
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
                        default:
                            {
                                l_errorText = CUdoKernelResources.LANGUAGE_MANAGER.getString("DefaultErrorText");

                                break;
                            }
                    }

                    setError(l_errorText);

                    return;
                }
            }
        }

        /// <summary>
        /// Adds the count for the current graphic to the offset of finished graphics. For graphics
        /// with 10 and 5 read items, progressStepsCount is 15; after the first graphic's event the
        /// offset is 10, and a callback with 3 gives 13. An error reported here sets
        /// failedInfoText, but the loop in execute does not check for it.
        /// </summary>
        private void handleInteractiveGraphicProgress(int a_nCommunicatedParamsCount, TParameterErrorInfo a_errorInfo, string a_sifActionName)
        {
            finishedProgressStepsCount = m_finishedProgressStepsCountOffset + a_nCommunicatedParamsCount;
            if (a_errorInfo.hasError)
            {
                setError(failedInfoText);
            }
        }

        private IList<CUdoDirectoryTreeNode> m_directoryTreeNodesWithInteractiveGraphicsList;

        private EUdoCommunicationTypes m_communicationType;

        /// <summary>
        /// Sum of the item counts of the graphics finished so far in this run, kept up to date by
        /// the two event handlers.
        /// </summary>
        private int m_finishedProgressStepsCountOffset;
    }
}
