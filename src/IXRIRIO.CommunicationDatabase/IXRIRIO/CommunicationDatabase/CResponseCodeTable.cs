/*
 * Holds the response codes of one named table in row order. It builds them row by row from a data
 * table, finds the first code that matches a response, and saves them either into a data set
 * together with a shared language table or to a binary stream.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase
{
  public class CResponseCodeTable
  {
    private string m_strName;
    private List<CResponseCode> m_responseCodes = new List<CResponseCode>();
    public CResponseCodeTable()
    {
    }

    public CResponseCodeTable( CTurboDataTable a_table, CTurboDataTable a_languageTable )
    {
      this.m_strName = a_table.name;
      m_responseCodes = new List<CResponseCode>( a_table.getRowCount() );
      for ( int nRow = 0; nRow < a_table.getRowCount(); nRow++ )
      {
        this.m_responseCodes.Add( new CResponseCode( a_table, nRow, a_languageTable ) );
      }
    }

    public string name
    {
      set { m_strName = value; }
      get { return m_strName; }
    }

    public List<CResponseCode> responseCodes
    {
      set { m_responseCodes = value; }
      get { return m_responseCodes; }
    }

    /// <summary>
    /// Codes are tested in list order and the first match wins, so overlapping ranges resolve to
    /// the earlier row; null means no code matched.
    /// </summary>
    public CResponseCode getMatchingResponseCode( int[] a_nResponse )
    {
      foreach ( CResponseCode code in m_responseCodes )
      {
        if ( code.isMatching( a_nResponse ) )
          return code;
      }
      return null;
    }

    /// <summary>
    /// Rows get the IDs 0, 1, 2 and so on from their list position, not from any stored ID. The
    /// language table is added to the data set only if some row was written into it.
    /// </summary>
    public void save( CTurboDataSet a_dataSet, CTurboDataTable a_languageTable )
    {
      CTurboDataTable resultTable = new CTurboDataTable( m_strName );
      resultTable.addColumn( "ID" );
      resultTable.addColumn( "Value" );
      resultTable.addColumn( "Class" );

      int nLineID = 0;
      foreach ( CResponseCode code in m_responseCodes )
      {
        code.saveRow( nLineID, resultTable, a_languageTable );
        nLineID++;
      }

      a_dataSet.addTable( resultTable );
      if ( a_languageTable.rowCount > 0 )
        a_dataSet.addTable( a_languageTable );
    }

    /// <summary>
    /// Writes the name, then the code count, then each code's block; loadBinary reads them in the
    /// same order.
    /// </summary>
    internal void saveBinary( BinaryWriter a_binaryWriter )
    {
      a_binaryWriter.Write( this.m_strName );
      a_binaryWriter.Write( this.m_responseCodes.Count );
      foreach ( CResponseCode code in this.m_responseCodes )
      {
        code.saveBinary( a_binaryWriter );
      }
    }

    internal void loadBinary( BinaryReader a_binaryReader )
    {
      this.name = a_binaryReader.ReadString();
      int nResponseCodeCount = a_binaryReader.ReadInt32();
      this.m_responseCodes = new List<CResponseCode>( nResponseCodeCount );
      for ( int i = 0; i < nResponseCodeCount; i++ )
      {
        CResponseCode code = new CResponseCode();
        code.loadBinary( a_binaryReader );
        this.m_responseCodes.Add( code );
      }
    }
  }
}
