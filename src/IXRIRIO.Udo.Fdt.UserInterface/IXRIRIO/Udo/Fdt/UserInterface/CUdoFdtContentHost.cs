/*
 * Hosts a UDO content host inside the FDT user control once the client's data model is
 * synchronized. onInit runs on the base class's async action queue. It connects the client to the
 * server, sets the database casing and title, and subscribes to DataModelSynchronized. The handler
 * moves onto the splash screen's dispatcher, builds a CUdoContentHost for the whole tree or one
 * function node, swaps it in for the splash screen and unsubscribes. While
 * m_bIsAlreadyPreparedToRelease is set, the handler only traces a warning.
 */
using System;
using System.Runtime.Remoting;
using System.Windows;
using System.Windows.Threading;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.UserInterface.Controls;

namespace IXRIRIO.Udo.Fdt.UserInterface
{
    /// <summary>
    /// An abstract class to host for an UDO content host <see cref="CUdoContentHost"/> in an <see cref="CUdoFdtUserControl"/>.
    /// </summary>
    public abstract partial class CUdoFdtContentHost : CUdoFdtUserControl
    {
        /// <summary>
        /// When true, the synchronized handler builds no UI. It starts false.
        /// </summary>
        bool m_bIsAlreadyPreparedToRelease = false;
        /// <summary>
        /// Created in the synchronized handler, then shown through setFrameworkElement. Its Closed
        /// event is wired to CUdoContentHost_Closed.
        /// </summary>
        CUdoContentHost m_ctrlUdoContentHost;

        #region initialization methods

        protected override void onInit()
        {
            CTracer.traceMethodBegin("CUdoFdtContentHost.onInit", new object[0]);

            try
            {
                // Must come first, because the following lines read the client's device data
                // model.
                applicationControlManager.client.connectToServer(dtm.server, database);

                // Used until the content host exists. The handler later switches to the embedded
                // dialog host's provider.
                applicationControlManager.messageBoxProvider = applicationControlManager.client.serverRelatedMessageBoxProvider;

                applicationControlManager.client.DataModelSynchronized += new EventHandler(client_DataModelSynchronized);

                CUdoDatabase udoDatabase = applicationControlManager.client.device.dataModel.database;
                udoDatabase.characterCasing = characterCasing;

                udoDatabase.applicationTitle = "TROVIS DTM";
            }
            finally
            {
                CTracer.traceMethodEnd("CUdoFdtContentHost.onInit", new object[0]);
            }
        }

        /// <summary>
        /// Dispatcher.Invoke is synchronous, so a background caller blocks until the re-entered
        /// call finishes on the UI thread.
        /// </summary>
        void client_DataModelSynchronized(object sender, EventArgs e)
        {
            // This method must be executed on the thread of the SplashScreen (which is a normal WPF control).
            if (!splashScreen.Dispatcher.CheckAccess())
            {
                // the current method is called not on the thread of the SplashScreen
                splashScreen.Dispatcher.Invoke(new EventHandler(client_DataModelSynchronized), sender, e);
            }
            else
            {
                try
                {
                    CTracer.traceMethodBegin("CUdoFdtContentHost.client_DataModelSynchronized", new object[0]);

                    if (m_bIsAlreadyPreparedToRelease)
                    {
                        // PrepareToRelease has already been called by the FDT frame.
                        // All further initializations can be aborted!

                        CTracer.traceWarning("CUdoFdtContentHost.client_DataModelSynchronized",
                            "The UI has already received the PrepareToRelease call. Further initialization aborted!");
                    }
                    else
                    {
                        // Defaults to the whole tree. Any functionId other than the two excluded
                        // values narrows the UI to that node, e.g. 5 selects nodeDictionary[5].
                        CUdoDirectoryTreeNode udoDirectoryTreeNode = applicationControlManager.rootDirectory;

                        // if the function ID is valid, a subset of the data model can be set
                        if (functionId != 2147483646 &&
                            functionId != int.MaxValue)
                        {
                            udoDirectoryTreeNode = (CUdoDirectoryTreeNode)applicationControlManager.database.currentTreeTable.nodeDictionary[functionId];
                        }

                        m_ctrlUdoContentHost = new CUdoContentHost { DataContext = contentHostViewModel };
                        m_ctrlUdoContentHost.init(applicationControlManager, EUdoApplicationType.Dtm, udoDirectoryTreeNode);
                        // True when dtm is a transparent remoting proxy rather than a local
                        // object.
                        m_ctrlUdoContentHost.isRemotingEnabled = RemotingServices.IsTransparentProxy(dtm);
                        m_ctrlUdoContentHost.Closed += new EventHandler(CUdoContentHost_Closed);

                        // Replaces the splash screen that Init placed in the element host.
                        setFrameworkElement(m_ctrlUdoContentHost);

                        applicationControlManager.messageBoxProvider = m_ctrlUdoContentHost.embeddedDialogHost.messageBoxProvider;

                        // Reached only on success, so a later synchronization cannot build a
                        // second host. After an abort or an exception, the subscription stays.
                        applicationControlManager.client.DataModelSynchronized -= new EventHandler(client_DataModelSynchronized);
                    }
                }
                catch (Exception ex)
                {
                    // Traces the exception and, if dtm is set, reports its message to the frame.
                    // The splash screen stays visible.
                    handleException(ex, "CUdoFdtContentHost.client_DataModelSynchronized");
                }
                finally
                {
                    CTracer.traceMethodEnd("CUdoFdtContentHost.client_DataModelSynchronized", new object[0]);
                }
            }
        }

        #endregion
    }
}
