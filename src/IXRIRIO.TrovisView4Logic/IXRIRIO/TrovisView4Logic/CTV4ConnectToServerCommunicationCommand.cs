/*
 * Queued communication step that only calls the inherited connectToServer. It never reports a
 * version conversion or a requeue, and it returns false, so the whole effect lies in
 * connectToServer.
 */
using IXRIRIO.commData;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4ConnectToServerCommunicationCommand : CTV4BaseCommunicationCommand
        {
        public CTV4ConnectToServerCommunicationCommand(TCommunicationCommand a_command, asyncCommunicationDelegate a_callback, object[] a_commandArgs,
                                                       bool a_bIsFinalStep, object a_tag)
            : base(a_callback, a_command, a_commandArgs, a_bIsFinalStep, a_tag)
            {
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            connectToServer();
            return false;
            }
        }
    }
