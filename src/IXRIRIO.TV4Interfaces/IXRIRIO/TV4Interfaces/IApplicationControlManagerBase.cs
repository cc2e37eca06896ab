/*
 * Adds online/offline switching, an online-problem event, directory opening with its change event,
 * and adding or removing directories in online mode to the kernel control contract.
 */
using System;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface IApplicationControlManagerBase : IKernelControlManagerBase
	{
		// offline
		event EventHandler<COnlineProblemEventArgs> onlineModeProblemEvent;
		void goOffline();
		void goOnline();

		event EventHandler currentDirectoryChangedEvent;
		// not in UserInterfaceKernelControlManager, because offline only
		bool openDirectory( IBaseDirectoryTreeNode a_directory );

		void addDirectoryToOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode);
		void removeDirectoryFromOnlineMode(IBaseDirectoryTreeNode a_directoryTreeNode);
	}
}
