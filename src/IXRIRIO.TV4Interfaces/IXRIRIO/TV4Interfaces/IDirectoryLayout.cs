/*
 * Holds settable column widths; ITV4Directory exposes the same name read-only.
 */
namespace IXRIRIO.TV4Interfaces
{
	public interface IDirectoryLayout
	{
		int[] columnWidth { get; set; }
	}
}
