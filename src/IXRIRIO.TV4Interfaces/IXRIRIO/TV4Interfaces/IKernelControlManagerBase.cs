/*
 * Declares the contract for a kernel that drives a device's parameter tree: asynchronous reads and
 * writes of chosen tree nodes or the whole device, resetting nodes to min, max or default, saving,
 * loading and printing directories, and running commands registered by name. Each begin method
 * returns void and takes an asyncCommunicationDelegate, whose tag parameter has the same object
 * type as the a_tag those methods accept.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.PureBaseTools;
using IXRIRIO.CoreObjects;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TV4Interfaces
{
    public interface IKernelControlManagerBase
    {
        IInvokeObject invokeObject { get; }
        void beginWriteTreeNodes( IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, bool a_bCheckInvalidValues, bool a_bAlwaysConfirmCompleteWrite, bool a_bAbortOnFirstError, object a_tag );
        void beginReadTreeNodes( IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bShowProgress, bool a_bCheckStatus, bool a_bIgnoreCommExceptions, GUIModeHandling a_GUIModeHandling, asyncCommunicationDelegate a_callback, object a_tag );
        void setTreeNodesToMin( IList<IBaseTreeNode> a_treeNodes );
        void setTreeNodesToMax( IList<IBaseTreeNode> a_treeNodes );
        void setTreeNodesToDefault( IList<IBaseTreeNode> a_treeNodes );
        bool isModified();
        void beginReadCompleteDevice( asyncCommunicationDelegate a_callback, object a_tag );
        void beginWriteCompleteDevice( asyncCommunicationDelegate a_callback, object a_tag, bool a_bAlwaysConfirmCompleteWrite );
        void saveFileAs( string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode );
        bool loadFile( string a_strPath );
        void printDirectory( IBaseDirectoryTreeNode a_directoryTreeNode );
        /// <summary>
        /// registerCommand takes an untyped Delegate, so the compiler does not check that its
        /// parameters fit the a_args later passed to executeCommand under the same name.
        /// </summary>
        void registerCommand( string a_strCommandName, Delegate a_ExecuteCallback );
        void executeCommand( string a_strCommandName, params object[] a_args );
        IList<string> getCommunicationParameterNames();
        string getCommunicationParamameter( string a_strParameterName );
        event EventHandler isOnlineModeChangedEvent;
        bool isOnlineMode{ get; }
        bool isUserInterfaceKernel{ get; }
    }
}
