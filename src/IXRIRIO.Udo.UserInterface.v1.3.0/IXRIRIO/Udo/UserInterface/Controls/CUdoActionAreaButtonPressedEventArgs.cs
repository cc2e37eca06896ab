/*
 * Carries the action-area result of a button press; it is set once in the constructor and is
 * read-only afterwards.
 */
using System;

namespace IXRIRIO.Udo.UserInterface.Controls
{
    public class CUdoActionAreaButtonPressedEventArgs : EventArgs
    {
        public EUdoActionAreaResult actionAreaResult { get; private set; }


        public CUdoActionAreaButtonPressedEventArgs(EUdoActionAreaResult a_actionAreaResult)
        {
            actionAreaResult = a_actionAreaResult;
        }
    }
}
