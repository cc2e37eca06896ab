namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Test tables for Plugins called through reflection.
  /// </summary>
  public class CDynamicTest_ParameterReferenceUserTable : CoreDatabaseLogic.CBaseUserTable
  {
    /// <summary>
    /// Ctor usertable with int values
    /// </summary>
    /// <param name="a_database"></param>
    public CDynamicTest_ParameterReferenceUserTable (CoreDatabaseLogic.CBaseDatabase a_database)
      : base(a_database)
    {
      // Four columns: the value, a display name, the parameter unit and a conversion factor, at
      // cell positions 0 to 3 in every row.
      m_ColumnNames = new System.Collections.Generic.Dictionary<string,int>(4);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_ColumnNames.Add("ParameterUnit", 2);
      m_ColumnNames.Add("ParameterConversion", 3);

     
      // Zeile 0
      m_rows = new System.Collections.Generic.List<CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[]>(5);

      // Launch Parameter Source
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[4]);
      // Row 0 is the "---" entry with no linked parameter, an empty unit and a factor of 1.
      m_rows[0][0] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (0, m_database);
      m_rows[0][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("---", m_database, true);
      m_rows[0][2] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver ("", m_database, true);
      // This factor is an integer here, while the linked rows store their factor as the string
      // "0.01".
      m_rows[0][3] = new CoreDatabaseLogic.LinkResolver.CIntLinkResolver (1, m_database);

      // Reused for every link below; each resolver gets a freshly built list.
      System.Collections.Generic.SortedList<int, string[]> linkSource;

      // Zeile 1
      // Feature Value
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[4]);

      // BEISPIEL - Variabler Feature Parameter.
      // Verlinkung auf Parameter Valveposition/WOerter/Kanal 17
      CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (134283271, "ID", m_database);
      //Dieses 2 dictionary array enthaelt die linkquelle 
      //Es muss immer die Position der Parametertabelle und die Column Name von 
      //der Parametertabelle enthalten 
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      // The key is this row's position in the table and the string names the column to fill; it
      // must match the row the resolver is stored in.
      linkSource.Add(1, new string [] {"Value"});
      pv.linkSource = linkSource;

      // The value cell resolves the "ID" of parameter 134283271 instead of holding a fixed number.
      m_rows[1][0] = pv;
      // The name cell stores the identifier text as a plain string.
      m_rows[1][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("CAMRSensorBlockInfo::VALVE_POSITION_PV_W_SCALED_ID", m_database, true);

      // Unit Conversion zwischen Parameter Anzeigeunit und Unit des Parameters, der als Launch Parameter Source
      // im FeatureTool dienen soll.
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (134283271, "Unit", m_database);
      // The unit cell links to the same parameter but reads its "Unit" and fills the
      // "ParameterUnit" column.
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      linkSource.Add(1, new string [] {"ParameterUnit"});
      pv.linkSource = linkSource;
      m_rows[1][2] = pv;
      // The factor converts between the parameter's display unit and the unit of the launch
      // source; for example a raw 2500 times 0.01 gives 25.
      m_rows[1][3] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0.01", m_database, true);

      // Zeile 2
      // Feature Value
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[4]);

      // Verlinkung auf Parameter Regler/Sollwert/Primaer/Unscaled
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995008, "ID", m_database);
      //Dieses 2 dictionary array enthaelt die linkquelle 
      //Es muss immer die Position der Parametertabelle und die Column Name von 
      //der Parametertabelle enthalten 
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      // Key 2 must equal this row's position; a copied block with a stale key points at the wrong
      // row.
      linkSource.Add(2, new string [] {"Value"});
      pv.linkSource = linkSource;

      m_rows[2][0] = pv;
      m_rows[2][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("CRegulatorBlockInfo::SETPOINT_SP_W_ID", m_database, true);

      // Unit Conversion zwischen Parameter Anzeigeunit und Unit des Parameters, der als Launch Parameter Source
      // im FeatureTool dienen soll.
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995008, "Unit", m_database);
      // Same parameter as the value cell of this row, read for its "Unit" into the "ParameterUnit"
      // column.
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      linkSource.Add(2, new string [] {"ParameterUnit"});
      pv.linkSource = linkSource;
      m_rows[2][2] = pv;
      m_rows[2][3] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0.01", m_database, true);

      // Zeile 3
      // Feature Value
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[4]);

      // Verlinkung auf Parameter Regler/Regeldifferenz/Primaer/Unscaled
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995009, "ID", m_database);
      //Dieses 2 dictionary array enthaelt die linkquelle 
      //Es muss immer die Position der Parametertabelle und die Column Name von 
      //der Parametertabelle enthalten 
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      // Row position 3, matching the index at which this resolver is stored.
      linkSource.Add(3, new string [] {"Value"});
      pv.linkSource = linkSource;

      m_rows[3][0] = pv;
      m_rows[3][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("CRegulatorBlockInfo::CONTROL_DEVIATION_CD_W_ID", m_database, true);

      // Unit Conversion zwischen Parameter Anzeigeunit und Unit des Parameters, der als Launch Parameter Source
      // im FeatureTool dienen soll.
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995009, "Unit", m_database);
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      linkSource.Add(3, new string [] {"ParameterUnit"});
      pv.linkSource = linkSource;
      m_rows[3][2] = pv;
      m_rows[3][3] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0.01", m_database, true);

      // Zeile 4
      // Feature Value
      m_rows.Add(new CoreDatabaseLogic.LinkResolver.CBaseLinkResolver[4]);

      // Verlinkung auf Parameter Regler/IP Stromwandler Sollwert/Primaer/Unscaled
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995011, "ID", m_database);
      //Dieses 2 dictionary array enthaelt die linkquelle 
      //Es muss immer die Position der Parametertabelle und die Column Name von 
      //der Parametertabelle enthalten 
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      // Row position 4; the last row, so the table holds 5 rows in all.
      linkSource.Add(4, new string [] {"Value"});
      pv.linkSource = linkSource;

      m_rows[4][0] = pv;
      m_rows[4][1] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("CRegulatorBlockInfo::SETPOINT_IP_CONVERTER_ID", m_database, true);

      // Unit Conversion zwischen Parameter Anzeigeunit und Unit des Parameters, der als Launch Parameter Source
      // im FeatureTool dienen soll.
      pv = new CoreDatabaseLogic.LinkResolver.CParameterLinkLinkResolver (150995011, "Unit", m_database);
      linkSource = new System.Collections.Generic.SortedList<int, string[]>(1);
      linkSource.Add(4, new string [] {"ParameterUnit"});
      pv.linkSource = linkSource;
      m_rows[4][2] = pv;
      m_rows[4][3] = new CoreDatabaseLogic.LinkResolver.CStringLinkResolver("0.01", m_database, true);

      //-> Field Selektion/Filter/Sperrung-Lesen-Schreiben
      m_nVisibleTreeIDs = new int[5][];
      // Sized to the 5 rows above, including the "---" row at index 0.
      m_nVisibleParameterIDs = new int[5][];
      m_bVisibleTreeNegativLink = new bool[5][];
      m_bVisibleParameterNegativLink = new bool[5][];
      m_nLockedTreeIDs = new int[5][];
      m_nLockedParameterIDs = new int[5][];
      m_bLockedTreeNegativLink = new bool[5][];
      m_bLockedParameterNegativLink = new bool[5][];
      m_nReadTreeIDs = new int[5][];
      m_nReadParameterIDs = new int[5][];
      m_bReadTreeNegativLink = new bool[5][];
      m_bReadParameterNegativLink = new bool[5][];
      m_nWriteTreeIDs = new int[5][];
      m_nWriteParameterIDs = new int[5][];
      m_bWriteTreeNegativLink = new bool[5][];
      m_bWriteParameterNegativLink = new bool[5][];
      m_nInvalidTreeIDs = new int[5][];
      m_nInvalidParameterIDs = new int[5][];
      m_bInvalidTreeNegativLink = new bool[5][];
      m_bInvalidParameterNegativLink = new bool[5][];
    }
  }
}
