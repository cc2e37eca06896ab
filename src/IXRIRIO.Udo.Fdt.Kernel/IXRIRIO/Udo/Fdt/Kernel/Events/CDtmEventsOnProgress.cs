/*
 * Carries a progress report (system tag, title, progress value and a shown flag) until the event
 * queue calls raise. raise forwards the report to IDtmEvents.OnProgress between begin and end
 * traces. Unlike the base class, it uses the queuing mode that cancels earlier events with the
 * same id.
 */
using Jigfdt.Fdt100;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Exceptions;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.Kernel.Events
{
  internal class CDtmEventsOnProgress : CDtmEventsBase
  {
    private short m_nProgress = 0;
    /// <summary>
    /// Defaults to true, so the four-argument constructor always reports the progress as shown.
    /// Only the five-argument constructor can set it to false.
    /// </summary>
    private bool m_bIsShown = true;
    private string m_strSystemTag = string.Empty;
    private string m_strTitle = string.Empty;

    internal CDtmEventsOnProgress( IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strTitle, short a_nProgress ) :
      base( a_dtmEvents )
    {
      this.m_strSystemTag = a_strSystemTag;
      this.m_strTitle = a_strTitle;
      this.m_nProgress = a_nProgress;
    }

    internal CDtmEventsOnProgress( IDtmEvents a_dtmEvents, string a_strSystemTag, string a_strTitle, short a_nProgress, bool a_bIsShown ) :
      this( a_dtmEvents, a_strSystemTag, a_strTitle, a_nProgress ){ this.m_bIsShown = a_bIsShown; }

    public override string id
    {
      get { return "CDtmEventsOnProgress"; }
    }

    public override EAsyncEventQueuingModes queuingMode
    {
      // Every instance returns the same constant id, so this mode acts across all progress events,
      // whatever their system tag or title.
      get { return IXRIRIO.Common.Collections.EAsyncEventQueuingModes.CancelAllPreviousEventsWithSameId; }
    }

    public override void raise()
    {
      CTracer.traceMethodBegin( id, this.m_strSystemTag, this.m_strTitle, this.m_nProgress, this.m_bIsShown );
      base.dtmEvents.OnProgress( this.m_strSystemTag, this.m_strTitle, this.m_nProgress, this.m_bIsShown );
      CTracer.traceMethodEnd( id );
    }
  }
}
