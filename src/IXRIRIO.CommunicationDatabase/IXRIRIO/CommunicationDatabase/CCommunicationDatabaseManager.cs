
namespace IXRIRIO.CommunicationDatabase
{
    /// <summary>
    /// Stellt die CCommunicationDatabase für CCommunicationPortManager zur Verfügung
    /// und implementiert den Zugriff aufgrund der Paramereternamen
    /// </summary>
    public class CCommunicationDatabaseManager<TReadCommand, TWriteCommand> : CCommunicationDatabaseManager<TReadCommand, TWriteCommand, CStruct<TReadCommand, TWriteCommand>>
        where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
        where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    {
        public CCommunicationDatabaseManager()
        {
        }
    }
}
