/*
 * Contract for read and write commands. A command is parsed from a command-table row through the
 * shared parameter dictionary, writes its columns and row items back, and saves and loads binary
 * data, with loading resolving parameters through that same dictionary.
 */
using System.Collections.Generic;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase {
  public interface IReadWriteCommand<TReadCommand, TWriteCommand>
    where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new() {

    int size { get; }

    void parse( CTurboDataTable a_commandTable, int a_nRow, Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_parameterDict );

    void setTableRowItems( CTurboDataTable a_commandTable, int a_nRow );

    void addTableColumns( CTurboDataTable a_commandTable );

    void saveCommandBinary( BinaryWriter a_binaryWriter );

    void loadCommandBinary( BinaryReader a_binaryReader,
                            Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_parameterDict );
  }
}
