/*
 * Describes one response code: a list of integer ranges that a received response must match
 * position by position, an OK or ERROR class, and display texts keyed by three-letter language
 * column names. Codes are built from one row of a response-code table. They are matched against
 * int arrays by isMatching, written back as table rows by saveRow, or streamed through saveBinary
 * and loadBinary, which use the same field order. When the table has a Name column, the texts live
 * in a separate language table row keyed by that name instead of in the code's own row.
 */
namespace IXRIRIO.CommunicationDatabase {

  using System;
  using System.Collections.Generic;
  using System.IO;
  using IXRIRIO.TurboDataSet;

  public class CResponseCode {
    /// <summary>
    /// Inclusive range parsed from "min..max" or a single number: "3..7" gives nMin 3 and nMax 7,
    /// and "5" gives 5 for both.
    /// </summary>
    public struct TMinMax {
      public int nMin;
      public int nMax;
      public TMinMax( string a_strRange ) {
        if ( a_strRange.Contains( ".." ) ) {
          int nPos = a_strRange.IndexOf( "..", StringComparison.Ordinal );
          nMin = int.Parse( a_strRange.Substring( 0, nPos ) );
          nMax = int.Parse( a_strRange.Substring( nPos + 2 ) );
        }
        else {
          nMin = int.Parse( a_strRange );
          nMax = nMin;
        }
      }

      public bool isValueInRange( int a_nValue ) {
        return ( a_nValue >= nMin ) && ( a_nValue <= nMax );
      }

      /// <summary>
      /// Gives back the text the constructor parses, so a saved range reads back as the same
      /// bounds.
      /// </summary>
      public override string ToString() {
        if ( nMin == nMax )
          return nMax.ToString();
        else
          return nMin.ToString() + ".." + nMax.ToString();
      }
    }

    private List<TMinMax> m_Ranges;
    private TResponseCodeClass m_ResponseCodeClass;
    private SortedList<string, string> m_strLangText;
    private string m_strName;
    public CResponseCode() {
    }

    /// <summary>
    /// The "Value" cell holds comma-separated ranges, so "0,1..3" gives two ranges. The class is
    /// parsed by enum name ignoring case, so "ok" works, and an unknown name throws.
    /// </summary>
    public CResponseCode( CTurboDataTable a_table, int a_nRow, CTurboDataTable a_languageTable ) {
      string strResponseValues = a_table.getItem( "Value", a_nRow );

      string[] strResponses = strResponseValues.Split( ',' );
      m_Ranges = new List<TMinMax>( strResponses.Length );

      foreach ( string strRange in strResponses )
        m_Ranges.Add( new TMinMax( strRange ) );

      if ( a_table.containsColumn( "Name" ) ) {
        m_strName = a_table.getItem( "Name", a_nRow );
        m_strLangText = new SortedList<string, string>();

        // A named code needs a row whose ID equals its name in the language table, or construction
        // fails.
        int rowIndex = a_languageTable.findRowIndex( "ID", m_strName );
        if( rowIndex < 0 ) {
          throw new Exception( "Missing "+m_strName+" in ResponseCode Table." );
        }
        // Only three-character column names are taken as language codes, so ID and other longer
        // columns are skipped.
        foreach ( string columnName in a_languageTable.columns ) {
          if ( columnName.Length == 3 )
            m_strLangText.Add( columnName, a_languageTable.getItem( columnName, rowIndex ) );
        }
      }
      else {
        m_strName = null;
        m_strLangText = new SortedList<string, string>();
        foreach ( string strColumnName in a_table.columns ) {
          if ( strColumnName.Length == 3 )
            m_strLangText.Add( strColumnName, a_table.getItem( strColumnName, a_nRow ) );
        }
      }
      m_ResponseCodeClass = (TResponseCodeClass)Enum.Parse( typeof( TResponseCodeClass ), a_table.getItem( "Class", a_nRow ), true );
    }

    public List<TMinMax> ranges {
      set { m_Ranges = value; }
      get { return m_Ranges; }
    }

    public TResponseCodeClass responseCodeClass {
      set { m_ResponseCodeClass = value; }
      get { return m_ResponseCodeClass; }
    }

    public SortedList<string, string> langText {
      set { m_strLangText = value; }
      get { return m_strLangText; }
    }

    /// <summary>
    /// Falls back to "eng" and then to the text whose language key sorts first. With texts only for
    /// "deu" and "fra", asking for "ita" returns the "deu" text.
    /// </summary>
    public string getText( string a_strLang ) {
      if ( m_strLangText.ContainsKey( a_strLang ) )
        return m_strLangText[a_strLang];
      if ( m_strLangText.ContainsKey( "eng" ) )
        return m_strLangText["eng"];
      else
        return m_strLangText.Values[0];
    }

    /// <summary>
    /// The counts must agree exactly. With ranges "0,1..3", the response {0, 2} matches, {0, 4}
    /// fails on the second value, and {0} fails on length.
    /// </summary>
    public bool isMatching( int[] a_nResponse ) {
      if ( a_nResponse.Length != m_Ranges.Count )
        return false;

      int nIndex = 0;
      foreach ( TMinMax row in m_Ranges ) {
        if ( !row.isValueInRange( a_nResponse[nIndex] ) )
          return false;
        nIndex++;
      }
      return true;
    }

    /// <summary>
    /// Appends one row at the end of a_table using the caller's ID. The Name column and any missing
    /// language columns are created only when first needed.
    /// </summary>
    public void saveRow( int a_nID, CTurboDataTable a_table, CTurboDataTable a_languageTable ) {
      string resValues = "";
      foreach ( TMinMax range in ranges ) {
        if ( resValues != "" )
          resValues += ",";
        resValues += range.ToString();
      }

      int rowIndex = a_table.getRowCount();
      a_table.addRow();
      a_table.setItem( "ID", rowIndex, a_nID.ToString() );
      a_table.setItem( "Value", rowIndex, resValues );
      a_table.setItem( "Class", rowIndex, responseCodeClass.ToString() );

      if ( m_strName != null ) {
        if ( !a_table.containsColumn( "Name" ) )
          a_table.addColumn( "Name" );
        a_table.setItem( "Name", rowIndex, m_strName );

        foreach ( KeyValuePair<string, string> language in langText ) {
          if ( !(a_languageTable.containsColumn( language.Key ) ))
            a_languageTable.addColumn( language.Key );
        }
        // The language row is keyed by the code's name, which is the key the constructor looks up
        // when reading back.
        int languageRowIndex = a_languageTable.rowCount;
        a_languageTable.addRow();
        a_languageTable.setItem( "ID", languageRowIndex, m_strName );
        foreach ( KeyValuePair<string, string> language in langText ) {
          a_languageTable.setItem( language.Key, languageRowIndex, language.Value );
        }
      }
      else {
        // Unnamed codes keep their texts as extra columns of their own row.
        foreach ( KeyValuePair<string, string> language in langText ) {
          if ( !a_table.containsColumn( language.Key ) )
            a_table.addColumn( language.Key );
          a_table.setItem( language.Key, rowIndex, language.Value );
        }
      }
    }

    /// <summary>
    /// Layout: range count, then each min and max, then the class as one byte, then the text count,
    /// then key and value string pairs; loadBinary reads exactly this order. Named codes cannot be
    /// written this way.
    /// </summary>
    internal void saveBinary( BinaryWriter a_binaryWriter ) {
      if ( m_strName != null )
        throw new NotImplementedException( "Das neue Dateiformat unterstützt das binäre Laden/Speichern nicht mehr." );

      a_binaryWriter.Write( m_Ranges.Count );
      foreach ( TMinMax range in m_Ranges ) {
        a_binaryWriter.Write( range.nMin );
        a_binaryWriter.Write( range.nMax );
      }
      a_binaryWriter.Write( (byte)m_ResponseCodeClass );
      a_binaryWriter.Write( m_strLangText.Count );
      foreach ( KeyValuePair<string, string> language in m_strLangText ) {
        a_binaryWriter.Write( language.Key );
        a_binaryWriter.Write( language.Value );
      }
    }

    /// <summary>
    /// Leaves m_strName unset, so loaded codes behave as unnamed ones in saveRow.
    /// </summary>
    internal void loadBinary( BinaryReader a_binaryReader ) {
      int nRangeCount = a_binaryReader.ReadInt32();
      m_Ranges = new List<TMinMax>( nRangeCount );
      for ( int i = 0; i < nRangeCount; i++ ) {
        TMinMax range = new TMinMax {nMin = a_binaryReader.ReadInt32(), nMax = a_binaryReader.ReadInt32()};
        m_Ranges.Add( range );
      }

      m_ResponseCodeClass = (TResponseCodeClass)a_binaryReader.ReadByte();

      int nLangTextCount = a_binaryReader.ReadInt32();
      m_strLangText = new SortedList<string, string>( nLangTextCount );
      for ( int i = 0; i < nLangTextCount; i++ ) {
        string strKey = a_binaryReader.ReadString();
        string strValue = a_binaryReader.ReadString();
        m_strLangText.Add( strKey, strValue );
      }
    }
  }
}
