using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.Common.Collections;
using IXRIRIO.CoreObjects;
using IXRIRIO.LittleTools;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Kernel.Communication
{
  /// <summary>
  /// Provides function for communicating data with unichip devices.
  /// </summary>
  public interface IUdoCommunication : IDisposable
  {
    #region METHODS

    /// <summary>
    /// Adds directories to online mode.
    /// </summary>
    /// <param name="a_directoryTreeNodes">Directories to be added.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool addDirectoriesToOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

    /// <summary>
    /// Aborts the current communication action.
    /// </summary>
    void abortCurrentAction();

    /// <summary>
    /// Gets or sets the value indicating whether interactive graphics actions are enabled.
    /// </summary>
    bool areInteractiveGraphicsActionsEnabled { get; set; }

    /// <summary>
    /// Begins reading an interactive graphic.
    /// </summary>
    /// <param name="a_directoryTreeNode">The interactive graphic as directory tree node.</param>
    /// <param name="a_bIsVersionCheckEnabled">Whether version check is enabled.</param>
    /// <param name="a_bIsStatusCheckEnabled">Whether status check is enabled</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginInteractiveGraphicReading(CUdoDirectoryTreeNode a_directoryTreeNode, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled);

    /// <summary>
    /// Begins reading tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to read.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes);

    /// <summary>
    /// Begins reading tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to read.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);

    /// <summary>
    /// Begins reading tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to read.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <param name="a_bIsProgressDisplayEnabled">Whether the progress dialog should be displayed while the reading action is in progress</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled);

    /// <summary>
    /// Begins reading tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to read.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <param name="a_bIsProgressDisplayEnabled">Whether the progress dialog should be displayed while the reading action is in progress</param>
    /// <param name="a_bAreInteractiveGraphicsActionsEnabled">Whether communication of Interactive Graphics should be enabled.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled);

    /// <summary>
    /// Begins reading tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to read.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <param name="a_bIsProgressDisplayEnabled">Whether the progress dialog should be displayed while the reading action is in progress</param>
    /// <param name="a_bAreInteractiveGraphicsActionsEnabled">Whether communication of Interactive Graphics should be enabled.</param>
    /// <param name="a_bIsVersionCheckEnabled">Whether version check should be enabled.</param>
    /// <param name="a_bIsStatusCheckEnabled">Whether status check should be enabled.</param>
    /// <param name="a_callback">A callback for communication.</param>
    /// <param name="a_tag">A tag for communication.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesReading(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag);

    /// <summary>
    /// Begins writing tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to write.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes);

    /// <summary>
    /// Begins writing tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to write.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren);

    /// <summary>
    /// Begins writing tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to write.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <param name="a_bIsProgressDisplayEnabled">Whether the progress dialog should be displayed while the writing action is in progress.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled);

    /// <summary>
    /// Begins writing tree nodes.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to write.</param>
    /// <param name="a_bIncludeChildren">Whether children in lower directory levels should be taken into account.</param>
    /// <param name="a_bIsProgressDisplayEnabled">Whether the progress dialog should be displayed while the writing action is in progress.</param>
    /// <param name="a_bAreInteractiveGraphicsActionsEnabled">Whether communication of Interactive Graphics should be enabled.</param>
    /// <param name="a_bIsVersionCheckEnabled">Whether version check should be enabled.</param>
    /// <param name="a_bIsStatusCheckEnabled">Whether status check should be enabled.</param>
    /// <param name="a_callback">A callback for communication.</param>
    /// <param name="a_tag">A tag for communication.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesWriting(IList<IBaseTreeNode> a_treeNodes, bool a_bIncludeChildren, bool a_bIsProgressDisplayEnabled, bool a_bAreInteractiveGraphicsActionsEnabled, bool a_bIsVersionCheckEnabled, bool a_bIsStatusCheckEnabled, asyncCommunicationDelegate a_callback, object a_tag);

    /// <summary>
    /// Begins writing tree nodes while being online.
    /// </summary>
    /// <param name="a_treeNodes">Tree nodes to write.</param>
    /// <param name="a_bAreSubDirectoriesIncluded">Whether children in lower directory levels should be taken into account.</param>
    /// <returns>True if successfull, otherwise false.</returns>
    bool beginTreeNodesWritingWhileBeingOnline(IList<IBaseTreeNode> a_treeNodes, bool a_bAreSubDirectoriesIncluded);
    #endregion

    #region EVENTS

    /// <summary>
    /// Is executed when a communication (read, write or synchronize) has been finished.
    /// </summary>
    event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandFinished;

    /// <summary>
    /// Is executed when a communication has been started.
    /// </summary>
    event EventHandler<CUdoCommunicationCommandEventArgs> CommunicationCommandStarted;

    /// <summary>
    /// Is executed when a communication has failed.
    /// </summary>
    event EventHandler<CUdoCommunicationErrorEventArgs> CommunicationError;

    /// <summary>
    /// Is executed when the connection status has been changed.
    /// </summary>
    event EventHandler<CUdoConnectionStatusChangedEventArgs> ConnectionStatusChanged;

    /// <summary>
    /// Is executed when the communication has been initialized.
    /// </summary>
    event EventHandler Initialized;

    /// <summary>
    /// Is executed when parameters have been communicated in terms of online mode.
    /// </summary>
    event EventHandler OnlineParametersCommunicated;

    /// <summary>
    /// Is executed when any kind of progress occurs during current communication.
    /// </summary>
    event EventHandler<CProgressChangedEventArgs> ProgressChanged;

    /// <summary>
    /// Is executed when the communication has been reset.
    /// </summary>
    event EventHandler Reset;

    /// <summary>
    /// Is executed when parameters are written when online.
    /// </summary>
    event EventHandler WritingParameterWhileBeingOnline;
    #endregion

    #region PROPERTIES

    /// <summary>
    /// Gets the current connection status.
    /// </summary>
    EUdoFdtConnectionStates connectionStatus { get; }

    /// <summary>
    /// Gets a value indicating whether the current communication has been aborted.
    /// </summary>
    /// <returns>True if current communication has been aborted, otherwise false.</returns>
    bool isCommunicationAborted();

    /// <summary>
    /// Gets a value indicating whether a communication is currently in progress.
    /// </summary>
    bool isCommunicationInProgress { get; }

    /// <summary>
    /// Read-write switch that is applied when a communication is started.
    /// </summary>
    bool isCompatibilityModeEnabled { get; set; }

    /// <summary>
    /// Gets a value indicating whether the communication object has been initialized.
    /// </summary>
    bool isInitialized { get; }

    /// <summary>
    /// Gets a value indicating whether the object has been shut down.
    /// </summary>
    bool isShutDown { get; }

    /// <summary>
    /// Default used when a begin call does not pass its own status check flag.
    /// </summary>
    bool isStatusCheckEnabled { get; set; }

    /// <summary>
    /// Default used when a begin call does not pass its own version check flag.
    /// </summary>
    bool isVersionCheckEnabled { get; set; }

    #endregion

    #region METHODS

    /// <summary>
    /// Creates an instance of an easy communication adapter.
    /// </summary>
    /// <returns>An easy communication adapter instance.</returns>
    IEasyCommunicationAdapter createEasyCommunicationAdapter();

    /// <summary>
    /// Gets the communication parameter with the given name.
    /// </summary>
    /// <param name="a_strParameterName">Name of the communication parameter.</param>
    /// <returns>String representation of the given parameter.</returns>
    string getCommunicationParamameter(string a_strParameterName);

    /// <summary>
    /// Gets the names of communication parameters to be used.
    /// </summary>
    /// <returns>List containing the names of each communication parameter.</returns>
    IList<string> getCommunicationParameterNames();

    /// <summary>
    /// Gets the current progress info.
    /// </summary>
    /// <returns>The current progress info.</returns>
    TProgressInfo getProgressInfo();

    /// <summary>
    /// Removes directories from online mode.
    /// </summary>
    /// <param name="a_directoryTreeNodes">Directories to be removed.</param>
    void removeDirectoriesFromOnlineMode(IList<IBaseDirectoryTreeNode> a_directoryTreeNodes);

    /// <summary>
    /// Sets a communication parameter.
    /// </summary>
    /// <param name="a_parameterName">Name of the communication parameter.</param>
    /// <param name="a_parameterValue">New value of the communication parameter.</param>
    void setCommunicationParamameter(string a_parameterName, string a_parameterValue);

    /// <summary>
    /// Shuts the communication object down.
    /// </summary>
    void shutDown();

    /// <summary>
    /// Stops online mode.
    /// </summary>
    void stopOnlineMode();
    #endregion
  }

  /// <summary>
  /// The extra services the communication proxy needs from its host.
  /// </summary>
  public interface IUdoCommunicationProxySupport
  {
    #region PROPERTIES
    CAsyncEventQueue asyncEventQueue
    {
      get;
    }
    #endregion

    #region METHODS
    /// <summary>
    /// Filters the given ids of directory nodes that contain an interactive graphic down to those
    /// whose communication is enabled.
    /// </summary>
    IList<int> getSifContainingDirectoryTreeNodeIdsWithEnabledCommunication(IList<int> a_sifContainingDirectoryTreeNodeIDs);
    #endregion
  }
}
