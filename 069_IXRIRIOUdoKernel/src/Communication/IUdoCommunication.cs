using System;
using System.Collections.Generic;

using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication {
    /// <summary>
    /// Interface of all UDO core communication client instances requested via UDO core proxy.
    /// </summary>
    public interface IUdoCommunication : IDisposable {
        /// <summary>
        /// Adds the given directories to the list of directories, which are switched to online mode.
        /// </summary>
        bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.abortCurrentAction"/>.
        /// </summary>
        void abortCurrentAction();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.areInteractiveGraphicsActionsEnabled"/>.
        /// </summary>
        bool areInteractiveGraphicsActionsEnabled {
            // Holds the default used by overloads that take no
            // a_bAreInteractiveGraphicsActionsEnabled argument.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginInteractiveGraphicReading(DataModel.CUdoDirectoryTreeNode, bool, bool)"/>.
        /// </summary>
        bool beginInteractiveGraphicReading(CUdoDirectoryTreeNode a_directoryTreeNode, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesReading(IList&lt;IBaseTreeNode&gt;)"/>.
        /// </summary>
        bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesReading(IList&lt;IBaseTreeNode&gt;, bool)"/>.
        /// </summary>
        bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesReading(IList&lt;IBaseTreeNode&gt;, bool, bool)"/>.
        /// </summary>
        bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesReading(IList&lt;IBaseTreeNode&gt;, bool, bool, bool)"/>.
        /// </summary>
        bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesReading(IList&lt;IBaseTreeNode&gt;, bool, bool, bool, bool, bool, asyncCommunicationDelegate, object)"/>.
        /// </summary>
        bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesWriting(IList&lt;IBaseTreeNode&gt;)"/>.
        /// </summary>
        bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesWriting(IList&lt;IBaseTreeNode&gt;, bool)"/>.
        /// </summary>
        bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);
        
        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesWriting(IList&lt;IBaseTreeNode&gt;, bool, bool)"/>.
        /// </summary>
        bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesWriting(IList&lt;IBaseTreeNode&gt;, bool, bool, bool, bool, bool, asyncCommunicationDelegate, object)"/>.
        /// </summary>
        bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.beginTreeNodesWritingWhileBeingOnline(IList&lt;IBaseTreeNode&gt;, bool)"/>.
        /// </summary>
        bool beginTreeNodesWritingWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.CommunicationCommandFinished"/>.
        /// </summary>
        event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandFinished;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.CommunicationCommandStarted"/>.
        /// </summary>
        event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandStarted;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.CommunicationError"/>.
        /// </summary>
        event EventHandler<CUdoCommunicationErrorEventArgs> CommunicationError;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.connectionStatus"/>.
        /// </summary>
        EUdoFdtConnectionStates connectionStatus {
            // Connection changes raise ConnectionStatusChanged, so watching that event avoids
            // polling this property.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.ConnectionStatusChanged"/>.
        /// </summary>
        event EventHandler<CUdoConnectionStatusChangedEventArgs> ConnectionStatusChanged;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.createEasyCommunicationAdapter"/>.
        /// </summary>
        IEasyCommunicationAdapter createEasyCommunicationAdapter();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.getCommunicationParamameter(string)"/>.
        /// </summary>
        string getCommunicationParamameter(string a_strParameterName);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.getCommunicationParameterNames"/>.
        /// </summary>
        IList<string> getCommunicationParameterNames();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.getProgressInfo"/>.
        /// </summary>
        TProgressInfo getProgressInfo();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.Initialized"/>.
        /// </summary>
        event EventHandler Initialized;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isCommunicationAborted"/>.
        /// </summary>
        bool isCommunicationAborted();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isCommunicationInProgress"/>.
        /// </summary>
        bool isCommunicationInProgress {
            // True while a begin... operation is still running; the begin methods return bool to
            // report whether the operation was started.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isCompatibilityModeEnabled"/>.
        /// </summary>
        bool isCompatibilityModeEnabled {
            // Together with isStatusCheckEnabled and isVersionCheckEnabled, this is a client-wide
            // setting; the longest begin... overloads take the version and status flags per call
            // instead.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isInitialized"/>.
        /// </summary>
        bool isInitialized {
            get;
        }

        /// <summary>
        /// Indicates that a <see cref="IUdoCommunicationProxy.shutDown"/> call has been completed successfully for this communication client.
        /// </summary>
        bool isShutDown {
            // Set only after a completed shutDown call; the client is also IDisposable, and
            // shutting down is a separate step from disposing.
            get;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isStatusCheckEnabled"/>.
        /// </summary>
        bool isStatusCheckEnabled {
            // Holds the default for overloads that take no a_bIsStatusCheckEnabled argument.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.isVersionCheckEnabled"/>.
        /// </summary>
        bool isVersionCheckEnabled {
            // Holds the default for overloads that take no a_bIsVersionCheckEnabled argument.
            get;
            set;
        }

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.OnlineParametersCommunicated"/>.
        /// </summary>
        event EventHandler OnlineParametersCommunicated;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.ProgressChanged"/>.
        /// </summary>
        event EventHandler<CProgressChangedEventArgs> ProgressChanged;

        /// <summary>
        /// Removes the given directories to the list of directories, which are switched to online mode.
        /// </summary>
        void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.Reset"/>.
        /// </summary>
        event EventHandler Reset;

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.setCommunicationParamameter"/>.
        /// </summary>
        void setCommunicationParamameter(string a_parameterName, string a_parameterValue);

        /// <summary>
        /// Called when a DataModel is swapped with another.
        /// </summary>
        void shutDown();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.stopOnlineMode"/>.
        /// </summary>
        void stopOnlineMode();

        /// <summary>
        /// Compare <see cref="CUdoCommunicationClient.WritingParameterWhileBeingOnline"/>.
        /// </summary>
        event EventHandler WritingParameterWhileBeingOnline;
    }
}
