using Jigfdt.Fdt100;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Exceptions;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
  /// <summary>
  /// Common base for frame notifications: holds the target callback interface and defaults to QUEUE
  /// mode. Subclasses supply id and raise.
  /// </summary>
  public abstract class CDtmEventsBase : IAsyncEvent
  {
    public abstract string id { get; }
    public abstract void raise();

    /// <summary>
    /// Set once in the constructor; a null reference is not checked and would fail only when raise
    /// runs.
    /// </summary>
    protected IDtmEvents dtmEvents { get; private set; }

    /// <summary>
    /// Constructor. Sets the references.
    /// </summary>
    /// <param name="a_dtmEvents">Reference to  the DtmEvents.</param>
    public CDtmEventsBase( IDtmEvents a_dtmEvents )
    {
      this.dtmEvents = a_dtmEvents;
    }
    
    /// <summary>
    /// The queuing mode for the event. This implementation returns EAsyncEventQueuingModes.Default, i.e. events of this type will be queued.
    /// </summary>
    public virtual EAsyncEventQueuingModes queuingMode
    {
      get { return IXRIRIO.Common.Collections.EAsyncEventQueuingModes.Default; }
    }
  }
}
