/*
 * Lets arbitrary work be queued as a communication step. execute hands the stored delegate and its
 * state object to the application control manager's invokeObject, so the delegate runs when this
 * command is executed, and it returns false.
 */
using IXRIRIO.commData;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.TrovisView4Logic
    {
    internal class CTV4ExecuteDelegateCommand : CTV4BaseCommunicationCommand
        {
        object m_state;
        CTV4ExecuteDelegateCommandDelegate m_delegate;

        internal CTV4ExecuteDelegateCommand(CTV4ExecuteDelegateCommandDelegate a_delegate,
                                            object a_state,
                                            TCommunicationCommand a_command, object[] a_commandArgs,
                                            bool a_bIsFinalStep)
            : base(null, a_command, a_commandArgs, a_bIsFinalStep, null)
            {
            m_delegate = a_delegate;
            m_state = a_state;
            }

        internal override bool execute(out bool a_bVersionConverted, out bool a_bRequeue)
            {
            a_bVersionConverted = false;
            a_bRequeue = false;

            communicationThread.communicationManager.applicationControlManager.invokeObject.invoke(m_delegate, m_state);
            return false;
            }
        }
    }
