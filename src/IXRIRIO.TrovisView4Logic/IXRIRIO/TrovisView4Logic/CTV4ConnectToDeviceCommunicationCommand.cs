/*
 * Opens the device connection identified by a GUID as one queued communication step. When asked,
 * it validates version and status parameters right after a successful connect. A failed check
 * closes the connection again and passes the exception on.
 */
using System;
using IXRIRIO.commData;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4ConnectToDeviceCommunicationCommand : CTV4BaseCommunicationCommand
        {
        /// <summary>
        /// When true, execute runs checkVersionAndStatusParams after a successful connect; when
        /// false the command only connects.
        /// </summary>
        bool m_bCheckVersionAndStatusParams;

        internal CTV4ConnectToDeviceCommunicationCommand(bool a_bCheckVersionAndStatusParams, bool a_bShowProgress,
                                                         Guid a_guid, asyncCommunicationDelegate a_callback,
                                                         TCommunicationCommand a_command, object[] a_commandArgs,
                                                         bool a_bIsFinalStep, object a_tag)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            m_bCheckVersionAndStatusParams = a_bCheckVersionAndStatusParams;
            // Decides whether fireCommunicationCommandStart, called first in execute, raises its
            // start event.
            fireCommunicationCommandStartEvent = a_bShowProgress;
            m_guid = a_guid;
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            fireCommunicationCommandStart();

            bool bResult = connectToDevice(m_guid);

            try
                {
                // The check is skipped when connectToDevice returned false, so a failed connect
                // leaves both out flags false and throws nothing here.
                if (m_bCheckVersionAndStatusParams && bResult)
                    {
                    CommunicationResultType res = checkVersionAndStatusParams(false);
                    if (res == CommunicationResultType.ERROR)
                        throw new Exception("");
                    if (res == CommunicationResultType.VERSION_CONVERTED)
                        a_bVersionConverted = true;
                    }
                }
            catch (Exception)
                {
                // Closes the connection before rethrowing, so a check that failed or threw does
                // not leave the device connected; the original exception reaches the caller.
                disconnectFromDevice();
                throw;
                }
            return false;
            }
        }
    }
