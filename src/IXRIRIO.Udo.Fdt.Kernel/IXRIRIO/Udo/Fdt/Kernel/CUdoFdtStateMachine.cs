using System;

using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel
{
    /// <summary>
    /// Summary description for CUdoFdtStateMachine.
    /// </summary>
    public class CUdoFdtStateMachine
    {
        #region members

        /// <summary>
        /// The current state of the DTM or device with SystemTag, 
        /// but without IDtmEnvironment interface.
        /// </summary>
        private EUdoFdtStates m_currentState = EUdoFdtStates.Up;

        /// <summary>
        /// The next state of the DTM or device with SystemTag,
        /// but without IDtmEnvironment interface.
        /// </summary>
        private EUdoFdtStates m_nextState = EUdoFdtStates.Unknown;

        /// <summary>
        /// For locking this object.
        /// </summary>
        private object m_myLock = new object();

        #endregion members

        #region properties

        /// <summary>
        /// The current state of the DTM or device with SystemTag,
        /// but without IDtmEnvironment interface.
        /// Readonly property.
        /// </summary>
        public EUdoFdtStates currentState     
        {
            // Not locked, so a caller can read the state while a transition is in progress on
            // another thread.
            get 
            { 
                return m_currentState; 
            }
        }

        #endregion properties

        #region methods

        /// <summary>
        /// Discard current state transition
        /// </summary>
        internal void discardCurrentStateTransition()
        {
            // Only clears the pending state; the current state is left as it was.
            lock (m_myLock)
            {
                CTracer.traceWarning
                    ("CDtmStateMachine.discardCurrentStateTransition",
                    string.Format(
                    "State \"{0}\" discarded",
                    m_nextState));

                // discard state change
                m_nextState = EUdoFdtStates.Unknown;
            }
        }

        /// <summary>
        /// Perform current state transition
        /// </summary>
        internal void performCurrentStateTransition()
        {
            // Transitions work in two steps: prepare validates and stores the next state, and this
            // commits it. Only one transition can be pending at a time.
            lock (m_myLock)
            {
                //if nextState is unknown, no valid transistion is waiting to be done
                if (m_nextState == EUdoFdtStates.Unknown) return;

                CTracer.traceInfo
                    ("CDtmStateMachine.performCurrentStateTransition",
                    string.Format(
                    "State changed from \"{0}\" to \"{1}\"",
                    m_currentState,
                    m_nextState));

                // perform state change
                m_currentState = m_nextState;
                // Clearing the pending state lets the next prepareStateTransition go ahead.
                m_nextState = EUdoFdtStates.Unknown;
            }
        }

        /// <summary>
        /// Prepare what state will result from the given state transition.
        /// </summary>
        /// <param name="a_newStateTransition">the new state transition</param>
        /// <exception cref="System.InvalidOperationException">is thrown when there already is a pending state transition</exception>
        /// <exception cref="System.Exception">is thrown when the given state transistion is wrong</exception>
        internal void prepareStateTransition(EUdoFdtStateTransitions a_newStateTransition)
        {
            // The pending check and the assignment run under one lock, so two callers cannot both
            // prepare a transition.
            lock (m_myLock)
            {
                // A prepared transition must be performed or discarded before another one is
                // prepared.
                if (m_nextState != EUdoFdtStates.Unknown)
                {
                    // pending state transition error
                    throw new
                        System.InvalidOperationException(CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("PendingStateTransistion"));
                }

                switch (a_newStateTransition)
                {
                    case EUdoFdtStateTransitions.IPersistInitNew:
                        // Zombie is accepted as well as Up, so an object that was prepared for
                        // release can be initialized again.
                        if (m_currentState == EUdoFdtStates.Up || m_currentState == EUdoFdtStates.Zombie)
                        {
                            m_nextState = EUdoFdtStates.NewCreated;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IPersistLoad:
                        if (m_currentState == EUdoFdtStates.Up || m_currentState == EUdoFdtStates.Zombie)
                        {
                            m_nextState = EUdoFdtStates.ExistingCreated;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmEnvironment:
                        // Keeps the new or existing origin: NewCreated goes to NewEnabled and
                        // ExistingCreated goes to ExistingEnabled.
                        if (m_currentState == EUdoFdtStates.NewCreated || m_currentState == EUdoFdtStates.ExistingCreated)
                        {
                            m_nextState = 
                                (m_currentState == EUdoFdtStates.NewCreated 
                                ? EUdoFdtStates.NewEnabled 
                                : EUdoFdtStates.ExistingEnabled);
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmInitNew:
                        // Only NewEnabled is accepted; a DTM loaded with IPersistLoad goes on with
                        // IDtmConfig from ExistingEnabled.
                        if (m_currentState == EUdoFdtStates.NewEnabled)
                        {
                            m_nextState = EUdoFdtStates.Running;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmConfig:
                        // A loaded DTM (ExistingEnabled) holds its data set already and is configured like a running one.
                        if (m_currentState == EUdoFdtStates.Running || m_currentState == EUdoFdtStates.ExistingEnabled)
                        {
                            m_nextState = EUdoFdtStates.Configured;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmSetCommunication:
                        if (m_currentState == EUdoFdtStates.Configured)
                        {
                            m_nextState = EUdoFdtStates.CommunicationSet;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmReleaseCommunication:
                        if (m_currentState == EUdoFdtStates.CommunicationSet)
                        {
                            m_nextState = EUdoFdtStates.Configured;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmPrepareToDelete:
                        if (m_currentState == EUdoFdtStates.Configured)
                        {
                            m_nextState = EUdoFdtStates.Destroyed;
                            return;
                        }
                        break;
                    case EUdoFdtStateTransitions.IDtmPrepareToRelease:
                        // Release is allowed from Configured, Destroyed or NewEnabled; all three
                        // lead to Zombie.
                        if (m_currentState == EUdoFdtStates.Configured ||
                            m_currentState == EUdoFdtStates.Destroyed ||
                            m_currentState == EUdoFdtStates.NewEnabled)
                        {
                            m_nextState = EUdoFdtStates.Zombie;
                            return;
                        }
                        break;
                    // Any transition not listed here falls through to the exception below.
                    default:
                        break;
                }

                //state transition failed.
                throw new Exception(CUdoFdtKernelResources.LANGUAGE_MANAGER.getString("DtmStateViolationText").Replace("%currentState%", this.m_currentState.ToString()).Replace("%currentStateTransition%", a_newStateTransition.ToString()));
            }
        }
        #endregion methods
    } // class CUdoFdtStateMachine
} // namespace IXRIRIO.Udo.Fdt.Kernel
