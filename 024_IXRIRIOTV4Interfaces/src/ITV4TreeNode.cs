/*
 * Tree node with full name, realTreeID and four override events; CIsItemOverrideEventArgs starts
 * result at normalResult, so handlers that do nothing keep the normal answer.
 */
using System;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface ITV4TreeNode : IBaseTreeNode
	{
		string fullName { get; }
		bool isItemInvalidAndWriteable { get; }
		event EventHandler<CIsItemOverrideEventArgs> isItemVisibleOverrideEvent;
		event EventHandler<CIsItemOverrideEventArgs> isItemReadableOverrideEvent;
		event EventHandler<CIsItemOverrideEventArgs> isItemWriteableOverrideEvent;
		event EventHandler<CIsItemOverrideEventArgs> isItemLockedOverrideEvent;

		int realTreeID { get; }
	}
}
