/*
 * Event payload for one read item: its name, plus its value as string, int and double.
 */
namespace IXRIRIO.TV4Interfaces
{
    public interface IReadItemEventArg
    {
        string
            Value{ get; }
        int
            intValue{ get; }
        double
            doubleValue{ get; }
        string
            item{ get; }
    }
}
