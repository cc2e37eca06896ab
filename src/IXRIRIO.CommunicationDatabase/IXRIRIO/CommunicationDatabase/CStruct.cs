/*
 * Models a named struct: an ordered list of communication parameters plus a dictionary from
 * parameter ID to parameter, which must stay in step with the list. A struct is read from a table
 * whose Parameter column either names an existing parameter or gives an inline type with an
 * optional constant value, and toTurboDataTable writes the same form back. The size getter sums
 * parameter sizes in bits and drives packing values into bytes and unpacking received data. Once
 * command is set, it also drives the transfer-time estimates in setDurationParams. TBitByteSize
 * converts implicitly to and from int bit counts.
 */
namespace IXRIRIO.CommunicationDatabase
{
  using System;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Linq;
  using IXRIRIO.TurboDataSet;

  [DebuggerDisplay("{m_strName}, Parameter={parameters.Count}")]
  public class CStruct<TReadCommand, TWriteCommand> : IComparable<CStruct<TReadCommand, TWriteCommand>>
    where TReadCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
    where TWriteCommand : IReadWriteCommand<TReadCommand, TWriteCommand>, new()
  {
    /// <summary>
    /// A struct name containing any of these characters is rejected on load.
    /// </summary>
    private static readonly char[] INVALID_CHARS = { ' ', '\t', '\r', '\n', ',', ';', '"' };

    protected string m_strName;

    // Duration in ms needed to read and write the struct
    private int m_nReadDuration;

    /// <summary>
    /// Set only by setDurationParams when the command is writeable; otherwise it stays 0.
    /// </summary>
    private int m_nWriteDuration;
    protected List<CParameter<TReadCommand, TWriteCommand>> m_Parameters;
    protected Dictionary<string, CParameter<TReadCommand, TWriteCommand>> m_NameParamsHash;

    public virtual bool isRealStruct
    {
      get { return true; }
    }

    public virtual bool isFixedSize
    {
      // All returns true for an empty parameter list.
      get { return m_Parameters.All(p => p.isFixedSize); }
    }

    public bool isReadFixedSize
    {
      get { return m_Parameters.All(p => p.isReadFixedSize); }
    }

    public string name
    {
      set { m_strName = value; }
      get { return m_strName; }
    }

    /// <summary>
    /// The total is in bits. Each parameter refreshes its size first, so the result follows the
    /// parameters' current state.
    /// </summary>
    public TBitByteSize size
    {
      get
      {
        TBitByteSize nTotalByteSize = 0;
        foreach ( CParameter<TReadCommand, TWriteCommand> param in m_Parameters )
        {
          param.updateParameterSize();
          nTotalByteSize += param.size;
        }
        return nTotalByteSize;
      }
    }

    public int readDuration
    {
      get { return m_nReadDuration; }
    }

    public int writeDuration
    {
      get { return m_nWriteDuration; }
    }

    public ICommunicationCommand command { get; set; }

    /// <summary>
    /// Read-only view, so additions must go through addParameter, which also updates the ID
    /// dictionary.
    /// </summary>
    public IList<CParameter<TReadCommand, TWriteCommand>> parameters
    {
      get { return m_Parameters.AsReadOnly(); }
    }

    public CStruct()
    {
      m_Parameters = new List<CParameter<TReadCommand, TWriteCommand>>();
      m_NameParamsHash = new Dictionary<string, CParameter<TReadCommand, TWriteCommand>>();
    }

    /// <summary>
    /// Both collections are created inside loadFromTurboDataTable.
    /// </summary>
    public CStruct( CTurboDataTable a_structTable, Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_parameterDict )
    {
      loadFromTurboDataTable( a_structTable, a_parameterDict);
    }

    /// <summary>
    /// Parameter IDs must be unique within the struct; a duplicate throws from Dictionary.Add.
    /// </summary>
    public void addParameter( CParameter<TReadCommand, TWriteCommand> a_parameter )
    {
      m_Parameters.Add( a_parameter );
      m_NameParamsHash.Add( a_parameter.id, a_parameter );
    }

    public bool containsParam( CParameter<TReadCommand,TWriteCommand> a_Param ) {
      return m_NameParamsHash.ContainsKey( a_Param.id );
    }

    public byte[] getByteArrayFromParameterValues()
    {
      // The buffer is rounded up to whole bytes, and each parameter writes at the shared position
      // and advances it.
      byte[] data = new byte[size.totalBytes];
      int nStartPos = 0;
      foreach ( CParameter<TReadCommand, TWriteCommand> p in m_Parameters )
      {
        p.getByteArrayFromValue( data, ref nStartPos );
      }
      return data;
    }

    /// <summary>
    /// The hash depends only on the name, so renaming a struct changes its hash.
    /// </summary>
    public override int GetHashCode()
    {
      return m_strName.GetHashCode();
    }

    public virtual void loadFromTurboDataTable( CTurboDataTable a_structTable, Dictionary<string, CParameter<TReadCommand, TWriteCommand>> a_parameterDict )
    {
      m_strName = a_structTable.name;

      if ( m_strName.IndexOfAny( INVALID_CHARS ) >= 0 )
        throw new ArgumentException( "Ein Kommandoname darf keine Leerzeichen, Komma, Tabs oder Semikolon o.ä. beinhalten" );

      if ( !a_structTable.containsColumn( "Parameter" ) )
        throw new ArgumentException( "Tabelle muss eine Spalte Parameter haben!" );

      List<CParameter<TReadCommand, TWriteCommand>> parameters = new List<CParameter<TReadCommand, TWriteCommand>>( a_structTable.rowCount );

      int nLoopCount = a_structTable.rowCount;

      for ( int i = 0; i < nLoopCount; i++ ) {
        string strParameter = a_structTable.getItem( "Parameter", i );
        try {
          // Known IDs reuse the shared parameter object. Every such parameter except the last must
          // be fixed size, and none may be Void.
          if ( a_parameterDict.ContainsKey( strParameter ) ) {
            CParameter<TReadCommand, TWriteCommand> param = a_parameterDict[strParameter];
            parameters.Add( param );
            if ( !param.isFixedSize && ( i < nLoopCount - 1 ) )
              throw new ArgumentException( "Ein Parameter in einer Struktur muss eine konstante Größe haben (ausnahme der letzte Parameter)" );
            if ( param.type == TParameterType.Void )
              throw new ArgumentException( "Ein Parameter in einer Struktur muss eine größe haben (d.h. kein VOID)" );
          }
          else {
            // Unknown text defines an inline parameter: "Byte=7" passes "Byte" to the constructor
            // and sets the constant value "7". The generated "GD_" ID keeps it unique, and it is
            // added to a_parameterDict too.
            string strIDParam = strParameter;
            string strValueParam = null;
            if ( strParameter.Contains( "=" ) ) {
              strIDParam = strParameter.Substring( 0, strParameter.IndexOf( '=' ) );
              strValueParam = strParameter.Substring( strParameter.IndexOf( '=' ) + 1 );
            }
            CParameter<TReadCommand, TWriteCommand> param = new CParameter<TReadCommand, TWriteCommand>( "GD_" + Guid.NewGuid().ToString( "N" ), strIDParam ) { isDummyValue = true };
            if ( strValueParam != null ) {
              param.parameterValue = strValueParam;
              param.isConstParameter = true;
            }
            parameters.Add( param );
            a_parameterDict.Add( param.id, param );
          }
        }
        catch ( Exception e ) {
          // Any failure is rethrown as a plain Exception with the offending parameter text
          // appended.
          throw new Exception( e.Message + " (Parameter: " + strParameter + ")" );
        }
      }

      m_Parameters = parameters;
      updateNamesHash();
    }

    /// <summary>
    /// Durations are in ms: delay + extra wait + 1000 * (extra command bytes + command size +
    /// struct bytes) / byte rate, using integer division. For example, delay 10, wait 5, 2 extra
    /// bytes, command size 4 and 14 struct bytes at a rate of 1000 give 10 + 5 + 20 = 35. The
    /// command must be set, and a rate of 0 throws.
    /// </summary>
    public void setDurationParams( int m_nBytesrate, int a_nAddCommandBytes,
      int a_nAddReadWaitTime, int a_nAddWriteWaitTime )
    {
      if ( command == null )
        throw new Exception( "Die Struktur:" + name + " wird von keinem Kommando benutzt." );

      if ( command.isReadable )
        m_nReadDuration = command.readDelay + a_nAddReadWaitTime + 1000 * ( a_nAddCommandBytes + command.readCommandSize + size.totalBytes ) / m_nBytesrate;
      if ( command.isWriteable )
        m_nWriteDuration = command.writeDelay + a_nAddWriteWaitTime + 1000 * ( a_nAddCommandBytes + command.writeCommandSize + size.totalBytes ) / m_nBytesrate;
    }

    public bool setParameterValuesFromByteArray( byte[] a_nData, int a_nStartPos, int a_nLength, bool a_bAllowLonger = false )
    {
      try
      {
        // Only fixed-size read layouts are length-checked: with a_bAllowLonger the data may be
        // longer than the struct, otherwise it must be exactly as long.
        if ( a_bAllowLonger && isReadFixedSize && ( size.totalBytes > a_nLength ) )
          return false;
        else if ( !a_bAllowLonger && isReadFixedSize && ( size.totalBytes != a_nLength ) )
          return false;

        int nDataLength = a_nLength;
        
        // Positions become bit offsets, so start byte 2 and length 4 give bits 16 to 48. nStartBit
        // advances as each parameter reads.
        int nStartBit = a_nStartPos * 8;
        int nBitIndex = nDataLength * 8 + nStartBit;

        foreach ( CParameter<TReadCommand, TWriteCommand> p in m_Parameters )
        {
          bool bIsLastParameter = false;
          // The last parameter is flagged, since it is the only one a loaded struct allows to have
          // variable size.
          if ( p == m_Parameters[m_Parameters.Count-1] )
            bIsLastParameter = true;
          p.setValueFromByteArray( a_nData, ref nStartBit, nBitIndex, bIsLastParameter );
        }
        return true;
      }
      catch
      {
        return false;
      }
    }

    public virtual CTurboDataTable toTurboDataTable()
    {
      CTurboDataTable table = new CTurboDataTable( name );
      table.addColumn( "ID" );
      table.addColumn( "Parameter" );

      // The ParameterD column is added only if at least one parameter has a description.
      bool bAddDescriptionColumn = false;
      foreach ( CParameter<TReadCommand, TWriteCommand> param in parameters )
      {
        if ( !String.IsNullOrEmpty( param.nameD ) )
        {
          bAddDescriptionColumn = true;
          table.addColumn( "ParameterD" );
          break;
        }
      }

      int nID = 0;
      foreach ( CParameter<TReadCommand, TWriteCommand> param in parameters )
      {
        string strParamValue = param.id;
        // Inline parameters are written back as type text, plus "=value" for constants, which is
        // the form loadFromTurboDataTable parses.
        if ( param.isDummyValue )
        {
          strParamValue = param.typeToString();
          if ( param.isConstParameter )
            strParamValue += "=" + param.parameterValue;
        }

        if ( bAddDescriptionColumn )
          table.addRow( nID.ToString(), strParamValue, param.nameD );
        else
          table.addRow( nID.ToString(), strParamValue );

        nID++;
      }

      return table;
    }

    /// <summary>
    /// Rebuilds the dictionary from the list; a repeated ID throws.
    /// </summary>
    private void updateNamesHash() {
      m_NameParamsHash = new Dictionary<string, CParameter<TReadCommand, TWriteCommand>>( m_Parameters.Count );
      foreach ( CParameter<TReadCommand, TWriteCommand> p in m_Parameters ) {
        if ( m_NameParamsHash.ContainsKey( p.id ) )
          throw new Exception( "Die ID "+p.id+" wird mehrfach verwendet in Struktur "+this.name );
        m_NameParamsHash.Add( p.id, p );
      }
    }

    /// <summary>
    /// Compares the other's count with this one's, so sorting puts structs with more parameters
    /// first, for example 5 before 3.
    /// </summary>
    public int CompareTo( CStruct<TReadCommand, TWriteCommand> a_other )
    {
      return a_other.parameters.Count.CompareTo( parameters.Count );
    }
  }

  /// <summary>
  /// A size in bits: 13 bits give bytes 1, bits 5 and totalBytes 2.
  /// </summary>
  [DebuggerDisplay( "{bytes}:{bits} => {totalBits} Bits" )]
  public struct TBitByteSize
  {
    private int m_nBitSize;

    public TBitByteSize( int a_nBitSize )
    {
      m_nBitSize = a_nBitSize;
    }

    public int bytes
    {
      get { return m_nBitSize / 8; }
    }

    public int totalBytes
    {
      get { return ( m_nBitSize + 7 ) / 8; }
    }

    public int totalBits
    {
      get { return m_nBitSize; }
    }

    public int bits
    {
      get { return m_nBitSize % 8; }
    }

    public static implicit operator TBitByteSize( int a_nBitSize )
    {
      return new TBitByteSize( a_nBitSize );
    }

    public static implicit operator int( TBitByteSize a_nBitSize )
    {
      return a_nBitSize.m_nBitSize;
    }
  }

  public enum TByteOrder
  {
    Intel,
    Motorola,
  }

  public enum TStringType
  {
    None,

    NoZero,

    AppendZero,

    FillWithZero,

    FillWithSpaces
  }

  public enum TStructAnalyseQuality
  {
    fast,
    exact
  }
}
