/*
 * Kernel control contract giving access to the communication object, database, data model, device
 * and DTM info and settings files. It also exposes paths, registry and family keys, the user level
 * and the message box provider. It offers begin operations that read or write tree nodes or the
 * whole device, a reset of tree nodes to their original values, and a shutdown backed by the
 * IsShuttingDown event and the isShutDown flag.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Common;
using IXRIRIO.Common.Collections;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel
{
  public interface IUdoKernelControlManager : IKernelControlManagerBase
  {
    #region EVENTS

    event EventHandler IsDebuggingEnabledChanged;
    event EventHandler IsShuttingDown;
    
    #endregion

    #region PROPERTIES

    string appDataPath
    {
      get;
    }

    bool arePrivateDialogsEnabled
    {
      get;
      set;
    }

    CAsyncInvokeActionQueue asyncActionQueue
    {
      get;
    }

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

    CUdoDatabase database
    {
      get;
    }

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

    bool isDebuggingEnabled
    {
      get;
      set;
    }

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
    /// A settable delegate that receives the directory to print.
    /// </summary>
    Action<IBaseDirectoryTreeNode> printDirectoryAction
    {
      get;
      set;
    }

    EUdoUserLevels userLevel
    {
      get;
    }

    #endregion

    #region METHODS

    bool beginReadCompleteDevice();

    bool beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);

    bool beginWriteCompleteDevice();

    bool beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);

    void setTreeNodesToOriginal(IList<IBaseTreeNode> a_treeNodes);

    void shutDown();

    #endregion
  }
}
