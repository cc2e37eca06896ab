/*
 * Turns the asynchronous begin calls of the remote control into blocking calls: each read, write,
 * connect or disconnect starts its operation with readWriteFunctionalCallback, waits on a
 * ManualResetEventSlim for at most CONNECTION_TIMEOUT_MS and returns one shared result object. The
 * callback copies the outcome into that object, releases the wait and disposes the helper, which
 * unregisters it from the test environment provider and puts back the message box provider. Writes
 * also pause database processing, run pre and post edit checks on the UI dispatcher, and may swap
 * in a message box provider that preselects Yes.
 */
using log4net;

using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows;
using System.Windows.Threading;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging
{
  public class CCommunicationHelper : IDisposable
  {
    private static readonly ILog m_Logger = LogManager.GetLogger(MethodBase.GetCurrentMethod()?.DeclaringType);

    private bool m_acceptAllMessageBoxes;
    /// <summary>
    /// Single result object handed back by the read, write, connect and disconnect calls; the
    /// callback and CancelOpenCommunication change its fields in place instead of replacing it.
    /// </summary>
    private CAsyncCommunicationResult m_asyncCommResult;
    /// <summary>
    /// Set by the callback or by CancelOpenCommunication and never reset here, so once it is set,
    /// later waits on this instance return at once with the stored result.
    /// </summary>
    private ManualResetEventSlim m_ManualResetEvent;
    private ITestEnvironmentProvider m_TestEnvironmentProvider;
    private IMessageBoxProvider m_PreviousProvider;
    private CAutomaticMessageBoxProvider m_TempMessageBoxProvider;
    private CMessageBoxModelData m_MessageBoxData;
    private bool m_startedTestsByCommandLine;

    // Default timeout is set to 15 seconds
    public int CONNECTION_TIMEOUT_MS = 15000;

    public CCommunicationHelper(ITestEnvironmentProvider a_TestEnvironmentProvider, bool acceptAllMessageBoxes = false)
    {
      m_acceptAllMessageBoxes = acceptAllMessageBoxes;

      // True only when StartAutoTests holds at least one entry; a null list gives null > 0, which
      // is false.
      m_startedTestsByCommandLine = CSingletonData.Instance.CommandLineOptions.StartAutoTests?.Count() > 0;

      m_TestEnvironmentProvider = a_TestEnvironmentProvider;
      // Result starts as error, so a wait that expires without a callback reports an error.
      m_asyncCommResult = new CAsyncCommunicationResult() { a_result = AsyncCommResult.error, a_bVersionConverted = false, a_tag = null };
      m_ManualResetEvent = new ManualResetEventSlim(false);

      m_TestEnvironmentProvider.RegisterNewCommunication(this);
    }

    /// <summary>
    /// Releases a pending wait and marks the result as aborted; when the event is already set, the
    /// completed result is left untouched.
    /// </summary>
    public void CancelOpenCommunication()
    {
      if (!m_ManualResetEvent.IsSet)
      {
        m_ManualResetEvent.Set();
        m_asyncCommResult.a_result = AsyncCommResult.aborted;
      }
    }
    public void SetTimeout(int a_timeoutMs)
    {
      CONNECTION_TIMEOUT_MS = a_timeoutMs;
    }

    public CAsyncCommunicationResult ReadParameters(IBaseTreeNode[] a_treeNodes, object a_tag = null)
    {
      a_tag ??= new object();

      ((IKernelControlManagerBase)m_TestEnvironmentProvider.AppRemoteControl).beginReadTreeNodes(a_treeNodes, false, false, false, true, GUIModeHandling.internally, readWriteFunctionalCallback, a_tag);
      // The return value of Wait is ignored, so after a timeout the caller gets whatever the
      // result object holds at that moment.
      m_ManualResetEvent.Wait(CONNECTION_TIMEOUT_MS);

      return m_asyncCommResult;
    }

    public (CAsyncCommunicationResult, bool?, bool?) WriteParameters(IBaseTreeNode[] a_treeNodes, IEnumerable<string> values = null, bool checkPreEdit = true, bool checkPostEdit = true, object a_tag = null)
    {
      return writeParameter(a_treeNodes, values, checkPreEdit, checkPostEdit, a_tag);
    }

    /// <summary>
    /// Same as WriteParameters, except that the fourth flag of beginWriteTreeNodes is passed as
    /// false instead of true.
    /// </summary>
    public (CAsyncCommunicationResult, bool?, bool?) WriteEmulatorParameters(IBaseTreeNode[] a_treeNodes, IEnumerable<string> values = null, bool checkPreEdit = true, bool checkPostEdit = true, object a_tag = null)
    {
      return writeParameter(a_treeNodes, values, checkPreEdit, checkPostEdit, a_tag, true);
    }

    /// <summary>
    /// Returns the shared result plus the combined pre and post edit outcomes, each null when that
    /// check was off or never ran.
    /// </summary>
    private (CAsyncCommunicationResult, bool?, bool?) writeParameter(IBaseTreeNode[] a_treeNodes, IEnumerable<string> values = null, bool checkPreEdit = true, bool checkPostEdit = true, object a_tag = null, bool emulatedParameter = false)
    {
      a_tag ??= new object();

      bool? preEditSuccess = null;
      bool? postEditSuccess = null;
      // Paused before any edit and resumed in finally, so processing restarts even when a step
      // throws or the write is skipped.
      m_TestEnvironmentProvider.AppRemoteControl.pauseDatabaseProcessing();
      try
      {
        // With values null or a count that differs from the node count nothing is edited or
        // written and both flags stay null; with no nodes and no values the counts match at 0, but
        // an enabled check then leaves its flag null and the write below is skipped.
        if (values != null && values.Count() == a_treeNodes.Length)
        {
          // Invoke runs the validation and edits synchronously on the application dispatcher, so
          // both flags are final when it returns.
          Application.Current.Dispatcher.Invoke(() =>
          {
            // Before we check PreEdit or give a value, we do a global validate
            m_TestEnvironmentProvider.Database.currentMainTable.globalValidate();

            for (int i = 0; i < a_treeNodes.Length; i++)
            {
              // preEditSuccess and postEditSuccess are false if any node failed, and a failed
              // pre edit skips just that node.
              bool? nodePreEdit = null;
              if (checkPreEdit)
              {
                nodePreEdit = ((ITV4Parameter)a_treeNodes[i].treeItemParameter).preEdit();
                // Example: with nodes A and B, where A passes and B fails, the flag goes true,
                // then true && false = false; B's value is not assigned, and the false flag later
                // blocks the whole write.
                preEditSuccess = (preEditSuccess ?? true) && (bool)nodePreEdit;
              }
              // nodePreEdit stays null when pre edit checking is off, so the value is then
              // assigned without a check.
              if ((nodePreEdit == null) || (bool)nodePreEdit)
              {
                a_treeNodes[i].treeItemParameter.Value = values.ElementAt(i);
                if (checkPostEdit)
                {
                  bool nodePostEdit = ((ITV4Parameter)a_treeNodes[i].treeItemParameter).postEdit();
                  postEditSuccess = (postEditSuccess ?? true) && nodePostEdit;
                }
              }
            }
          });

          // The write happens only when every enabled check succeeded; a disabled check does
          // not block it.
          if (!checkPreEdit || (preEditSuccess.HasValue && (bool)preEditSuccess))
          {
            if (!checkPostEdit || (postEditSuccess.HasValue && (bool)postEditSuccess))
            {
              if (m_acceptAllMessageBoxes)
              {
                disableMessageBox();
              }
              ((IKernelControlManagerBase)m_TestEnvironmentProvider.AppRemoteControl).beginWriteTreeNodes(a_treeNodes, false, false, !emulatedParameter, true, GUIModeHandling.internally, readWriteFunctionalCallback, false, false, false, a_tag);
              m_ManualResetEvent.Wait(CONNECTION_TIMEOUT_MS);
              if (m_acceptAllMessageBoxes)
              {
                // If the callback ran in time, Dispose has already restored the provider;
                // restoring again writes the same saved object.
                restoreMessageBox();
              }
            }
          }
        }
      }
      catch (Exception)
      {
      }
      finally
      {
        m_TestEnvironmentProvider.AppRemoteControl.resumeDatabaseProcessing();
      }

      return (m_asyncCommResult, preEditSuccess, postEditSuccess);
    }

    public CAsyncCommunicationResult ConnectToDevice(Guid a_ConnectionGuid, object a_tag = null)
    {
      a_tag ??= new object();

      m_TestEnvironmentProvider.AppRemoteControl.beginConnectToDevice(a_ConnectionGuid, readWriteFunctionalCallback, false, false, a_tag);
      m_ManualResetEvent.Wait(CONNECTION_TIMEOUT_MS);

      return m_asyncCommResult;
    }

    public CAsyncCommunicationResult DisconnectFromDevice(Guid a_ConnectionGuid, object a_tag = null)
    {
      a_tag ??= new object();

      m_TestEnvironmentProvider.AppRemoteControl.beginDisconnectFromDevice(a_ConnectionGuid, readWriteFunctionalCallback, false, a_tag);
      m_ManualResetEvent.Wait(CONNECTION_TIMEOUT_MS);

      return m_asyncCommResult;
    }

    public CAsyncCommunicationResult ReadCompleteDevice(object a_tag = null)
    {
      a_tag ??= new object();

      ((IKernelControlManagerBase)m_TestEnvironmentProvider.AppRemoteControl).beginReadCompleteDevice(readWriteFunctionalCallback, a_tag);
      m_ManualResetEvent.Wait(CONNECTION_TIMEOUT_MS);

      return m_asyncCommResult;
    }

    private void readWriteFunctionalCallback(AsyncCommResult a_result, bool a_bVersionConverted, object a_tag)
    {
      beginReadFunctionalReturn(a_result, a_bVersionConverted, a_tag);
    }

    /// <summary>
    /// Stores all three callback values in the shared result, releases the waiting caller and then
    /// disposes this helper, so each completed operation ends its registration with the provider.
    /// </summary>
    private void beginReadFunctionalReturn(AsyncCommResult a_result, bool a_bVersionConverted, object a_tag)
    {
      m_asyncCommResult.a_result = a_result;
      m_asyncCommResult.a_bVersionConverted = a_bVersionConverted;
      m_asyncCommResult.a_tag = a_tag;

      if (!m_ManualResetEvent.IsSet)
      {
        m_ManualResetEvent.Set();
      }

      Dispose();
    }

    /// <summary>
    /// Does nothing unless tests were started from the command line; otherwise it saves the current
    /// provider and wraps it in a CAutomaticMessageBoxProvider whose model data preselects Yes,
    /// stored under the same MessageBoxProvider key.
    /// </summary>
    private void disableMessageBox()
    {
      if (!m_startedTestsByCommandLine)
      {
        return;
      }
      m_PreviousProvider = (IMessageBoxProvider)m_TestEnvironmentProvider.Database.getAdditionalValue("MessageBoxProvider");

      m_MessageBoxData = new CMessageBoxModelData();
      m_MessageBoxData.PressedButton = ProviderMessageBoxResultEx.Yes;
      m_TempMessageBoxProvider = new CAutomaticMessageBoxProvider(m_PreviousProvider, null, m_MessageBoxData);

      m_TestEnvironmentProvider.Database.setAdditionalValue("MessageBoxProvider", m_TempMessageBoxProvider);
    }

    private void restoreMessageBox()
    {
      if (!m_startedTestsByCommandLine)
      {
        return;
      }
      // When no provider was saved, nothing is written back.
      if (m_PreviousProvider != null)
      {
        m_TestEnvironmentProvider.Database.setAdditionalValue("MessageBoxProvider", m_PreviousProvider);
      }
    }

    /// <summary>
    /// Called from the callback as well as by owners of the helper; it removes the registration and
    /// puts back any saved message box provider.
    /// </summary>
    public void Dispose()
    {
      m_TestEnvironmentProvider.RemoveCommunication(this);
      restoreMessageBox();
    }
  }
}
