/*
 * Event data carrying a single integer state, set once when the arguments are constructed.
 */
using System;

namespace IXRIRIO.Common
{
	public class CStateChangedEventArgs : EventArgs
	{
	    #region Properties
	    public int state
	    {
	        get;
	        private set;
	    }
	    #endregion

	    #region Public Methods

	    public CStateChangedEventArgs(int a_nState)
		{
			state = a_nState;
		}

	    #endregion
	}
}
