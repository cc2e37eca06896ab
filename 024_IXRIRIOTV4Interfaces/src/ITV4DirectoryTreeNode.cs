/*
 * A tree node that is also a directory node, carrying its IDirectoryType.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface ITV4DirectoryTreeNode : ITV4TreeNode, IBaseDirectoryTreeNode
	{
		void					updateDataBinding();
		IDirectoryType	directoryType	{ get; }
	}
}
