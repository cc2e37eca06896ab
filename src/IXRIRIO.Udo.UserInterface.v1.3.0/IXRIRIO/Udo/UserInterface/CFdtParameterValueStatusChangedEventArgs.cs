/*
 * Carries a parameter value state to event handlers; the state is set once by the constructor and
 * subscribers can only read it.
 */
using System;

namespace IXRIRIO.Udo.UserInterface
{
    public class CFdtParameterValueStatusChangedEventArgs : EventArgs
    {
        public EFdtParameterValueStates parameterValueState
        {
            get;
            private set;
        }
        
        public CFdtParameterValueStatusChangedEventArgs( EFdtParameterValueStates a_parameterValueStatus )
        {
            parameterValueState = a_parameterValueStatus;
        }
    }
}
