/*
 * Queued communication step that closes the device connection. The constructor stores the GUID in
 * the inherited m_guid and sets the progress flag. execute raises the start event before
 * disconnecting and leaves both out flags false.
 */
using System;
using IXRIRIO.commData;
using IXRIRIO.LanguageResourceManager;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4DisconnectFromDeviceCommunicationCommand : CTV4BaseCommunicationCommand
        {
        internal CTV4DisconnectFromDeviceCommunicationCommand(Guid a_guid, bool a_bShowProgress, asyncCommunicationDelegate a_callback,
                                                              TCommunicationCommand a_command, object[] a_commandArgs,
                                                              bool a_bIsFinalStep, object a_tag)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            m_guid = a_guid;
            fireCommunicationCommandStartEvent = a_bShowProgress;
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            // Runs before the out parameters are set; whether it raises anything depends on
            // fireCommunicationCommandStartEvent, taken from a_bShowProgress.
            fireCommunicationCommandStart();

            a_bVersionConverted = false;
            a_bRequeue = false;
            disconnectFromDevice();
            return false;
            }
        }
    }
