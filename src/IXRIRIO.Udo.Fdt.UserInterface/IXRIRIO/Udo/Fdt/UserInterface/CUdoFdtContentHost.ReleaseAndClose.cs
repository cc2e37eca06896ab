using System;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Fdt.UserInterface
{
  /// <summary>
  /// The half of CUdoFdtContentHost that no part holds: the release hook of the FDT user control and the handler
  /// the content host's Closed event is wired to (CUdoFdtContentHost.client_DataModelSynchronized).
  /// </summary>
  public abstract partial class CUdoFdtContentHost
  {
    /// <summary>
    /// The frame releases the user interface: a data model synchronisation still under way builds no view any more
    /// (client_DataModelSynchronized reads the flag), and a shown content host is unhooked.
    /// </summary>
    protected override bool onPrepareToRelease()
    {
      m_bIsAlreadyPreparedToRelease = true;
      if (m_ctrlUdoContentHost != null)
        m_ctrlUdoContentHost.Closed -= new EventHandler(CUdoContentHost_Closed);
      return true;
    }

    /// <summary>
    /// The user closed the UDO user interface: the DTM asks the frame to close this control.
    /// </summary>
    void CUdoContentHost_Closed(object sender, EventArgs e)
    {
      CTracer.traceMethodBegin("CUdoFdtContentHost.CUdoContentHost_Closed", new object[0]);
      try
      {
        dtm.onCloseActiveXControlRequest(applicationControlManager.client.invokeId);
      }
      catch (Exception ex)
      {
        handleException(ex, "CUdoFdtContentHost.CUdoContentHost_Closed");
      }
      finally
      {
        CTracer.traceMethodEnd("CUdoFdtContentHost.CUdoContentHost_Closed", new object[0]);
      }
    }
  }
}
