using System;
using System.Collections.Generic;
using System.Windows;

using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Controls;
using IXRIRIO.PureBaseTools;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.Communication;

namespace IXRIRIO.Udo.Kernel
{
    public interface IUdoKernelControlManager : IKernelControlManagerBase
    {
        #region Events
        event EventHandler IsDebuggingEnabledChanged;
        /// <summary>
        /// Raised when the module family begins shutting down, so subscribers can release resources
        /// first.
        /// </summary>
        event EventHandler IsShuttingDown;
        #endregion

        #region Properties
        /// <summary>
        /// Gets the application data path.
        /// </summary>
        /// <value>
        /// The application data path.
        /// </value>
        string appDataPath
        {
            get;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the private business logic dialogs are enabled.
        /// </summary>
        /// <value>
        /// true if the private business logic dialogs are enabled; otherwise false.
        /// </value>
        /// <remarks>
        /// Private business logic dialogs are used for development purposes only.
        /// </remarks>
        bool arePrivateDialogsEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the control manager's asynchronous invoke action queue.
        /// </summary>
        /// <value>
        /// The control manager's asynchronous invoke action queue.
        /// </value>
        CAsyncInvokeActionQueue asyncActionQueue
        {
            get;
        }
        /// <summary>
        /// The client/server context this kernel runs in.
        /// </summary>
        EClientServerContexts clientServerContext
        {
            get;
        }
        /// <summary>
        /// Settable, so the communication implementation can be replaced after construction.
        /// </summary>
        IUdoCommunication communication
        {
            get;
            set;
        }
        /// <summary>
        /// Gets the data model's data base.
        /// </summary>
        /// <value>
        /// The database.
        /// </value>
        CUdoDatabase database
        {
            get;
        }
        /// <summary>
        /// Gets the data model object.
        /// </summary>
        CUdoDataModel dataModel
        {
            get;
        }
        CUdoDevice device
        {
            get;
        }
        CUdoDtmInfo dtmInfo
        {
            get;
        }
        CUdoDtmSettingsFile dtmSettingsFile
        {
            get;
        }
        string executingAssemblyPath
        {
            get;
        }
        /// <summary>
        /// Settable object used to invoke actions; it is not fixed at construction.
        /// </summary>
        IInvokeObject invokeObject
        {
            get;
            set;
        }
        bool isDebuggingEnabled
        {
            get;
            set;
        }
        /// <summary>
        /// True once shutDown has run.
        /// </summary>
        bool isShutDown
        {
            get;
        }
        string mainRegistryKeyName
        {
            get;
        }
        IMessageBoxProvider messageBoxProvider
        {
            get;
        }
        string moduleFamilyKey
        {
            get;
        }
        CUdoStrongNamedAssembliesInfoFile strongNamedAssemblyInfoFile
        {
            get;
        }
        /// <summary>
        /// Supplied by the host to print the given directory.
        /// </summary>
        Action<IBaseDirectoryTreeNode> printDirectoryAction
        {
            get;
            set;
        }
        /// <summary>
        /// Read-only here; it is not changed through this interface.
        /// </summary>
        EUdoUserLevels userLevel
        {
            get;
        }
        #endregion
        #region Methods
        /// <summary>
        /// Begins to read the complete device considering all directories and interactive graphics.
        /// </summary>
        /// <returns>true if reading has been started; otherwise, false.</returns>
        bool beginReadCompleteDevice();
        /// <summary>
        /// Begins to read the specified tree nodes.
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes to read.</param>
        /// <param name="a_bIncludeChildren">If set to true the hierachy of the these treenodes is included.</param>
        /// <returns>true if reading has been started; otherwise, false.</returns>
        bool beginReadTreeNodes( IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren );

        /// <summary>
        /// Begins to write the complete device considering all directories and interactive graphics.
        /// </summary>
        /// <returns>true if writing has been started; otherwise, false.</returns>
        bool beginWriteCompleteDevice();
        /// <summary>
        /// Begins to write the specified tree nodes.
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes to write.</param>
        /// <param name="a_bIncludeChildren">If set to true the hierachy of the these treenodes is included.</param>
        /// <returns>true if writing has been started; otherwise, false.</returns>
        bool beginWriteTreeNodes( IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren );

        /// <summary>
        /// Sets all parameters of the specified tree nodes to original (remove modified flags).
        /// </summary>
        /// <param name="a_treeNodes">The tree nodes whose parameters are to be modified.</param>
        void setTreeNodesToOriginal( IList<IBaseTreeNode> a_treeNodes );

        /// <summary>
        /// Shuts down the module family. Should be called after the user closed the MDI child.
        /// </summary>
        /// <remarks>Called automatically when technology environment context closes.</remarks>
        void shutDown();
        #endregion
    }
}
