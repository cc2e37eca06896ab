/*
 * Event payload naming the item a write result refers to.
 */
namespace IXRIRIO.TV4Interfaces
{
    public interface IWriteItemEventArg
    {
        string item { get; }
    }
}
