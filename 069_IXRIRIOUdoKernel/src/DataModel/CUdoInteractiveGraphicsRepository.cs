/*
 * Keeps one CUdoInteractiveGraphic per directory tree node that has a SIF; init builds them and
 * the other members look them up by node id. Most work on the graphics is wrapped in delegates and
 * handed to the database's invoke object through managedInvoke. When that object is a
 * CAsyncInvokeActionQueue, device and stream operations bracket their work with a request and a
 * release of message loop stimulation. The constructor only stores the read and written callbacks,
 * so init must run before the other members, because the invoke object and both maps are filled
 * there. Server and client contexts differ in communication setup and data source handling.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.CoreObjects;
using IXRIRIO.PureBaseTools;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.TroFileManager;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    /// <summary>
    /// A repository for a module's interactive graphics.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("Data model context: {dataModelContext}")]
    public class CUdoInteractiveGraphicsRepository : IDisposable
    {
        #region Fields
        private IUdoApplicationControlManager m_applicationControlManager;
        /// <summary>
        /// Non-null only when the invoke object is that queue type, which is why each stimulation
        /// request and release checks it first.
        /// </summary>
        private CAsyncInvokeActionQueue m_asyncInvokeActionQueue;
        /// <summary>
        /// Filled only by init and keyed by directory tree node id. Add throws on an id already
        /// present, so running init again over the same tree throws.
        /// </summary>
        private Dictionary<int, CUdoInteractiveGraphic> m_interactiveGraphics = new Dictionary<int, CUdoInteractiveGraphic>();
        /// <summary>
        /// Filled alongside the id map and keyed by each graphic's sifKernel; a repeated key also
        /// makes init throw.
        /// </summary>
        private Dictionary<IfSIF4Extended, CUdoInteractiveGraphic> m_interactiveGraphicsBySIFs = new Dictionary<IfSIF4Extended, CUdoInteractiveGraphic>();
        /// <summary>
        /// Stays null on the server, where setCommunication returns early. init's startup delegate
        /// hands it to each graphic only if it is set when that delegate runs.
        /// </summary>
        private IClientConnection m_clientConnection;
        private CUdoDatabase m_database;
        private IInvokeObject m_invokeObject;
        /// <summary>
        /// Called with the graphic after each device read and device write that does not throw,
        /// respectively; neither callback is checked for null.
        /// </summary>
        private Action<CUdoInteractiveGraphic> m_onInteractiveGraphicReadAction;
        private Action<CUdoInteractiveGraphic> m_onInteractiveGraphicWrittenAction;
        #endregion

        #region Properties
        /// <summary>
        /// Copied from the database's data model in init; SERVER and CLIENT take different paths in
        /// the members below.
        /// </summary>
        internal EClientServerContexts dataModelContext { get; private set; }
        #endregion
        
        #region Constructors
        internal CUdoInteractiveGraphicsRepository(Action<CUdoInteractiveGraphic> a_onInteractiveGraphicReadAction, Action<CUdoInteractiveGraphic> a_onInteractiveGraphicWrittenAction)
        {
            m_onInteractiveGraphicReadAction = a_onInteractiveGraphicReadAction;
            m_onInteractiveGraphicWrittenAction = a_onInteractiveGraphicWrittenAction;
        }
        #endregion

        #region Indexer
        /// <summary>
        /// Retrieves the interactive graphic that belongs to the specified node id.
        /// </summary>
        /// <param name="a_nodeId">The id of the directory tree node.</param>
        /// <returns>The interactive graphic of the node.</returns>
        public IUdoInteractiveGraphic this[int a_nodeId]
        {
            // An unknown id raises IndexOutOfRangeException naming the id. The internal members
            // index the dictionary directly and raise KeyNotFoundException instead.
            get
            {
                if (!m_interactiveGraphics.ContainsKey(a_nodeId))
                    throw new IndexOutOfRangeException("There is no interactive graphic that belongs to the node id \"" + a_nodeId.ToString() + "\"!");
                
                return m_interactiveGraphics[a_nodeId];
            }
        }
        #endregion

        #region Implements IDisposable
        /// <summary>
        /// Disposes each graphic but leaves both maps filled.
        /// </summary>
        public void Dispose()
        {
            foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values)
            {
                interactiveGraphic.Dispose();
            }
        }
        #endregion

        /// <summary>
        /// Only on the server, marks every graphic's data as coming from the database, run through
        /// the invoke object like the other graphic updates.
        /// </summary>
        internal void applyCurrentDataAsOriginalData()
        {
            Action action = delegate
            {
                if (dataModelContext == EClientServerContexts.SERVER)
                {
                    foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values)
                    {
                        interactiveGraphic.dataSource = TParameterDataSource.DATABASE;
                    }
                }
            };
            m_invokeObject.managedInvoke(action);
        }

        internal bool containsInteractiveGraphic(int a_nDirectoryTreeNodeId)
        {
            return m_interactiveGraphics.ContainsKey(a_nDirectoryTreeNodeId);
        }

        internal void init(CUdoDatabase a_database)
        {
            if (a_database == null)
                throw new ArgumentNullException("The database may not be null!");

            m_database = a_database;
            this.dataModelContext = a_database.dataModel.context;

            // Both come from the database's additional values. A missing invoke object fails right
            // here, while a missing ApplicationControlManager only surfaces when
            // onSynchronizationError needs it.
            m_applicationControlManager = (IUdoApplicationControlManager)a_database.getAdditionalValue("ApplicationControlManager");
            m_invokeObject = (IInvokeObject)a_database.getAdditionalValue("InvokeObject");
            if (m_invokeObject == null)
                throw new ArgumentException("Cannot create interactive graphics due to missing invoke object!");

            if (m_invokeObject is CAsyncInvokeActionQueue)
                m_asyncInvokeActionQueue = (CAsyncInvokeActionQueue)m_invokeObject;

            // Only directory items with a SIF get a graphic. Such nodes are cast to
            // CUdoDirectoryTreeNode, so any other node type there throws InvalidCastException.
            foreach (IBaseTreeNode treeNode in a_database.currentTreeTable.nodeList)
            {
                if (treeNode.treeItemType == TTreeItemTypes.ITEM_DIRECTORY &&
                    treeNode.treeItemDirectory.hasSIF)
                {
                    CUdoDirectoryTreeNode udoTreeNode = (CUdoDirectoryTreeNode)treeNode;

                    CUdoInteractiveGraphic interactiveGraphic = new CUdoInteractiveGraphic(udoTreeNode, a_database);
                    // The node gets its back reference to the graphic before both maps are filled.
                    udoTreeNode.interactiveGraphic = interactiveGraphic;
                    m_interactiveGraphics.Add(treeNode.id, interactiveGraphic);
                    m_interactiveGraphicsBySIFs.Add(interactiveGraphic.sifKernel, interactiveGraphic);
                }
            }

            // The graphics exist once the loop above finishes, but framework elements,
            // communication and client data are set up only when the invoke object runs this
            // delegate.
            Action startup = delegate
            {
                foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values)
                {
                    try
                    {
                        interactiveGraphic.createFrameworkElement();
                        if (m_clientConnection != null)
                        {
                            interactiveGraphic.setCommunication(m_clientConnection);
                        }
                        // On a client, each graphic with at least one read item is written into a
                        // memory stream that is then discarded, and the graphic is marked as
                        // database data.
                        if (this.dataModelContext == EClientServerContexts.CLIENT &&
                            interactiveGraphic.getReadItemCount() > 0)
                        {
                            using (MemoryStream stream = new MemoryStream())
                            {
                                interactiveGraphic.writeToStream(stream);
                                interactiveGraphic.dataSource = TParameterDataSource.DATABASE;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Failures are traced per graphic, so one broken graphic does not stop the
                        // rest from being set up.
                        CTracer.traceException("CUdoInteractiveGraphics.create", ex,
                            "Could not create interactive graphic of directory tree node \"" + interactiveGraphic.directoryTreeNodeId.ToString() + "\"!");
                    }
                }
            };
            m_invokeObject.managedInvoke(startup);
        }

        private void onSynchronizationError(Exception a_ex, int a_nDirectoryTreeNodeId, string a_strTracerCategory)
        {
            CTracer.traceException(a_strTracerCategory, a_ex);

            // The id must exist in the current tree table's node dictionary, or this lookup throws
            // inside the error handler itself.
            IBaseTreeNode tn = m_database.currentTreeTable.nodeDictionary[a_nDirectoryTreeNodeId];
            // Hidden nodes are only traced. Visible ones also show a message: the caption fills
            // $DirectoryName$ with the directory name and the details fill $Details$ with the
            // exception message.
            if (tn.isItemVisible)
            {
                m_applicationControlManager.showErrorMessage(
                    CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicSynchronizationErrorCaption").Replace("$DirectoryName$", tn.treeItemDirectory.name),
                    CUdoKernelResources.LANGUAGE_MANAGER.getString("InteractiveGraphicSynchronizationErrorDetails").Replace("$Details$", a_ex.Message));
            }
        }

        /// <summary>
        /// Runs synchronously on the caller, not through the invoke object. Stimulation is
        /// requested first and released in finally, so the pair stays balanced even if the read
        /// throws.
        /// </summary>
        internal RWParameterErrorEnum readGraphic(int a_nDirectoryTreeNodeId, progressDelegate a_progressDelegate)
        {
            if (m_asyncInvokeActionQueue != null)
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            try
            {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

                RWParameterErrorEnum result = interactiveGraphic.read(a_progressDelegate);
                // The timestamp, data source and callback follow any returned result, including
                // error values; only an exception skips them.
                interactiveGraphic.lastReadDateTime = DateTime.Now;
                interactiveGraphic.dataSource = TParameterDataSource.DEVICE;
  
                m_onInteractiveGraphicReadAction(interactiveGraphic);

                return result;
            }
            finally
            {
                if (m_asyncInvokeActionQueue != null)
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
            }
        }

        internal void readGraphicFromStream(int a_nDirectoryTreeNodeId, Stream a_stream)
        {
            // Looked up before the delegate is built, so an unknown id throws in the caller.
            // Errors inside the delegate go to onSynchronizationError instead.
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];
            Action startup = delegate
            {
                if (m_asyncInvokeActionQueue != null)
                    m_asyncInvokeActionQueue.requestMessageLoopStimulation();
                try
                {
                    // Stream data is loaded into the graphic first and only then pushed to its
                    // SIF.
                    interactiveGraphic.readFromStream(a_stream);
                    interactiveGraphic.updateToSIF();
                }
                catch (Exception ex)
                {
                    onSynchronizationError(ex, a_nDirectoryTreeNodeId, "CUdoInteractiveGraphics.readGraphicFromStream");
                }
                finally
                {
                    if (m_asyncInvokeActionQueue != null)
                        m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            };
            m_invokeObject.managedInvoke(startup);
        }

        internal void readGraphicFromTroFile(int a_nDirectoryTreeNodeId, CTroFile a_troFile)
        {
            // Unlike the stream variant, there is no stimulation and no error handler, so
            // exceptions from the file or the SIF are not caught here.
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];
            Action action = delegate
            {
                interactiveGraphic.readFromFile(a_troFile);
                interactiveGraphic.updateToSIF();
            };
            m_invokeObject.managedInvoke(action);
        }

        internal void setCommunication(IClientConnection a_clientConnection)
        {
            // Servers ignore the connection entirely.
            if (this.dataModelContext == EClientServerContexts.SERVER)
                return;
            // Stored so that init's startup delegate can also wire graphics that do not exist yet
            // when this is called.
            m_clientConnection = a_clientConnection;
            foreach (CUdoInteractiveGraphic interactiveGraphic in m_interactiveGraphics.Values)
                interactiveGraphic.setCommunication(m_clientConnection);

        }

        public void setOnline(int a_nDirectoryTreeNodeId, bool a_bIsOnlineModeEnabled)
        {
            // Stimulation is requested only when going online and released only when going
            // offline. It therefore stays held between calls while the graphic is online, and each
            // enabling call needs a later disabling call to balance it.
            if (m_asyncInvokeActionQueue != null && a_bIsOnlineModeEnabled)
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            try
            {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];
                if (a_bIsOnlineModeEnabled)
                {
                    interactiveGraphic.sifGui.show();
                }
                else
                {
                    interactiveGraphic.sifGui.hide();
                }
                // The GUI is shown or hidden before the operating mode changes.
                interactiveGraphic.setOperatingMode(a_bIsOnlineModeEnabled);
            }
            finally
            {
                if (m_asyncInvokeActionQueue != null && !a_bIsOnlineModeEnabled)
                {
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            }
        }

        /// <summary>
        /// Mirrors readGraphic: it runs synchronously and releases stimulation in finally. After
        /// any write that does not throw, it sets the written timestamp and DEVICE source and runs
        /// the written callback.
        /// </summary>
        internal RWParameterErrorEnum writeGraphic(int a_nDirectoryTreeNodeId, progressDelegate a_progressDelegate)
        {
            if (m_asyncInvokeActionQueue != null)
                m_asyncInvokeActionQueue.requestMessageLoopStimulation();
            try
            {
                CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];

                RWParameterErrorEnum result = interactiveGraphic.write(a_progressDelegate);
                interactiveGraphic.lastWrittenDateTime = System.DateTime.Now;
                interactiveGraphic.dataSource = TParameterDataSource.DEVICE;

                m_onInteractiveGraphicWrittenAction(interactiveGraphic);

                return result;
            }
            finally
            {
                if (m_asyncInvokeActionQueue != null)
                    m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
            }
        }

        internal void writeGraphicToStream(int a_nDirectoryTreeNodeId, Stream a_stream, bool a_bIsInitiateByCommunication)
        {
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];
            Action startup = delegate
            {
                if (m_asyncInvokeActionQueue != null)
                    m_asyncInvokeActionQueue.requestMessageLoopStimulation();
                try
                {
                    // The SIF state is pulled into the graphic before writing, so the stream
                    // carries what the SIF currently holds.
                    interactiveGraphic.updateFromSIF();
                    interactiveGraphic.writeToStream(a_stream);
                }
                catch (Exception ex)
                {
                    onSynchronizationError(ex, a_nDirectoryTreeNodeId, "CUdoInteractiveGraphics.writeGraphicToStream");
                }
                finally
                {
                    if (m_asyncInvokeActionQueue != null)
                        m_asyncInvokeActionQueue.releaseMessageLoopStimulation();
                }
            };
            m_invokeObject.managedInvoke(startup);
        }

        internal void writeGraphicToTroFile(int a_nDirectoryTreeNodeId, CTroFile a_troFile)
        {
            // Uses the same order as the stream variant, SIF first and then file, but without
            // stimulation or error handling.
            CUdoInteractiveGraphic interactiveGraphic = m_interactiveGraphics[a_nDirectoryTreeNodeId];
            Action action = delegate
            {
                interactiveGraphic.updateFromSIF();
                interactiveGraphic.writeToFile(a_troFile);
            };
            m_invokeObject.managedInvoke(action);
        }
    }
}
