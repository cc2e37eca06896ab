using System;

namespace IXRIRIO.Common
{
  /// <summary>State event arguments.</summary>
  public class CStateChangedEventArgs : EventArgs
  {
    /// <summary>Gets or sets the new state.</summary>
    public int state { get; private set; }

    /// <summary>Constructor.</summary>
    /// <param name="a_nState">A state.</param>
    public CStateChangedEventArgs(int a_nState)
    {
      // Carries the bits that were set or removed, not the resulting full state.
      state = a_nState;
    }
  }
}
