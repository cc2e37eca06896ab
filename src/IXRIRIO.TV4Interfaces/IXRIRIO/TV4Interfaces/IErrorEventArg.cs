/*
 * Error report pairing an error text with the item concerned.
 */
namespace IXRIRIO.TV4Interfaces
{
	public interface IErrorEventArg
	{
		string		error			{ get; }
		string		item			{ get; }
	}
}
