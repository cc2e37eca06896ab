/*
 * Per-directory-type capability flags: visibility, search, navigation, printing and cut, paste,
 * delete or drag-and-drop edits, plus open and closed folder images typed as object.
 */
namespace IXRIRIO.TV4Interfaces
{
	public interface IDirectoryType
	{
		bool					  isPrintable						{ get; } // directory can be printed
		bool					  isVisibleInNormalTree			{ get; }
		bool					  isSearchable					{ get; }
		bool					  isInNavigation					{ get; }
		bool					  isDragAndDropMoveAllowed	{ get; } // directory allows drag and drop insert/move
		object					  closedFolderImage				{ get; }
		object					  openFolderImage				{ get; }
		bool					  isCutable							{ get; }
		bool					  isPasteable						{ get; }
		bool					  isDeleteable						{ get; }
	}
}
