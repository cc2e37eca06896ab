/*
 * Fixes the base database's third type argument to CStruct, so callers supply only the read and
 * write command types.
 */
namespace IXRIRIO.CommunicationDatabase
{
    public class CCommunicationDatabase<TReadCommand, TWriteCommand> : CCommunicationDatabase<
        TReadCommand,
        TWriteCommand,
        CStruct<TReadCommand, TWriteCommand>
    >
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public CCommunicationDatabase() : base()
        {

        }
    }
}
