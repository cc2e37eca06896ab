/*
 * Base contract for driving the application programmatically: online/offline state, whole-device
 * and per-node asynchronous read and write, communication parameter lookup, named command
 * registration and execution, file load and save, printing, and resetting node values to default,
 * min or max. IApplicationControlManagerBase builds on it, and IApplicationRemoteControl builds on
 * that.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface IKernelControlManagerBase
	{
		#region offline online mode
		event EventHandler isOnlineModeChangedEvent;
		bool isOnlineMode { get; }		// are we in online mode
		#endregion

		// function to control an application via script
		bool isUserInterfaceKernel { get; }
		void beginReadCompleteDevice(asyncCommunicationDelegate a_callback, object a_tag);
		/// <summary>
		/// Returns void, so results come through a_callback; the four bools are independent
		/// switches for children, progress, status checks and communication exceptions.
		/// </summary>
		void beginReadTreeNodes(IList<IBaseTreeNode> a_treeNodes,
		                        bool a_bIncludeChildren,
		                        bool a_bShowProgress,
		                        bool a_bCheckStatus,
		                        bool a_bIgnoreCommExceptions,
		                        asyncCommunicationDelegate a_callback,
		                        object a_tag);
		/// <summary>
		/// Here the tag comes before the final bool, unlike the tree-node variants, so positional
		/// callers must watch argument order.
		/// </summary>
		void beginWriteCompleteDevice(asyncCommunicationDelegate a_callback, 
		                              object a_tag,
		                              bool a_bAlwaysConfirmCompleteWrite);
		/// <summary>
		/// a_bCheckInvalidValues sits between a_callback and a_tag, so the argument order differs
		/// from beginReadTreeNodes.
		/// </summary>
		void beginWriteTreeNodes(IList<IBaseTreeNode> a_treeNodes,
		                         bool a_bIncludeChildren,
		                         bool a_bShowProgress,
		                         bool a_bCheckStatus,
		                         bool a_bIgnoreCommExceptions,
		                         asyncCommunicationDelegate a_callback,
		                         bool a_bCheckInvalidValues,
		                         object a_tag);
		string getCommunicationParamameter(string a_strParameterName);
		IList<string> getCommunicationParameterNames();
		/// <summary>
		/// Pairs with registerCommand: a name maps to a Delegate, and arguments are an untyped
		/// params array, so signature mismatches are not caught at compile time.
		/// </summary>
		void executeCommand(string a_strCommandName, params object[] a_args);
		bool isModified();
		bool loadFile(string a_strPath);
		// 1.0.1.5 print directory
		void printDirectory( IBaseDirectoryTreeNode a_directoryTreeNode);
		void registerCommand(string a_strCommandName, Delegate a_ExecuteCallback);
		void saveFileAs(string a_strPath, IBaseDirectoryTreeNode a_directoryTreeNode);
		void setTreeNodesToDefault(IList<IBaseTreeNode> a_treeNodes);
		void setTreeNodesToMax(IList<IBaseTreeNode> a_treeNodes);
		void setTreeNodesToMin(IList<IBaseTreeNode> a_treeNodes);
	}
}
