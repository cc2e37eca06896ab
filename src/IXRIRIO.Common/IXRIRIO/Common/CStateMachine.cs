using System;

namespace IXRIRIO.Common
{
  /// <summary>Class for handling states (in a state machine, for example).</summary>
  public class CStateMachine
  {
    #region Events
    /// <summary>An event that holds state information when a state is removed.</summary>
    public event EventHandler <CStateChangedEventArgs> StateRemoved;

    /// <summary>An event that holds state information when a state is set.</summary>
    public event EventHandler <CStateChangedEventArgs> StateSet;
    #endregion

    #region Methods
    /// <summary>Checks a specified state.</summary>
    /// <param name="a_nState">A state to be checked for.</param>
    /// <returns>True when the state is present.</returns>
    public bool isStateSet(int a_nState)
    {
      // This is true only if all bits of a_nState are set. For 0 it is always true.
      return (m_nState & a_nState) == a_nState;
    }

    /// <summary>Removes a specified state.</summary>
    /// <param name="a_nState">A state to be removed.</param>
    public void removeState(int a_nState)
    {
      // The event fires even if none of the bits were set before.
      m_nState &= ~a_nState;
      if (StateRemoved != null)
        StateRemoved(this, new CStateChangedEventArgs(a_nState));
    }

    /// <summary>Removes all states.</summary>
    public void reset()
    {
      // The event reports all the bits that were set before clearing, not a single state.
      var nNewState = m_nState;
      m_nState = 0;
      if (StateRemoved != null)
        StateRemoved(this, new CStateChangedEventArgs(nNewState));
    }

    /// <summary>Sets a state.</summary>
    /// <param name="a_nState">The new state.</param>
    public void setState(int a_nState)
    {
      // Bits are combined with OR. Example: setting 1 and then 4 gives 5, and isStateSet(5) is
      // then true.
      m_nState |= a_nState;
      if (StateSet != null)
        StateSet(this, new CStateChangedEventArgs(a_nState));
    }
    #endregion

    #region Member Variables
    private int m_nState;
    #endregion
  }
}
