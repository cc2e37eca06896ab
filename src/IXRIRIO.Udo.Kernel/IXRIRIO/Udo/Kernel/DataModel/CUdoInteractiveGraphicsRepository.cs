using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TroFileManager;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// Holds one interactive graphic per directory tree node that has a SIF, indexed both by node
    /// id and by SIF kernel.
    /// </summary>
    [DebuggerDisplay("Data model context: {dataModelContext}")]
    public class CUdoInteractiveGraphicsRepository : IDisposable {
        private IUdoApplicationControlManager m_applicationControlManager;
        private Common.Collections.CAsyncInvokeActionQueue m_asyncInvokeActionQueue;
        private IClientConnection m_clientConnection;
        private CUdoDatabase m_database;
        /// <summary>
        /// Keys are directory tree node ids; filled only by init.
        /// </summary>
        private readonly Dictionary<int, CUdoInteractiveGraphic> m_interactiveGraphics = new Dictionary<int, CUdoInteractiveGraphic>();
        /// <summary>
        /// Same graphics as the id map, reached through their SIF kernel; both maps are filled
        /// together in init.
        /// </summary>
        private readonly Dictionary<IfSIF4DataCore, CUdoInteractiveGraphic> m_interactiveGraphicsBySIFs = new Dictionary<IfSIF4DataCore, CUdoInteractiveGraphic>();
        private IInvokeObject m_invokeObject;
        private readonly Action<CUdoInteractiveGraphic> m_onInteractiveGraphicReadAction;
        private readonly Action<CUdoInteractiveGraphic> m_onInteractiveGraphicWrittenAction;

        internal EClientServerContexts dataModelContext { get; private set; }

        internal CUdoInteractiveGraphicsRepository(Action<CUdoInteractiveGraphic> a_onInteractiveGraphicReadAction, Action<CUdoInteractiveGraphic> a_onInteractiveGraphicWrittenAction) {
            m_onInteractiveGraphicReadAction = a_onInteractiveGraphicReadAction;
            m_onInteractiveGraphicWrittenAction = a_onInteractiveGraphicWrittenAction;
        }

        /// <summary>
        /// Throws IndexOutOfRangeException instead of KeyNotFoundException for an unknown node id.
        /// </summary>
        public IUdoInteractiveGraphic this[int a_nodeId] {
            get {
                if (!m_interactiveGraphics.ContainsKey(a_nodeId)) {
                    throw new IndexOutOfRangeException($"There is no interactive graphic that belongs to the node id \"{a_nodeId}\"!");
                }

                return m_interactiveGraphics[a_nodeId];
            }
        }

        /// <summary>
        /// Bound to the database language and user level change events; the work is marshalled
        /// through the invoke object.
        /// </summary>
        private void callUpdateToSIFForAllSIFsEventHandler(object sender, EventArgs e) {
            m_invokeObject.managedInvoke(new Action(() => {
                foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphicsBySIFs.Values) {
                    // don't check the user level since the sif may be visible even after a logout
                    interactiveGraphic.updateToSIF();
                }
            }));
        }

        /// <summary>
        /// Only a switch to offline is handled: every graphic still flagged for online mode is set
        /// back, since several may be open at once.
        /// </summary>
        private void m_applicationControlManager_isOnlineModeChangedEvent(object sender, EventArgs e) {
            // danach die online-eigenschaft auf false setzen (per tStarter)
            if (!m_applicationControlManager.isOnlineMode) {
                // there may be multiple graphics opened at the same time that are flag as "online mode enabled"
                foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values.Where(sif => sif.isOnlineModeEnabled)) {
                    interactiveGraphic.setOperatingMode(false);
                }
            }
        }

        /// <summary>
        /// Graphics are disposed first, then handlers are removed; the null checks cover a
        /// repository whose init never ran.
        /// </summary>
        public void Dispose() {
            foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values) {
                interactiveGraphic.Dispose();
            }

            if (m_database != null) {
                // unregister events
                m_database.languageChangedEvent -= callUpdateToSIFForAllSIFsEventHandler;
                m_database.userLevelChangedEvent -= callUpdateToSIFForAllSIFsEventHandler;
            }

            if (m_applicationControlManager != null) {
                m_applicationControlManager.isOnlineModeChangedEvent -= m_applicationControlManager_isOnlineModeChangedEvent;
            }
        }

        /// <summary>
        /// Only in the center context is anything done: there generic reads fill current values
        /// alone, so they are marked as original.
        /// </summary>
        internal void applyCurrentDataAsOriginalData() {
            Action action = () => {
                // the kernel instance generates only the current data values via the generic read operations...
                if (this.dataModelContext == Common.EClientServerContexts.Server) {
                    // ... therefore we have to copy it as original values
                    foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values) {
                        interactiveGraphic.dataSource = TParameterDataSource.Device;
                    }
                }
            };
            m_invokeObject.managedInvoke(action);
        }

        internal bool containsInteractiveGraphic(int a_nDirectoryTreeNodeId) {
            return m_interactiveGraphics.ContainsKey(a_nDirectoryTreeNodeId);
        }

        /// <summary>
        /// Must run once before any other member, since the invoke object and the maps are only set
        /// here; a second call would throw on duplicate keys.
        /// </summary>
        internal void init(CUdoDatabase a_database) {
            if (a_database == null) {
                throw new ArgumentNullException("The database may not be null!");
            }

            m_database = a_database;
            dataModelContext = a_database.dataModel.context;

            // obtain details from the database instance
            m_applicationControlManager = (IUdoApplicationControlManager)a_database.getAdditionalValue("ApplicationControlManager");
            m_invokeObject = (IInvokeObject)a_database.getAdditionalValue("InvokeObject");
            // Checked before any graphic is built, because every UI operation is marshalled
            // through this object.
            if (m_invokeObject == null) {
                throw new ArgumentException("Cannot create interactive graphics due to missing invoke object!");
            }

            // Only the async queue supports message loop stimulation, so everywhere else the
            // stimulation calls are skipped when this stays null.
            if (m_invokeObject is Common.Collections.CAsyncInvokeActionQueue) {
                m_asyncInvokeActionQueue = (Common.Collections.CAsyncInvokeActionQueue)m_invokeObject;
            }

            // create all interactive graphics
            foreach (IBaseTreeNode baseTreeNode in a_database.currentTreeTable.nodeList) {
                // Only directory nodes with a SIF get a graphic, and such nodes are assumed to be
                // CUdoDirectoryTreeNode, so the cast throws otherwise.
                if (baseTreeNode.treeItemType == TTreeItemTypes.Directory && baseTreeNode.treeItemDirectory.hasSIF) {
                    CUdoDirectoryTreeNode udoDirectoryTreeNode = (CUdoDirectoryTreeNode)baseTreeNode;
                    CUdoInteractiveGraphic interactiveGraphic = new CUdoInteractiveGraphic(udoDirectoryTreeNode, a_database);

                    udoDirectoryTreeNode.interactiveGraphic = interactiveGraphic;
                    m_interactiveGraphics.Add(baseTreeNode.id, interactiveGraphic);
                    m_interactiveGraphicsBySIFs.Add(interactiveGraphic.sifKernel, interactiveGraphic);
                }
            }

            // create the "SifGui" control
            Action createAction = () => {
                                      // Failures are caught per graphic so one broken graphic
                                      // doesn't stop the rest from being created.
                                      foreach (CUdoInteractiveGraphic udoInteractiveGraphic in m_interactiveGraphics.Values) {
                                          try {
                                              udoInteractiveGraphic.createFrameworkElement();

                                              // When communication was set before creation, it is
                                              // applied to each newly created element.
                                              if (m_clientConnection != null) {
                                                  udoInteractiveGraphic.setCommunication(m_clientConnection);
                                              }
                                          }
                                          catch (Exception ex) {
                                              CTracer.traceException("CUdoInteractiveGraphics.create", ex, $"Could not create interactive graphic of directory tree node '{udoInteractiveGraphic.directoryTreeNodeId}'!");
                                          }
                                      }
                                  };
            // The application control manager is not checked for null, unlike in Dispose, so init
            // fails here if it is missing.
            m_invokeObject.managedInvoke(createAction);

            // danach die online-eigenschaft auf false setzen (per tStarter)
            m_applicationControlManager.isOnlineModeChangedEvent += m_applicationControlManager_isOnlineModeChangedEvent;

            // events
            m_database.languageChangedEvent += callUpdateToSIFForAllSIFsEventHandler;
            m_database.userLevelChangedEvent += callUpdateToSIFForAllSIFsEventHandler;
        }

        /// <summary>
        /// The error is always traced, but a message box is shown only when the node is visible.
        /// </summary>
        private void onSynchronizationError(Exception a_ex, int a_nDirectoryTreeNodeId, string a_strTracerCategory) {
            CTracer.traceException(a_strTracerCategory, a_ex);
            IBaseTreeNode baseTreeNode = m_database.currentTreeTable.nodeDictionary[a_nDirectoryTreeNodeId];
            if (baseTreeNode.isItemVisible) {
                m_applicationControlManager.showErrorMessage(CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicSynchronizationErrorCaption").Replace("$DirectoryName$", baseTreeNode.treeItemDirectory.name),
                                                             CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicSynchronizationErrorDetails").Replace("$Details$", a_ex.Message));
            }
        }

        /// <summary>
        /// Throws KeyNotFoundException for an unknown id. Stimulation is requested before the read
        /// and released in finally, so request and release stay paired even on exceptions.
        /// </summary>
        internal RWParameterErrorEnum readGraphic(int a_nDirectoryTreeNodeId, progressDelegate a_progressDelegate) {
            // request the message loop to stimulate the bus communication
            if (m_asyncInvokeActionQueue != null) {
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            }

            try {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

                // update any modified input control values to the SIF
                interactiveGraphic.updateToSIF();

                // read the device parameters
                RWParameterErrorEnum rwParameterErrorEnum = interactiveGraphic.read(a_progressDelegate);

                // update device state information
                interactiveGraphic.lastReadDateTime = DateTime.Now;
                // Reading makes the device values the current data source.
                interactiveGraphic.dataSource = TParameterDataSource.IO;
                // Runs only when the read itself didn't throw.
                m_onInteractiveGraphicReadAction(interactiveGraphic);

                return rwParameterErrorEnum;
            }
            finally {
                // notify the message loop that it may sleep to save CPU power
                if (m_asyncInvokeActionQueue != null) {
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            }
        }

        /// <summary>
        /// The lookup runs on the caller's thread, so an unknown id throws here rather than inside
        /// the UI action.
        /// </summary>
        internal void readGraphicFromStream(int a_nDirectoryTreeNodeId, Stream a_stream) {
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

            // use the UI thread
            Action action = () => {
                                // request the message loop to stimulate the bus communication
                                if (m_asyncInvokeActionQueue != null) {
                                    m_asyncInvokeActionQueue.requestMessageLoopStimulation();
                                }

                                // Errors are reported through onSynchronizationError rather than
                                // thrown back to the caller.
                                try {
                                    interactiveGraphic.updateToSIF();
                                    interactiveGraphic.readFromStream(a_stream);
                                }
                                catch (Exception ex) {
                                    onSynchronizationError(ex, a_nDirectoryTreeNodeId, "CUdoInteractiveGraphics.readGraphicFromStream");
                                }
                                finally {
                                    // notify the message loop that it may sleep to save CPU power
                                    if (m_asyncInvokeActionQueue != null) {
                                        m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                                    }
                                }
                            };
            m_invokeObject.managedInvoke(action);
        }

        /// <summary>
        /// Unlike the stream variant, errors are not caught here.
        /// </summary>
        internal void readGraphicFromTroFile(int a_nDirectoryTreeNodeId, CTroFile a_troFile) {
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

            // use the UI thread
            m_invokeObject.managedInvoke(new Action(() => {
                                                        interactiveGraphic.updateToSIF();
                                                        interactiveGraphic.readFromFile(a_troFile);
                                                    }));
        }

        /// <summary>
        /// Iterates the SIF map, which holds the same graphics as the id map.
        /// </summary>
        internal void reinitialize() {
            // use the UI thread
            m_invokeObject.managedInvoke(new Action(() => {
                                                        foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphicsBySIFs.Values) {
                                                            interactiveGraphic.reinitialize();
                                                        }
                                                    }));
        }

        /// <summary>
        /// In the center context the connection is not stored, so graphics created later get none
        /// either.
        /// </summary>
        internal void setCommunication(IClientConnection a_clientConnection) {
            // the interactive graphics don't have to be configured in the center context since no read/write operations are possible
            if (this.dataModelContext == Common.EClientServerContexts.Server) {
                return;
            }

            m_clientConnection = a_clientConnection;
            // Runs on the caller's thread, not through the invoke object.
            foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values) {
                interactiveGraphic.setCommunication(m_clientConnection);
                interactiveGraphic.updateToSIF();
            }
        }

        /// <summary>
        /// Sets the interactive graphic of the directory tree node id to online mode.
        /// Related to this the GUI is loaded if not already done.
        /// </summary>
        public void setOnline(int a_nDirectoryTreeNodeId, bool a_bIsOnlineModeEnabled) {
            // if we go into online mode "stimulate" the message loop so that the GUI gets initialized (only if it isn't 
            // already done; in this case nothing happens)
            if (m_asyncInvokeActionQueue != null && a_bIsOnlineModeEnabled) {
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            }

            // Stimulation stays requested after going online and is released only by a later call
            // that turns online mode off.
            try {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

                if (a_bIsOnlineModeEnabled) {
                    interactiveGraphic.sifGui.show();
                }
                else {
                    interactiveGraphic.sifGui.hide();
                }

                interactiveGraphic.setOperatingMode(a_bIsOnlineModeEnabled);
            }
            finally {
                // only go out of the message loop if online mode is false, else we are still communicating with the module
                // (if the connection gets broken, the SIF knows that it should go out of the communication message loop)
                if (m_asyncInvokeActionQueue != null && !a_bIsOnlineModeEnabled) {
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            }
        }

        /// <summary>
        /// Same request and release pairing as readGraphic; the written time and source are set
        /// only after a successful write.
        /// </summary>
        internal RWParameterErrorEnum writeGraphic(int a_nDirectoryTreeNodeId, progressDelegate a_progressDelegate) {
            // request the message loop to stimulate the bus communication
            if (m_asyncInvokeActionQueue != null) {
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            }

            try {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

                // update any modified input control values to the SIF
                interactiveGraphic.updateToSIF();

                // write the device parameters
                RWParameterErrorEnum rwParameterErrorEnum = interactiveGraphic.write(a_progressDelegate);

                // update device state information
                interactiveGraphic.lastWrittenDateTime = DateTime.Now;
                interactiveGraphic.dataSource = TParameterDataSource.IO;
                m_onInteractiveGraphicWrittenAction(interactiveGraphic);

                return rwParameterErrorEnum;
            }
            finally {
                // notify the message loop that it may sleep to save CPU power
                if (m_asyncInvokeActionQueue != null) {
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            }
        }

        /// <summary>
        /// The initiated-by-communication flag is not used.
        /// </summary>
        internal void writeGraphicToStream(int a_nDirectoryTreeNodeId, Stream a_stream, bool a_bIsInitiateByCommunication) {
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

            // use the UI thread
            Action action = () => {
                                // request the message loop to stimulate the bus communication
                                if (m_asyncInvokeActionQueue != null) {
                                    m_asyncInvokeActionQueue.requestMessageLoopStimulation();
                                }

                                try {
                                    interactiveGraphic.writeToStream(a_stream);
                                }
                                catch (Exception ex) {
                                    onSynchronizationError(ex, a_nDirectoryTreeNodeId, "CUdoInteractiveGraphics.writeGraphicToStream");
                                }
                                finally {
                                    // notify the message loop that it may sleep to save CPU power
                                    if (m_asyncInvokeActionQueue != null) {
                                        m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                                    }
                                }
                            };
            m_invokeObject.managedInvoke(action);
        }

        /// <summary>
        /// Unlike the stream variant, errors are not caught here.
        /// </summary>
        internal void writeGraphicToTroFile(int a_nDirectoryTreeNodeId, CTroFile a_troFile) {
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

            // use the UI thread
            m_invokeObject.managedInvoke(new Action(() => {
                                                        interactiveGraphic.writeToFile(a_troFile);
                                                    }));
        }
    }
}
