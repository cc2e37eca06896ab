/*
 * Queues a channel-function-changed notification and later delivers its system tag and channel
 * path to the IDtmEvents callback, wrapped in begin and end traces. It keeps the base class's
 * default queuing mode, so every such event is queued.
 */
using Jigfdt.Fdt100;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Exceptions;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
  public class CDtmEventsOnChannelFunctionChanged : CDtmEventsBase
  {
    private string m_strSystemTag = string.Empty;
    private string m_strChannelPath = string.Empty;

    public CDtmEventsOnChannelFunctionChanged( IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strChannelPath ) : base( a_dtmEvents )
    {
      this.m_strSystemTag = a_strSystemTag;
      this.m_strChannelPath = a_strChannelPath;
    }

    public override string id
    {
      get { return "CDtmEventsOnChannelFunctionChanged"; }
    }

    public override void raise()
    {
      CTracer.traceMethodBegin( id, m_strSystemTag );
      base.dtmEvents.OnChannelFunctionChanged( m_strSystemTag, m_strChannelPath );
      CTracer.traceMethodEnd( id );
    }
  }
}
