/*
 * Shows modal embedded dialogs as a stack inside this control and makes each caller wait until the
 * topmost dialog has a result. showEmbeddedDialog moves the call onto the UI thread and wraps the
 * dialog. It disables the older dialogs, shows the host and clears
 * isAffectedFrameworkElementEnabled, then pumps UI messages until the result is valid, and
 * afterwards undoes those steps. Message boxes reach the host through the provider built in the
 * constructor, which calls back into showEmbeddedMessageBox. Communication handlers show the
 * shared progress dialog from a thread-pool thread, mouse clicks outside the topmost dialog are
 * passed to it, and Dispose closes every open dialog with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel;

using IXRIRIO.Common.Controls;

using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.UserInterface.Controls
{
  /// <summary>
  /// Responsible to host the embedded dialogs.
  /// </summary>
  public partial class CUdoEmbeddedDialogHost : UserControl, IDisposable
  {
    /// <summary>
    /// Text shown in the progress dialog of embedded dialogs.
    /// </summary>
    public CUdoProgressIndicatorState progressDialogState
    {
      set
      {
        // Write-only: the state is passed straight to the shared progress dialog.
        m_ctrlProgressDialog.progressIndicatorState = value;
      }
    }

    /// <summary>
    /// The last item is the topmost dialog and the only enabled one; the others are disabled until
    /// it closes.
    /// </summary>
    public ObservableCollection<CUdoEmbeddedDialog> embeddedDialogs
    {
      get
      {
        return m_embeddedDialogs;
      }
    }

    /// <summary>
    /// Backed by a dependency property so bindings can follow it; it is false while at least one
    /// embedded dialog is open.
    /// </summary>
    public bool isAffectedFrameworkElementEnabled
    {
      get { return (bool)GetValue(isAffectedFrameworkElementEnabledProperty); }
      set { SetValue(isAffectedFrameworkElementEnabledProperty, value); }
    }

    public IMessageBoxProvider messageBoxProvider
    {
      get
      {
        return m_messageBoxProvider;
      }
    }
    
    /// <summary>
    /// Constructor.
    /// </summary>
    public CUdoEmbeddedDialogHost()
    {
      InitializeComponent();

      // Every Show overload of the provider ends in showEmbeddedMessageBox, so message boxes
      // appear as embedded dialogs in this host.
      m_messageBoxProvider = new CUdoMessageBoxProvider(showEmbeddedMessageBox);
    }

    #region internal methods

    // Called when a communication command is started in the communication thread.
    // This is also the case, when the application is offline - in this case, deadlocks are hard to avoid,
    // since a different thread is also attempting to switch offline.
    // Showing a wait dialog will prevent this thread from doing anything.
    void communication_CommunicationCommandStarted(object sender, EventArgs e)
    {
      // Show a wait dialog asynchronously, and just return.
      ThreadPool.QueueUserWorkItem((a_obj) =>
      {
        // This runs on the pool thread, which then blocks inside Dispatcher.Invoke until the
        // progress dialog has a result, while the thread that raised the event has already
        // returned.
        if (!m_applicationControlManager.isOnlineMode)
        {
          showEmbeddedDialog(m_ctrlProgressDialog);
        }
      });
    }
    
    void communication_WritingParameterWhileBeingOnline(object sender, EventArgs e)
    {
      // Show a wait dialog asynchronously, and just return.
      ThreadPool.QueueUserWorkItem((a_obj) =>
      {
        showEmbeddedDialog(m_ctrlProgressDialog);
      });
    }

    void m_applicationControlManager_EmbeddedDialogShown(object sender, CUdoEmbeddedDialogShownEventArgs e)
    {
      // Synchronous: the result is stored back into the event args before the handler returns, so
      // the code that raised the event can read it.
      e.embeddedDialogResult = showEmbeddedDialog(e.embeddedDialog);
    }
    
    /// <summary>
    /// Event called from EditingWindow when a mouse down event has occured 
    /// inside the boundaries.
    /// </summary>
    /// <param name="a_mouseButtonEventArgs"><see cref="MouseButtonEventArgs"/>.</param>
    internal void onMouseDown(MouseButtonEventArgs a_mouseButtonEventArgs)
    {
      // With no dialog open, the click is ignored.
      if (m_embeddedDialogs.Count < 1)
      {
        return;
      }

      CUdoEmbeddedDialog dialog = m_embeddedDialogs.Last();

      // The position is relative to the topmost dialog's modal area; for example X = -5, or X =
      // ActualWidth + 1, counts as outside.
      Point positionInDialog = a_mouseButtonEventArgs.GetPosition(dialog.m_ctrlModalArea);
      if(
        positionInDialog.X < 0 ||
        positionInDialog.Y < 0 ||
        positionInDialog.X > dialog.m_ctrlModalArea.ActualWidth ||
        positionInDialog.Y > dialog.m_ctrlModalArea.ActualHeight)
      {
        dialog.onMouseDownOutOfDialog();
      }
    }

    #endregion

    #region private methods

    #region IDisposable Members

    public void Dispose()
    {
      foreach (CUdoEmbeddedDialog dialog in m_embeddedDialogs)
      {
        // Each still-open dialog gets Cancel; the collection itself is not changed here.
        dialog.onClosed(ProviderMessageBoxResultEx.Cancel);
      }
    }

    #endregion

    private ProviderMessageBoxResultEx showEmbeddedDialog(IUdoEmbeddedDialog a_embeddedDialog)
    {
      if (!this.Dispatcher.CheckAccess())
      {
        // The call is re-entered on the UI thread and blocks, so a background caller still
        // receives the final dialog result.
        return (ProviderMessageBoxResultEx)(this.Dispatcher.Invoke(new Func<IUdoEmbeddedDialog, ProviderMessageBoxResultEx>(showEmbeddedDialog), a_embeddedDialog));
      }

      // The wrapper is disposed only after its result has been read, on every way out of the
      // block.
      using (CUdoEmbeddedDialog embeddedDialog = new CUdoEmbeddedDialog(a_embeddedDialog))
      {
        // Disable all other embedded dialogs.
        foreach (CUdoEmbeddedDialog dialog in m_embeddedDialogs)
        {
          // Only the new dialog stays enabled, so input goes to the topmost dialog.
          dialog.IsEnabled = false;
        }

        // Show the new embedded dialog.
        m_embeddedDialogs.Add(embeddedDialog);
        this.Visibility = Visibility.Visible;
        this.isAffectedFrameworkElementEnabled = false;

        // A nested message loop: the UI stays responsive while this method waits, and a dialog
        // opened meanwhile nests a further call inside this loop.
        while (!embeddedDialog.isDialogResultValid)
        {
          m_messageLoopStimulator.doEvents();
        }

        // Once removed, the next dialog down becomes active again; when none is left, the host is
        // hidden and the content underneath is enabled again.
        m_embeddedDialogs.Remove(embeddedDialog);

        if (m_embeddedDialogs.Count > 0)
        {
          m_embeddedDialogs.Last().IsEnabled = true;
        }
        else
        {
          this.Visibility = Visibility.Hidden;
          this.isAffectedFrameworkElementEnabled = true;
        }

        return embeddedDialog.dialogResult;
      }
    }

    private ProviderMessageBoxResultEx showEmbeddedMessageBox(string a_strText, string a_strDescText, string a_strCaption, string[] a_strButtonTexts, ProviderMessageBoxButtons a_buttons, ProviderMessageBoxIcon a_icon, ProviderMessageBoxDefaultButton a_defaultButton)
    {
      if (!this.Dispatcher.CheckAccess())
      {
        // Same marshaling as in showEmbeddedDialog, since the message-box control must be created
        // on the UI thread.
        return (ProviderMessageBoxResultEx)(this.Dispatcher.Invoke(new ShowMessageBoxDelegate(showEmbeddedMessageBox), a_strText, a_strDescText, a_strCaption, a_strButtonTexts, a_buttons, a_icon, a_defaultButton));
      }

      // A new message box is built for each call; init sets its texts, buttons, icon and default
      // button before it is shown.
      CUdoMessageBoxEmbeddedDialog messageBoxEmbeddedDialog = new CUdoMessageBoxEmbeddedDialog();
      messageBoxEmbeddedDialog.init(a_strText, a_strDescText, a_strCaption, a_strButtonTexts, a_buttons, a_icon, a_defaultButton);
      
      return showEmbeddedDialog(messageBoxEmbeddedDialog);
    }

    #endregion

    #region member variables

    private ObservableCollection<CUdoEmbeddedDialog> m_embeddedDialogs = new ObservableCollection<CUdoEmbeddedDialog>();

    /// <summary>
    /// Shared progress dialog, shown by the communication handlers and updated through
    /// progressDialogState.
    /// </summary>
    private CUdoProgressEmbeddedDialog m_ctrlProgressDialog;

    private IMessageBoxProvider m_messageBoxProvider;

    private IUdoApplicationControlManager m_applicationControlManager;

    /// <summary>
    /// Drives the nested message loop in showEmbeddedDialog.
    /// </summary>
    private CMessageLoopStimulator m_messageLoopStimulator = new CMessageLoopStimulator();

    /// <summary>
    /// Defaults to true so the content underneath is enabled until the first dialog opens.
    /// </summary>
    public static readonly DependencyProperty isAffectedFrameworkElementEnabledProperty =
        DependencyProperty.Register("isAffectedFrameworkElementEnabled", typeof(bool), typeof(CUdoEmbeddedDialogHost), new FrameworkPropertyMetadata(true));

    #endregion
  }
}
