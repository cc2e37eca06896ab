/*
 * Builds a fixed table of 18 rows and 6 named columns for a CBaseUserTable, filling it entirely in
 * the constructor. Each row is an array of link resolvers, one per column, in the order that
 * m_ColumnNames assigns. In every row, four of the six cells point at the same parameter ID and
 * differ only in the attribute string they carry; the other two cells hold a display name and a
 * small integer. Each parameter-link cell also gets a linkSource entry keyed by the row's own
 * index and naming its column. Last, the constructor sets twenty per-row ID and flag arrays to 18
 * null slots each, one slot per row.
 */
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using LinkResolver = IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2
{
  /// <summary>
  /// Declares no fields of its own. Every member it sets is inherited, and the constructor is its
  /// only code, so the table's contents are decided at construction.
  /// </summary>
  public class CDataLogger_Parameter_SelectionUserTable : CBaseUserTable
  {
    /// <summary>
    /// The base constructor runs before this body, so the inherited members already exist when the
    /// rows are built. Every resolver below receives the inherited m_database, not the a_database
    /// argument directly.
    /// </summary>
    public CDataLogger_Parameter_SelectionUserTable(CBaseDatabase a_database)
      : base(a_database)
    {
      // Capacity 6 matches the six names added next. Each value is the cell's position inside
      // every row array, so Value is cell 0 and ParameterConversion is cell 5. Dictionary.Add
      // throws ArgumentException if a name is added twice.
      m_ColumnNames = new Dictionary<string, int>(6);
      m_ColumnNames.Add("Value", 0);
      m_ColumnNames.Add("Name", 1);
      m_ColumnNames.Add("Parameter", 2);
      // AxeGroup is the only column built from a plain integer resolver rather than from the row's
      // parameter. Across the 18 rows its values run from 0 to 7.
      m_ColumnNames.Add("AxeGroup", 3);
      // ParameterUnit and ParameterConversion are resolved against the same parameter ID as the
      // row's Value cell, using the attribute strings Unit and ConversionFactor.
      m_ColumnNames.Add("ParameterUnit", 4);
      m_ColumnNames.Add("ParameterConversion", 5);
      // Capacity 18 equals the number of m_rows.Add calls that follow, and the same count sizes
      // every per-row array at the end. Row order matters because each row's linkSource key equals
      // its index in this list.
      m_rows = new List<LinkResolver.CBaseLinkResolver[]>(18);
      // Row 0 shows the shape every row follows. Cells 0, 2, 4 and 5 all use parameter ID
      // 151257123 with the attribute strings ID, empty, Unit and ConversionFactor, and each is
      // tagged with linkSource key 0 and its own column name. Cell 1 is a literal name passed with
      // the flag true, and cell 3 is AxeGroup 0.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151257123, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{0, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert SPf (vor Vorfilter)", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151257123, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{0, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151257123, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{0, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151257123, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{0, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 1 takes its name from CLStringLinkResolver with the number 210 instead of a literal
      // string; rows 2 and 4 do the same with 1927 and 211. Its linkSource key is 1, one more than
      // the row before it.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(150995008, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[]{"Value"}}}}
            ,new LinkResolver.CLStringLinkResolver(210, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995008, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995008, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(150995008, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{1, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 2 is the first row with a non-zero AxeGroup, 2, and its name comes from
      // CLStringLinkResolver with 1927. All four of its parameter cells carry key 2.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(150995009, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{2, new string[]{"Value"}}}}
            ,new LinkResolver.CLStringLinkResolver(1927, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995009, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{2, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(2, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995009, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{2, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(150995009, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{2, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 3 goes back to a literal name and AxeGroup 0. Its key 3 again matches its position, so
      // inserting a row above it would push every later row one place down while its key stayed
      // unchanged.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(150995010, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{3, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Stellsignal der Regelung", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(150995010, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{3, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995010, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{3, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(150995010, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{3, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 4 uses parameter ID 134283271, and row 5 below uses 134283270. Each is a separate
      // entry with its own key, 4 and 5, and each has its own name cell.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(134283271, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{4, new string[]{"Value"}}}}
            ,new LinkResolver.CLStringLinkResolver(211, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(134283271, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{4, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(134283271, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{4, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(134283271, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{4, new string[]{"ParameterConversion"}}}}
          }
      );
      // The doubled backslash in this name is a C# escape, so the stored literal contains a single
      // backslash. Row 5 is the only row with AxeGroup 1.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(134283270, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{5, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Main AMR Sensor\\Arc Tan", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(134283270, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{5, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(1, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(134283270, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{5, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(134283270, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{5, new string[]{"ParameterConversion"}}}}
          }
      );
      // Rows 6 to 10 all have AxeGroup 0 and a literal name ending in a bracketed tag. From one
      // row to the next, only the parameter ID, the name and the key change.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151126277, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{6, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert nach Splitrange [SP_Scale]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151126277, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{6, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151126277, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{6, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151126277, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{6, new string[]{"ParameterConversion"}}}}
          }
      );
      // Within a row, all four parameter cells carry the same key, here 7. Changing the key in one
      // cell without the others would leave cells of the same row tagged with different row
      // indices.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151126276, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{7, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert nach Bewegungsrichtung [SP_MovingDirection]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151126276, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{7, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151126276, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{7, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151126276, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{7, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 8 uses parameter 151322882 in all four parameter cells, with key 8 and AxeGroup 0,
      // like its neighbours.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151322882, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{8, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert nach Begrenzung[SP_Limit]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151322882, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{8, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151322882, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{8, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151322882, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{8, new string[]{"ParameterConversion"}}}}
          }
      );
      // Rows 9 and 10 use parameter IDs 151126273 and 151126272, while rows 6 and 7 use 151126277
      // and 151126276. The table's row order therefore does not follow the numeric order of the
      // IDs.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151126273, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{9, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert nach Laufzeit[SP_TargetPosition]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151126273, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{9, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151126273, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{9, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151126273, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{9, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 10 ends the run of bracket-tagged names. Its key, 10, is the last of the five
      // consecutive keys 6 through 10 that share AxeGroup 0.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151126272, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{10, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Sollwert nach Dichtschließfunktion[SP_TightClosing]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151126272, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{10, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151126272, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{10, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151126272, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{10, new string[]{"ParameterConversion"}}}}
          }
      );
      // Rows 11 through 15 each get their own AxeGroup, rising 3, 4, 5, 6, 7 in row order. This
      // row's name is a backslash-separated path of three segments.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151060560, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{11, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Inbetriebnahme\\Initialisierung\\Fortschritt der Initialisierung", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151060560, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{11, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(3, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151060560, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{11, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151060560, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{11, new string[]{"ParameterConversion"}}}}
          }
      );
      // Rows 12 and 13 have names that differ only in the bracketed unit at the end. They still
      // point at different parameters (134283266 and 134283267) and different AxeGroups (4 and 5).
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(134283266, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{12, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Entwicklung\\Regelung\\Ventilgeschwindigketi[mm/s]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(134283266, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{12, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(4, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(134283266, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{12, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(134283266, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{12, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 13, key 13, is the second of this pair. Its AxeGroup 5 sits between row 12's 4 and row
      // 14's 6.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(134283267, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{13, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Entwicklung\\Regelung\\Ventilgeschwindigketi[%/s]", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(134283267, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{13, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(5, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(134283267, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{13, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(134283267, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{13, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 14 has AxeGroup 6 and parameter 136118276, and its name is a two-segment path. Key 14
      // matches its position as usual.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(136118276, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{14, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("SignalUmschalter\\OperationMode", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(136118276, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{14, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(6, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(136118276, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{14, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(136118276, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{14, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 15 is the last row with its own AxeGroup, 7, the largest value in that column.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(150995107, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{15, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Entwicklung\\Regelung\\Ventilbewegung", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(150995107, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{15, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(7, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(150995107, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{15, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(150995107, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{15, new string[]{"ParameterConversion"}}}}
          }
      );
      // Rows 16 and 17 go back to AxeGroup 0, which makes 0 the value in eleven of the 18 rows.
      // Row 16 uses parameter 151257127 with key 16.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151257127, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{16, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Prozesswerte\\analog Signal SPa (automatik)", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151257127, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{16, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151257127, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{16, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151257127, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{16, new string[]{"ParameterConversion"}}}}
          }
      );
      // Row 17 is the last row, with key 17, bringing the list to the 18 entries its capacity
      // reserved. A new row would take key 18 and need a nineteenth slot in every array below.
      m_rows.Add(
        new LinkResolver.CBaseLinkResolver[] 
          {
            new LinkResolver.CParameterLinkLinkResolver(151257093, "ID", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{17, new string[]{"Value"}}}}
            ,new LinkResolver.CStringLinkResolver("Festwert (Kommunikation)", m_database, true)
            ,new LinkResolver.CParameterLinkLinkResolver(151257093, "", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{17, new string[]{"Parameter"}}}}
            ,new LinkResolver.CIntLinkResolver(0, m_database)
            ,new LinkResolver.CParameterLinkLinkResolver(151257093, "Unit", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{17, new string[]{"ParameterUnit"}}}}
            ,new LinkResolver.CParameterLinkLinkResolver(151257093, "ConversionFactor", m_database) {linkSource = new System.Collections.Generic.SortedList<int, string[]>(1){{17, new string[]{"ParameterConversion"}}}}
          }
      );
      // Each array below has length 18, one slot per row, and every slot is null, so no row here
      // carries an ID list or negative-link flags of its own. The twenty arrays form five groups
      // (Visible, Locked, Read, Write and Invalid). Each group has tree IDs and parameter IDs,
      // plus a negative-link flag array for each of the two.
      m_nVisibleTreeIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // The parameter-ID array pairs with the tree-ID array above it. Both use the same length, so
      // an index that selects a row in one selects the same row in the other.
      m_nVisibleParameterIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // Each bool array sits beside the int array of the same group and kind. Keeping all four
      // arrays of a group at 18 slots keeps them aligned row by row.
      m_bVisibleTreeNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bVisibleParameterNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // The Locked group repeats the Visible layout: four arrays of 18 null slots each.
      m_nLockedTreeIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_nLockedParameterIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bLockedTreeNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bLockedParameterNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // The Read group follows the same four-array layout, again all null.
      m_nReadTreeIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_nReadParameterIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bReadTreeNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bReadParameterNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // The Write group follows the same four-array layout, again all null.
      m_nWriteTreeIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_nWriteParameterIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bWriteTreeNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bWriteParameterNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // The Invalid group is the fifth and last group, with the same four arrays.
      m_nInvalidTreeIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_nInvalidParameterIDs = new int[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      m_bInvalidTreeNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
      // This is the last of the twenty arrays. If m_rows gains or loses a row, each of the twenty
      // lengths must change with it to keep one slot per row.
      m_bInvalidParameterNegativLink = new bool[18][]{null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null,null};
    }
  }
}
