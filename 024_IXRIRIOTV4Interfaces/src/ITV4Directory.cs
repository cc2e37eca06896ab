/*
 * Directory item adding language name, name-editability and column widths.
 */
using IXRIRIO.CoreObjects;

namespace IXRIRIO.TV4Interfaces
{
	public interface ITV4Directory : IBaseDirectory, ITreeItem
	{
		string currentLanguageName { get; set; }
		bool isNameEditable { get; }
		int[] columnWidth { get; }
	}
}
