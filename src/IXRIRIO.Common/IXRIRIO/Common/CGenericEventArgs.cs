using System;

namespace IXRIRIO.Common
{
  /// <summary>Event arguments for simple events.</summary>
  /// <typeparam name="SimpleType">A simple type to be transfered with the event.</typeparam>
  public class CGenericEventArgs <SimpleType> : EventArgs
  {
    /// <summary>Access to the simple value.</summary>
    public SimpleType value { get; private set; }

    /// <summary>Constructor.</summary>
    /// <param name="a_value">A value.</param>
    public CGenericEventArgs(SimpleType a_value)
    {
      // The value is set once here and cannot be changed afterwards.
      value = a_value;
    }
  }
}
