///////////////////////////////////////////////////////////////////////////////
/// @file CObjectParameterTable.cs
/// 
/// @brief Klasse zur Repraesenatation von ObjectParameter. Zu einem bestimmten
///        TurboLayout kann es 0..n ObjectParameterTables geben. Über diese wird
///        definiert, welche absoluten Parmeter für welches ObjectTypes erzeugt
///        werden.
/// 
///////////////////////////////////////////////////////////////////////////////

// includes
using System;
using System.Collections.Generic;
using System.Linq;

using IXRIRIO.TurboDataSet;


namespace IXRIRIO.TroDatabase
{
  #region class CObjectParameterTable
  /// <summary>
  ///   Klasse zur Repraesenatation von ObjectParameter. Zu einem bestimmten
  ///   TurboLayout kann es 0..n ObjectParameterTables geben. Über diese wird
  ///   definiert, welche absoluten Parmeter für welche ObjectTypes erzeugt
  ///   werden. </summary>
  public class CObjectParameterTable : CTroDBObject, ITroTable, IParameterTable
  {
    #region Other members

    /// <summary>
    ///   Vaterobjekt der Tabelle. </summary>
    public CVersionTable parent { get; private set; }

    private string m_strName = "_OBJECT_PARAMETER";
    /// <summary>
    ///   Tabellenname. </summary>
    public String name
    {
      get { return m_strName; }
      set
      {
        // Ordinal comparison, so the prefix check is case-sensitive and does not depend on
        // culture.
        if (!value.StartsWith("_OBJECT_PARAMETER", StringComparison.Ordinal)) throw new ArgumentException("Name muss mit '_OBJECT_PARAMETER' beginnen.");
        m_strName = value; 
      }
    }

    /// <summary>
    ///   Liste der Objekte. Die Liste ist nach der ID des
    ///   ObjectParameters sortiert. </summary>
    public SortedList<int, CObjectParameterEntry> objectParameters { get; private set; }

    private SortedList<int, CAbsolutObjectParameter> m_arrayParameters = new SortedList<int, CAbsolutObjectParameter>();

    /// <summary>
    ///   Zusätzliche Spaltennamen. Jeder der Namen erscheint in der Tabelle
    ///   als IPC_NAME. Um auf MCT-Ausgaben zu verzichten. </summary>
    public List<string> ipcColumnNames { get; private set; }
    #endregion

    #region "Construction | Destruction"

    /// <summary>
    ///   Konstruktor. </summary>
    /// <param name="a_parent">
    ///   Vaterobjekt der Tabelle. </param>
    public CObjectParameterTable(CVersionTable a_parent)
    {
      parent = a_parent;
      objectParameters = new SortedList<int, CObjectParameterEntry>();
      ipcColumnNames = new List<string>();

      parameters = new SortedList<int, IParameter>();
      // objectParameters is still empty here, so this only leaves parameters and array slots
      // empty.
      update();
    }
    #endregion

    #region "Override"

    /// <summary>
    ///   Datenbank. </summary>
    public override CTroDatabase database
    {
      get { return parent.parent; }
    }

    #endregion

    #region "Implementation"

    /// <summary>
    ///   Nachdem die Parameter-Tabelle neu geladen oder bearbeit wurde,
    ///   müssen die erzeugten Parameter ebenfalls angepasst werden. Löschen
    ///   ist dabei kein Problem, solange das Löschen über die Parameter-Tabelle
    ///   ausgelöst wird. Wird das Löschen oder Anlegen über die
    ///   ObjectParameterTable initiert, so muss das Anlegen oder Löschen
    ///   softwareseitig in der PARAMETERTable angepasst werden, da davon
    ///   ausgegangen wird, dass die Liste der echten Parameter, unabhängig
    ///   von der Objectparametertable mindestens jedem auftretenden Parameter
    ///   einen Eintrag enthält. (sonst könnte es zu sync-Problemen zwischen
    ///   PARAMETER und OBJECT_PARAMETER kommen)</summary>
    private void update()
    {
      // Rebuilds from scratch, so every absolute parameter reflects the current objectParameters
      // and their parameter tables.
      parameters.Clear();
      foreach (CObjectParameterEntry objectParameterEntry in objectParameters.Values)
      {
        foreach (CParameter orgParameter in objectParameterEntry._PARAMETER.parameters.Values)
        {
          // Only dimension 0 is kept in parameters; higher dimensions are built separately into
          // m_arrayParameters.
          CAbsolutObjectParameter newObsolutObjectParameter = new CAbsolutObjectParameter(objectParameterEntry, orgParameter, 0); // Dimension 0 ist für jeden Parameter verfügbar.
          // Add throws if two entries yield the same absolute id.
          parameters.Add(newObsolutObjectParameter.id, newObsolutObjectParameter);
        }
      }

      // Must run after parameters is filled, because the array entries are derived from it.
      updateArrayParameters();
    }

    public void updateArrayParameters()
    {
      // Cleared first so that Add in addArrayParameters does not fail on ids left from the
      // previous build.
      m_arrayParameters.Clear();

      foreach (CAbsolutObjectParameter opa in parameters.Values)
      {
        addArrayParameters(opa);
      }
    }

    private void addArrayParameters(CAbsolutObjectParameter a_newObsolutObjectParameter)
    {
      // Dimension 1 means a scalar parameter without any array slots.
      if (a_newObsolutObjectParameter.Class.dimension == 1)
      {
        return;
      }

      // Slot 0 lives in parameters, so only slots 1 to dimension-1 go here. With dimension 4 this
      // adds three entries; a dimension of 0 or below adds none.
      for (int nDim = 1; nDim < a_newObsolutObjectParameter.Class.dimension; nDim++)
      {
        CAbsolutObjectParameter newObsolutObjectParameter = new CAbsolutObjectParameter(a_newObsolutObjectParameter.objectParameterEntry, a_newObsolutObjectParameter.orgParameter, nDim);
        // Add throws on a duplicate id, so a base parameter must not be expanded twice without
        // clearing or removing its array entries first.
        m_arrayParameters.Add(newObsolutObjectParameter.id, newObsolutObjectParameter);
      }
    }

    private void removeArrayParameters(CAbsolutObjectParameter a_opaToRemove)
    {
      if (a_opaToRemove.Class.dimension == 1)
      {
        return;
      }

      for (int nDim = 1; nDim < a_opaToRemove.Class.dimension; nDim++)
      {
        // Array entries are keyed by base id plus nDim times dimensionIDInc, so this must produce
        // the same ids that addArrayParameters stored; a different increment would leave stale
        // entries behind.
        m_arrayParameters.Remove(a_opaToRemove.id + nDim * a_opaToRemove.Class.dimensionIDInc);
      }
    }

    private IEnumerable<CParameterTable> getAllParameterTables()
    {
      // Grouping by table yields each referenced parameter table only once.
      return from ope in objectParameters.Values
             group ope by ope._PARAMETER into g
             select g.Key;
    }
    #endregion

    #region ITroTable Members

    /// <summary>
    ///   Läd eine Nachschlage-Tabelle aus einem Turbo-Data-Set im Speicher.
    ///   Die Zielmenge wird vorher gelöscht. Daher kann mit einem anderen
    ///   Set auch ein anderes Layout übertragen werden. Z.B. um neue Parameter
    ///   hinzuzufügen. </summary>
    /// <param name="a_DataSet">
    ///   Das Dataset </param>
    /// <param name="a_LanguageTable">
    ///   Sprachtabelle, die verwendet wird. (nicht gebraucht) </param>
    /// <param name="a_strTableName">
    ///   Tabellenname, die im a_DataSet enthalten sein muss. </param>
    /// <exception cref="Exception">
    ///   Tabellen-Header enthält nicht die notwendigen Spalten. </exception>
    /// <exception cref="FormatException">
    ///   ID oder ParameterCode konnte nicht als Zahl konvertiert werden. </exception>
    public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
    {
      // Both are cleared first, so loading replaces the previous content rather than merging with
      // it.
      objectParameters.Clear();
      ipcColumnNames.Clear();
      CTurboDataTable table = a_DataSet.getTable(a_strTableName);
      // Goes through the setter, which throws when the data set table name does not begin with
      // "_OBJECT_PARAMETER".
      name = a_strTableName;

      if (!table.containsColumn("ID")) { throw new Exception("Die Tabelle " + name + " muss eine Spalte ID haben"); }
      if (!table.containsColumn("_PARAMETER")) { throw new Exception("Die Tabelle " + name + " muss eine Spalte _PARAMETER haben"); }

      for (int i = 0; i < table.getColumnCount(); i++)
      {
        string colName = table.getColumnName(i);
        if (colName.StartsWith("IPC_", StringComparison.Ordinal)) // Spalten mit IPC_ merken, ohne das Präfix
        {
          // The four-character "IPC_" prefix is dropped here and added back in saveTo.
          ipcColumnNames.Add(colName.Substring(4));
        }
      }

      for (int i = 0; i < table.rowCount; i++)
      {
        // ID muss noch nicht in der klasse vorhanden sein! 
        int id;

        string rowID = table.getItem("ID", i);
        if(rowID.StartsWith("0x", StringComparison.Ordinal))
        {
          // The flag sits on the database, so one hex ID makes every later save write hex; it is
          // set here and never reset.
          parent.parent.saveWithHex = true; // wenn eins der objectparameter in Hex, dann unbedingt alle in Hex schreiben
          // Parsed as unsigned and cast, so ids above int.MaxValue become negative ints; "0x" is
          // accepted by Convert.ToUInt32 with base 16.
          id = (int)Convert.ToUInt32(rowID, 16);
        }
        else 
        { 
          // A minus sign or a non-numeric value throws here.
          id = (int)uint.Parse(rowID);
        }

        // ObjectParameter bauen
        CObjectParameterEntry ope = new CObjectParameterEntry(id, this);

        // alle Spalten betrachten
        for (int nCol = 0; nCol < table.getColumnCount(); nCol++)
        {
          // Spaltenname ermitteln
          string colName = table.getColumnName(nCol);
          // Item in der Zelle (einfacher String)
          string strItem = table.getItem(nCol, i);

          // Abhängig von der Spalte wird das zugehörige Item in der Zelle dekodiert.
          switch (colName)
          {
            case "Name":
              ope.name = strItem;
              break;
            case "ClassIdentifier":
              ope.classIdentifier = strItem;
              break;
            case "Group":
              ope.groupName = strItem;
              break;
            case "_PARAMETER":
              // When no table has this name, _PARAMETER stays null, and update and saveTo then
              // fail on it.
              ope._PARAMETER = parent.PARAMETERTables.FirstOrDefault(p => p.name == strItem);
              break;
            case "Aspects":
              ope.aspects = strItem;
              break;
            default:
              if (colName.StartsWith("IPC_", StringComparison.Ordinal))
              {
                // Values are added in column order, so they line up by index with ipcColumnNames
                // from the header loop above.
                ope.ipcColumns.Add(strItem);
              }

              break;
          }
        }
        // Am Ende die Objektparameterentry speichern.
        objectParameters.Add(ope.id, ope);
      }

      // Zum Schluss das Originaldatenset entfernen
      a_DataSet.removeTable(a_strTableName);
      // Rebuilt only after every row is in place, so the derived parameters cover the whole new
      // table.
      update();
    }

    /// <summary>
    ///   Schreibt eine Nachschlagetabelle in ein TurboDataSet im Speicher. </summary>
    /// <param name="a_DataSet">
    ///   Das DataSet. </param>
    /// <param name="a_LanguageTable">
    ///   Zu verwendende Sprachtabelle, die eingefügt wird. (nicht gebraucht) </param>
    /// <param name="a_bExplain">
    ///   Einfügung einer Klarnamenzeile, nicht unterstützt. </param>
    public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, bool a_bExplain)
    {
      // Die Tabelle, die angelegt werden soll.
      CTurboDataTable table = new CTurboDataTable(name);

      // bei jeder Defaultspalte Test, ob überhaupt einer der Einträge die Spalte nutzt. Wenn nicht, dann wird diese auch nicht geschrieben!
      bool hasName = objectParameters.Values.Any(entry => !String.IsNullOrEmpty(entry.name));
      bool hasClassIdentifier = objectParameters.Values.Any(entry => !String.IsNullOrEmpty(entry.classIdentifier));
      bool hasGroupName = objectParameters.Values.Any(entry => !String.IsNullOrEmpty(entry.groupName));
      // Unlike the others, this tests only for "", so a null aspects value still makes the column
      // be written.
      bool hasAspects = objectParameters.Values.Any(entry => entry.aspects != "");

      // Header schreiben
      // ID
      table.addColumn("ID");
      // This count must match the columns added below; items is sized from it and filled in the
      // same order as the header.
      int nColumnCount = 2; // Die Anzahl der Spalten, die geschrieben werden sollen ( beginnt mit 2, falls nur ID und _PARAMETER gebraucht werden )
      // Name
      if (hasName)
      {
        table.addColumn("Name");
        nColumnCount++;
      }
      // ClassIdentifier
      if (hasClassIdentifier)
      {
        table.addColumn("ClassIdentifier");
        nColumnCount++;
      }
      // Group
      if (hasGroupName)
      {
        table.addColumn("Group");
        nColumnCount++;
      }
      // _PARAMETER
      table.addColumn("_PARAMETER");

      // Aspects
      if (hasAspects)
      {
        table.addColumn("Aspects");
        nColumnCount++;
      }

      // Spalten für alle zusätzlichen IPC Spalten
      foreach (string columnName in ipcColumnNames)
      {
        table.addColumn("IPC_" + columnName);
        nColumnCount++;
      }

      // Alle ObjectParameter schreiben.
      foreach (CObjectParameterEntry ope in objectParameters.Values)
      {
        // Spaltenzähler für die Items.
        int nCol = 0;

        // Leeres Item-Array
        string[] items = new string[nColumnCount];

        if(parent.parent.saveWithHex)
        {
          // Formatted as eight lowercase hex digits, for example 255 becomes "0x000000ff";
          // negative ids show their two's complement form.
          items[nCol] = "0x" + ope.id.ToString("x8");
          nCol++;
        }
        else
        {
          items[nCol] = ope.id.ToString();
          nCol++;
        }

        // Name
        if (hasName)
        {
          items[nCol] = ope.name;
          nCol++;
        }
        // ClassIdentifier
        if (hasClassIdentifier)
        {
          items[nCol] = ope.classIdentifier;
          nCol++;
        }

        // Group-Name
        if (hasGroupName)
        {
          items[nCol] = ope.groupName;
          nCol++;
        }

        // ParameterTable
        items[nCol] = ope._PARAMETER.name;
        nCol++;

        // Aspects
        if (hasAspects)
        {
          items[nCol] = ope.aspects;
          nCol++;
        }

        // Eigentliche Zusatzspalten
        for (int i = 0; i < ipcColumnNames.Count; i++)
        {
          // Every entry must hold at least ipcColumnNames.Count values, or the index throws.
          items[nCol] = ope.ipcColumns[i];
          nCol++;
        }

        table.addRow(items);
      }

      // Objektparameter-Tabelle als Turbo-Data-Set an das übergeordnete Objekt weitergeben.
      a_DataSet.addTable(table);
    }
    #endregion

    #region IParameterTable Members

    public SortedList<int, IParameter> parameters { get; private set; }

    CVersionTable IParameterTable.parent
    {
      get
      { return this.parent; }
      // The parent is fixed at construction, so setting it through the interface is rejected.
      set
      { throw new NotSupportedException(); }
    }

    #endregion

    #region IParameterTable Members

    public IList<CAbsolutObjectParameter> updateAddedParameters(IEnumerable<CParameter> a_AddedParameter)
    {
      List<CAbsolutObjectParameter> newParameterList = new List<CAbsolutObjectParameter>();

      foreach (CParameter parameter in a_AddedParameter)
      {
        IEnumerable<CObjectParameterEntry> objectParametersForParameter =
          from ope in objectParameters.Values
          where ope._PARAMETER == parameter.parent
          select ope;

        foreach (CObjectParameterEntry objectParameterEntry in objectParametersForParameter)
        {
          var newParameter = new CAbsolutObjectParameter(objectParameterEntry, parameter, 0);
          // Throws if the new absolute id is already present.
          parameters.Add(newParameter.id, newParameter);

          newParameterList.Add(newParameter);

          // Keeps array slots in step with parameters, in the same way update does.
          addArrayParameters(newParameter);
        }
      }

      return newParameterList;
    }

    public IList<CAbsolutObjectParameter> updateRemovedParameters(IEnumerable<CParameter> a_RemovedParameter)
    {
      // ToArray makes a snapshot so that parameters can be changed inside the loop below.
      var removedParameters = (from p in parameters.Values
                               where a_RemovedParameter.Contains(((CAbsolutObjectParameter)p).orgParameter)
                               select p).Cast<CAbsolutObjectParameter>().ToArray();

      foreach (CAbsolutObjectParameter obsoleteParameter in removedParameters)
      {
        // The lookup is by value because the snapshot holds the objects themselves.
        int index = this.parameters.IndexOfValue(obsoleteParameter);
        this.parameters.RemoveAt(index);

        // Removes array slots using the same id scheme that addArrayParameters used.
        removeArrayParameters(obsoleteParameter);
      }

      return removedParameters;
    }

    #endregion

    public override String ToString()
    {
      return this.name;
    }

    internal CAbsolutObjectParameter getArrayParameterObject(int a_nParameterID)
    {
      CAbsolutObjectParameter opa;
      // Returns null when the id has no array slot, including dimension-0 ids, which are found in
      // parameters instead.
      m_arrayParameters.TryGetValue(a_nParameterID, out opa);
      return opa;
    }
  }
  #endregion
}
