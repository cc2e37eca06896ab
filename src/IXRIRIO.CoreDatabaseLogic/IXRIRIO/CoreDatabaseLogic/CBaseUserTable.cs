/*
 * Holds a user defined lookup table whose cells are link resolvers, addressed by row and by column
 * name, together with per-row lists of parameter and tree IDs for five flag kinds. Most lookups
 * parse a string to a double, scan the rows in order for the first exact match in a value column,
 * and then return that row's name link or icon number, or apply its flags. Applying flags writes
 * the visible, locked, read, write and invalid flags into the current parameter and tree tables of
 * the shared database object, so it changes state outside this table. Derived classes must fill
 * the column map, the rows and the flag arrays before any method here is used.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;

namespace IXRIRIO.CoreDatabaseLogic
{
  /// <summary>
  /// Base for all user defined tables
  /// </summary>
  public abstract class CBaseUserTable : IBaseUserTable
  {
    /// <summary>
    /// Gives access to the current parameter and tree tables whose flags applyRowFlags changes; it
    /// is set only by the constructor.
    /// </summary>
    protected CBaseDatabase m_database;
    /// <summary>
    /// Maps a column name to its index within every row array of m_rows. Each lookup method checks
    /// the key first, so an unknown column yields null, -1, NaN, false or an ArgumentException
    /// instead of a KeyNotFoundException.
    /// </summary>
    protected Dictionary<string,int> m_ColumnNames;
    /// <summary>
    /// One array per row, each indexed by the column numbers from m_ColumnNames; row order decides
    /// which row a lookup finds first.
    /// </summary>
    protected List<CBaseLinkResolver[]> m_rows;

    /// <summary>
    /// For every flag kind the first index is the row. The inner ID array may be null when the row
    /// sets nothing of that kind, and the matching bool array must be at least as long. A parameter
    /// ID of -1 stands for the parameter passed as a_nCallerID, while tree IDs have no such case. A
    /// true negative link clears the flag instead of setting it.
    /// </summary>
    protected int[][] m_nVisibleTreeIDs               ;
    protected int[][] m_nVisibleParameterIDs          ;
    protected bool[][] m_bVisibleTreeNegativLink      ;
    protected bool[][] m_bVisibleParameterNegativLink ;

    /// <summary>
    /// Same layout as the visible arrays, applied to lockedFlag.
    /// </summary>
    protected int[][] m_nLockedTreeIDs                ;
    protected int[][] m_nLockedParameterIDs           ;
    protected bool[][] m_bLockedTreeNegativLink       ;
    protected bool[][] m_bLockedParameterNegativLink  ;

    /// <summary>
    /// Same layout as the visible arrays, applied to readFlag.
    /// </summary>
    protected int[][] m_nReadTreeIDs                  ;
    protected int[][] m_nReadParameterIDs             ;
    protected bool[][] m_bReadTreeNegativLink         ;
    protected bool[][] m_bReadParameterNegativLink    ;

    /// <summary>
    /// Same layout as the visible arrays, applied to writeFlag.
    /// </summary>
    protected int[][] m_nWriteTreeIDs                 ;
    protected int[][] m_nWriteParameterIDs            ;
    protected bool[][] m_bWriteTreeNegativLink        ;
    protected bool[][] m_bWriteParameterNegativLink   ;

    /// <summary>
    /// Same layout as the visible arrays, applied to invalidFlag.
    /// </summary>
    protected int[][] m_nInvalidTreeIDs               ;
    protected int[][] m_nInvalidParameterIDs          ;
    protected bool[][] m_bInvalidTreeNegativLink      ;
    protected bool[][] m_bInvalidParameterNegativLink ;

    /// <summary>
    /// Stores only the database; the column map, rows and flag arrays stay null until a derived
    /// class fills them, and every method below dereferences them.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public CBaseUserTable(CBaseDatabase a_database)
    {
      m_database = a_database;
    }

    /// <summary>
    /// Writes the flags of one row into the database's current tables in the fixed order visible,
    /// locked, read, write, invalid, with parameters before tree nodes for each kind. IDs missing
    /// from the target dictionary are skipped silently. Example: m_nLockedParameterIDs[row] = {-1,
    /// 7} with negative links {false, true} sets lockedFlag on the caller's parameter and clears it
    /// on parameter 7. If an ID occurs twice in one list, the later entry wins.
    /// </summary>
    private void applyRowFlags(int a_nRow, int a_nCallerID)
    {
      if (m_nVisibleParameterIDs[a_nRow] != null)
      {
        for (int nParameterIDIndex = 0; nParameterIDIndex < m_nVisibleParameterIDs[a_nRow].Length; ++nParameterIDIndex)
        {
          int nParameterID = m_nVisibleParameterIDs[a_nRow][nParameterIDIndex];
          // -1 redirects the flag to the caller's parameter, which is likewise skipped if it is
          // not in the parameter table.
          if (nParameterID == -1)
          {
            if(m_database.currentParameterTable.parameters.ContainsKey(a_nCallerID))
            {
              m_database.currentParameterTable.parameters[a_nCallerID].visibleFlag = !
                              m_bVisibleParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
          else
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(nParameterID))
            {
              m_database.currentParameterTable.parameters[nParameterID].visibleFlag = !
                              m_bVisibleParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
        }
      }

      if (m_nVisibleTreeIDs[a_nRow] != null)
      {
        for (int nTreeIDIndex = 0; nTreeIDIndex < m_nVisibleTreeIDs[a_nRow].Length; ++nTreeIDIndex)
        {
          int nTreeID = m_nVisibleTreeIDs[a_nRow][nTreeIDIndex];
          // Tree IDs are looked up directly in nodeDictionary; there is no caller redirect for
          // them.
          if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nTreeID))
          {
            m_database.currentTreeTable.nodeDictionary[nTreeID].visibleFlag = !m_bVisibleTreeNegativLink[a_nRow][nTreeIDIndex];
          }
        }
      }

      if (m_nLockedParameterIDs[a_nRow] != null)
      {
        for (int nParameterIDIndex = 0; nParameterIDIndex < m_nLockedParameterIDs[a_nRow].Length; ++nParameterIDIndex)
        {
          int nParameterID = m_nLockedParameterIDs[a_nRow][nParameterIDIndex];
          
          if (nParameterID == -1)
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(a_nCallerID))
            {
              m_database.currentParameterTable.parameters[a_nCallerID].lockedFlag = !
                      m_bLockedParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
          else
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(nParameterID))
            {
              m_database.currentParameterTable.parameters[nParameterID].lockedFlag = !
                      m_bLockedParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
        }
      }

      if (m_nLockedTreeIDs[a_nRow] != null)
      {
        for (int nTreeIDIndex = 0; nTreeIDIndex < m_nLockedTreeIDs[a_nRow].Length; ++nTreeIDIndex)
        {
          int nTreeID = m_nLockedTreeIDs[a_nRow][nTreeIDIndex];
          if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nTreeID))
          {
            m_database.currentTreeTable.nodeDictionary[nTreeID].lockedFlag = !m_bLockedTreeNegativLink[a_nRow][nTreeIDIndex];
          }
        }
      }

      if (m_nReadParameterIDs[a_nRow] != null)
      {
        for (int nParameterIDIndex = 0; nParameterIDIndex < m_nReadParameterIDs[a_nRow].Length; ++nParameterIDIndex)
        {
          int nParameterID = m_nReadParameterIDs[a_nRow][nParameterIDIndex];
          if (nParameterID == -1)
          {
            if( m_database.currentParameterTable.parameters.ContainsKey(a_nCallerID))
            {
              m_database.currentParameterTable.parameters[a_nCallerID].readFlag = !
                        m_bReadParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
          else
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(nParameterID))
            {
              m_database.currentParameterTable.parameters[nParameterID].readFlag = !
                        m_bReadParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
        }
      }

      if (m_nReadTreeIDs[a_nRow] != null)
      {
        for (int nTreeIDIndex = 0; nTreeIDIndex < m_nReadTreeIDs[a_nRow].Length; ++nTreeIDIndex)
        {
          int nTreeID = m_nReadTreeIDs[a_nRow][nTreeIDIndex];
          if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nTreeID))
          {
            m_database.currentTreeTable.nodeDictionary[nTreeID].readFlag = !m_bReadTreeNegativLink[a_nRow][nTreeIDIndex];
          }
        }
      }

      if (m_nWriteParameterIDs[a_nRow] != null)
      {
        for (int nParameterIDIndex = 0; nParameterIDIndex < m_nWriteParameterIDs[a_nRow].Length; ++nParameterIDIndex)
        {
          int nParameterID = m_nWriteParameterIDs[a_nRow][nParameterIDIndex];

          if (nParameterID == -1)
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(a_nCallerID))
            {
              m_database.currentParameterTable.parameters[a_nCallerID].writeFlag = !
                      m_bWriteParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
          else
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(nParameterID))
            {
              m_database.currentParameterTable.parameters[nParameterID].writeFlag = !
                      m_bWriteParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
        }
      }

      if (m_nWriteTreeIDs[a_nRow] != null)
      {
        for (int nTreeIDIndex = 0; nTreeIDIndex < m_nWriteTreeIDs[a_nRow].Length; ++nTreeIDIndex)
        {
          int nTreeID = m_nWriteTreeIDs[a_nRow][nTreeIDIndex];
          if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nTreeID))
          {
            m_database.currentTreeTable.nodeDictionary[nTreeID].writeFlag = !m_bWriteTreeNegativLink[a_nRow][nTreeIDIndex];
          }
        }
      }

      if (m_nInvalidParameterIDs[a_nRow] != null)
      {
        for (int nParameterIDIndex = 0; nParameterIDIndex < m_nInvalidParameterIDs[a_nRow].Length; ++nParameterIDIndex)
        {
          int nParameterID = m_nInvalidParameterIDs[a_nRow][nParameterIDIndex];
          if (nParameterID == -1)
          {
            if (m_database.currentParameterTable.parameters.ContainsKey(a_nCallerID))
            {
              m_database.currentParameterTable.parameters[a_nCallerID].invalidFlag = !
                        m_bInvalidParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
          else
          {
            if ( m_database.currentParameterTable.parameters.ContainsKey(nParameterID))
            {
              m_database.currentParameterTable.parameters[nParameterID].invalidFlag = !
                        m_bInvalidParameterNegativLink[a_nRow][nParameterIDIndex];
            }
          }
        }
      }
      if (m_nInvalidTreeIDs[a_nRow] != null)
      {
        for (int nTreeIDIndex = 0; nTreeIDIndex < m_nInvalidTreeIDs[a_nRow].Length; ++nTreeIDIndex)
        {
          int nTreeID = m_nInvalidTreeIDs[a_nRow][nTreeIDIndex];
          if (m_database.currentTreeTable.nodeDictionary.ContainsKey(nTreeID))
          {
            // Invalid tree entries affect only nodes of type Parameter, and they set invalidFlag
            // on the node's parameter rather than on the node; other node types are ignored.
            IBaseTreeNode tempTreeNode = m_database.currentTreeTable.nodeDictionary[nTreeID];
            if (tempTreeNode.treeItemType == TTreeItemTypes.Parameter)
            {
              tempTreeNode.treeItemParameter.invalidFlag = !m_bInvalidTreeNegativLink[a_nRow][nTreeIDIndex];
            }
          }
        }
      }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    /// <summary>
    /// returns the name column link of the row whose value column matches the given value
    /// </summary>
    public CBaseLinkResolver getCurrentForValue(int a_nParameterID, string a_strValue, string a_strValueColumnName, string a_strNameColumnName)
    {
      // Both columns must exist; if either is missing the result is null, unlike the fallbacks
      // below, which return a resolver.
      if (!m_ColumnNames.ContainsKey(a_strValueColumnName))
        return null;
      if (!m_ColumnNames.ContainsKey(a_strNameColumnName))
        return null;

      int nValueColumnIndex = m_ColumnNames[a_strValueColumnName];
      int nNameColumnIndex = m_ColumnNames[a_strNameColumnName];
      double dValue;

      // A value that is not a number, or a number that no row holds, comes back as a new
      // CStringLinkResolver built from the given text.
      if (!CMathHelper.tryParseDouble(a_strValue, out dValue))
      {
        return new CStringLinkResolver(a_strValue, m_database, false);
      }
      // Rows are scanned in order, and the first row whose value column equals the parsed number
      // exactly, with no tolerance, wins. Example: with values 1, 2, 2 in the value column, "2"
      // returns the name cell of the second row.
      foreach (CBaseLinkResolver[] aRow in m_rows)
      {
        if (aRow[nValueColumnIndex].getCurrentDoubleValue(a_nParameterID) == dValue)
        {
          return aRow[nNameColumnIndex];
        }
      }

      return new CStringLinkResolver(a_strValue, m_database, false);
    }

    /// <summary>
    /// Returns all possible CBaseLinkResolver instances in the column.
    /// If the column name is not found, ArgumentException is thrown.
    /// </summary>
    public IEnumerable<CBaseLinkResolver> getPossibleValues(string a_strColumn)
    {
      // Because the method is an iterator, this check and its exception run only when enumeration
      // starts, not at the call itself.
      if (!m_ColumnNames.ContainsKey(a_strColumn))
        throw new ArgumentException(a_strColumn + " not found in " + this.GetType().Name);

      int nColumnIndex = m_ColumnNames[a_strColumn];

      foreach (var aRow in m_rows)
      {
        yield return aRow[nColumnIndex];
      }
    }

    // 0 is icon No 1, -1 is nothing

    [EditorBrowsable(EditorBrowsableState.Never)]
    /// <summary>
    /// returns the icon id of the row whose value column matches the given value
    /// </summary>
    public int getCurrentIconIDForValue(int a_nParameterID, string a_strValue, string a_strValueColumnName)
    {
      // Returns -1 when there is no ICON column, the value column is missing, the text is not a
      // number, no row matches, or the matching row's icon cell is empty or not a number.
      if (!m_ColumnNames.ContainsKey("ICON"))
        return -1;
      if (!m_ColumnNames.ContainsKey(a_strValueColumnName))
        return -1;

      int nValueColumnIndex = m_ColumnNames[a_strValueColumnName];
      int nIconColumnIndex = m_ColumnNames["ICON"];
      double dValue;

      if (!CMathHelper.tryParseDouble(a_strValue, out dValue))
      {
        return -1;
      }
      foreach (CBaseLinkResolver[] aRow in m_rows)
      {
        if (aRow[nValueColumnIndex].getCurrentDoubleValue(a_nParameterID) == dValue)
        {
          string strIconID = aRow[nIconColumnIndex].getCurrentValue(a_nParameterID);
          double dIconID;

          if (!String.IsNullOrEmpty(strIconID) && CMathHelper.tryParseDouble(strIconID, out dIconID))
          {
            // The icon number is truncated by the int cast, so a cell of 3.9 gives 3.
            return (int)dIconID;
          }                             
          // Only the first matching row is considered; a later matching row with a valid icon is
          // never reached.
          return -1;
          
        }
      }

      return -1;
    }
    // 0 is icon No 1, -1 is nothing

    public int[] getAllIcons(int a_nParameterID)
    {
      // Without an ICON column the result is null rather than an array of -1 values.
      if (!m_ColumnNames.ContainsKey("ICON"))
        return null;

      int nIconColumnIndex = m_ColumnNames["ICON"];

      // One entry per row in row order, so index i is the icon of row i, or -1 where the cell is
      // empty or not a number.
      int[] aIcons = new int[m_rows.Count];
      int nRowIndex = 0;
      foreach (CBaseLinkResolver[] aRow in m_rows)
      {
          aIcons[nRowIndex] = -1;
          string strIconID = aRow[nIconColumnIndex].getCurrentValue(a_nParameterID);
          double dIconID;

          if (!String.IsNullOrEmpty(strIconID) && CMathHelper.tryParseDouble(strIconID, out dIconID))
          {
            aIcons[nRowIndex] = (int)dIconID;
          }                             

          nRowIndex++;
       }

      return aIcons;
    }

    /// <summary>
    /// returns the names of all rows whose value lies in the given range, null for the others
    /// </summary>
    public string[] getCurrentNameColumn(int a_nParameterID, string a_strValueColumnName, string a_strNameColumnName, string a_strRange)
    {
      string[] aReturn = new string[m_rows.Count]; // had to be varible or when use on empty list it will crash because array would have 0 size

      // Missing columns return null even though the array above has already been allocated.
      if (!m_ColumnNames.ContainsKey(a_strNameColumnName))
        return null;
      if (!m_ColumnNames.ContainsKey(a_strValueColumnName))
        return null;

      int nNameColumnIndex = m_ColumnNames[a_strNameColumnName];
      int nValueColumnIndex = m_ColumnNames[a_strValueColumnName];

      for (int nIndex = 0; nIndex < m_rows.Count; ++nIndex)
      {
        double dValue;
        CMathHelper.tryParseDouble(m_rows[nIndex][nValueColumnIndex].getCurrentValue(a_nParameterID), out dValue);

        // The range text is interpreted by CComboParameter.isValueInRange; rows outside it keep
        // their index in the result with a null entry, so the array stays aligned with m_rows.
        if (CComboParameter.isValueInRange(a_strRange, dValue))
          aReturn[nIndex] = m_rows[nIndex][nNameColumnIndex].getCurrentValue(a_nParameterID);
        else 
          aReturn[nIndex] = null;
      }

      return aReturn;
    }

    /// <summary>
    /// returns raw double value
    /// </summary>
    public double getValueForIndex(int a_nParameterID, string a_strValueColumnName, int a_nRowIndex)
    {
      // NaN signals both an unknown column and a row index outside 0 to m_rows.Count - 1.
      double dValue = double.NaN;
      if (!m_ColumnNames.ContainsKey(a_strValueColumnName))
        return dValue;
      int nValueColumnIndex = m_ColumnNames[a_strValueColumnName];
      if (a_nRowIndex >= 0 && m_rows.Count > a_nRowIndex)
        dValue = m_rows[a_nRowIndex][nValueColumnIndex].getCurrentDoubleValue(a_nParameterID);
      return dValue;
    }

    /// <summary>
    /// returns true if a row matching the value was found and its flags were applied
    /// </summary>

    internal bool applyRowFlags(string a_strValue, string a_strValueColumnName, int a_nCallerID)
    {
      // Finds the row by value and applies its flags through the private overload. A result of
      // false means the column is missing, the text is not a number, or no row holds that value,
      // and in that case no flag changes.
      if (!m_ColumnNames.ContainsKey(a_strValueColumnName))
        return false;
      int nValueColumnIndex = m_ColumnNames[a_strValueColumnName];
      double dValue;
      if (!CMathHelper.tryParseDouble(a_strValue, out dValue))
        return false;

      int nRow = 0;
      foreach (CBaseLinkResolver[] aRow in m_rows)
      {
        // Unlike the other lookups, this reads the value cell with -1 as parameter ID instead of a
        // caller-supplied one; only the first matching row's flags are applied.
        if (aRow[nValueColumnIndex].getCurrentDoubleValue(-1) == dValue)
        {
          applyRowFlags(nRow, a_nCallerID);
          return true;
        }
        ++nRow;
      }

      return false;
    }

    /// <summary>
    /// A true result means getPossibleValues will not throw for this name.
    /// </summary>
    public bool containsColumn(string a_strSourceCol)
    {
      return m_ColumnNames.ContainsKey(a_strSourceCol);
    }
  }
}
