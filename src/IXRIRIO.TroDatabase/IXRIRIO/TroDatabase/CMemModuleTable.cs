/*
 * Holds the settings of one memory-module table: a menu table name, a library name, an optional
 * registered name and four function parameter lists. loadFrom reads these from a two-column
 * Type/Name data table and saveTo writes them back in the same shape. Reading resets every slot
 * first, fills the slots row by row, checks that the required ones are set and only then removes
 * the source table from the data set. A typed collection and a matching enumerator hold several
 * such tables and run through them with foreach.
 */
using System;
using System.Collections;
using IXRIRIO.TurboDataSet;


namespace IXRIRIO.TroDatabase
{
          //***************************************************************************
          // CMemModuleTable
          //***************************************************************************
          public class CMemModuleTable : ITroTable
          {
                    #region fields
                    //***************************************************************************
                    // fields
                    //***************************************************************************
                    private CFunctionParameterList m_SCIClose;

                    /// <summary>
                    /// Backing field for library. It is filled only from a LIBRARY row, and
                    /// loadFrom fails if it is still empty after all rows are read.
                    /// </summary>
                    private String m_strLibrary = "";
                    #endregion


                    /// <summary>
                    /// Taken from the MENU row. It is required, so it is non-empty after any
                    /// successful loadFrom.
                    /// </summary>
                    public String menuTable { get; set; } = "";

                    /// <summary>
                    /// Taken from the optional NAME row. An empty value means the row was absent,
                    /// and saveTo then leaves the row out.
                    /// </summary>
                    public String regName { get; set; } = "";

                    #region c'tor

                    /// <summary>
                    /// The four function lists and name stay null until loadFrom, copyFrom or the
                    /// setters fill them.
                    /// </summary>
                    public CMemModuleTable(CVersionTable a_parent)
                    {
                              parent = a_parent;
                    }

                    /// <summary>
                    /// parent comes from the argument, not from a_ToCopy, so a copy can be attached
                    /// to a different version table.
                    /// </summary>
                    public CMemModuleTable(CVersionTable a_parent, CMemModuleTable a_ToCopy)
                    {
                              parent = a_parent;
                              copyFrom(a_ToCopy);
                    }

                    /// <summary>
                    /// Copies every field except parent. The four lists are rebuilt through the
                    /// CFunctionParameterList copy constructor, so this table and the source hold
                    /// separate list objects.
                    /// </summary>
                    public void copyFrom(CMemModuleTable a_Table)
                    {
                              name = a_Table.name;
                              menuTable = a_Table.menuTable;

                              m_strLibrary = a_Table.m_strLibrary;

                              SCIServerStart = new CFunctionParameterList(a_Table.SCIServerStart);
                              SCIConnect = new CFunctionParameterList(a_Table.SCIConnect);
                              m_SCIClose = new CFunctionParameterList(a_Table.m_SCIClose);
                              SCISettings = new CFunctionParameterList(a_Table.SCISettings);
                              regName = a_Table.regName;
                    }

                    #endregion


                    #region properties
                    //*******************************************************************************
                    // properties
                    //*******************************************************************************

                    public String library
                    {
                              get => m_strLibrary;

                              set => m_strLibrary = value;
                    }

                    /// <summary>
                    /// Filled from the row whose Type is "SCIServerStart". It is required by
                    /// loadFrom.
                    /// </summary>
                    public CFunctionParameterList SCIServerStart { get; set; }

                    public CFunctionParameterList SCIConnect { get; set; }

                    /// <summary>
                    /// Stored in m_SCIClose. The row Type is "SCIServerClose" on both load and
                    /// save, not the property name.
                    /// </summary>
                    public CFunctionParameterList SCIClose
                    {
                              get => m_SCIClose;

                              set => m_SCIClose = value;
                    }

                    /// <summary>
                    /// Matches the row Type "SCIServerSettings". It is required by loadFrom.
                    /// </summary>
                    public CFunctionParameterList SCISettings { get; set; }
                    #endregion


                    #region ITroTable implementation

                    /// <summary>
                    /// parent
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public CVersionTable parent { get; set; }

                    /// <summary>
                    /// name
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public string name { get; set; }

                    /// <summary>
                    /// loadFrom
                    /// </summary>
                    /// <param name="a_DataSet"></param>
                    /// <param name="a_LanguageTable"></param>
                    /// <param name="a_strTableName"></param>
                    /// <remarks></remarks>
                    public void loadFrom(
                              CTurboDataSet a_DataSet,
                              CLanguageTable a_LanguageTable,
                              string a_strTableName
                              )
                    {
                              // Ordinal prefix test, so it is case-sensitive. For example, "_mm1"
                              // is rejected.
                              if (!a_strTableName.StartsWith("_MM", StringComparison.Ordinal))
                              {
                                        throw new System.Exception("Tabelle " + a_strTableName +
                                                                   ": Speicherstift/modul Tabellen müssen mit _MEMMODULE beginnen !");
                              }

                              // name is set before the lookup, so it already holds the new name
                              // even when a later check throws.
                              name = a_strTableName;

                              // find desired table
                              var table = a_DataSet.getTable(name);

                              // Unlike a menu table, a missing memory-module table is an error
                              // rather than an empty result.
                              if (table == null)
                              {
                                        throw new System.Exception("Tabelle " + name + " wurde nicht gefunden.");
                              }

                              // Only Type and Name are read, so any other columns in the source
                              // table are ignored.
                              if (!table.containsColumn("Type"))
                              {
                                        throw new System.Exception(name +
                                                                   " Tabelle muss eine Spalte Type haben.");
                              }
                              if (!table.containsColumn("Name"))
                              {
                                        throw new System.Exception(name +
                                                                   " Tabelle muss eine Spalte Name haben.");
                              }

                              // default values
                              menuTable = "";
                              // Every slot is reset before the rows are read, so values from an
                              // earlier load or copy cannot satisfy the required-entry checks
                              // below.
                              m_strLibrary = "";
                              regName = "";
                              SCIServerStart = null;
                              SCIConnect = null;
                              m_SCIClose = null;
                              SCISettings = null;

                              // Each row fills one slot, chosen by its Type, with its Name value.
                              // If a Type appears twice, the later row overwrites the earlier one.
                              // For example, rows MENU/_MENU1 then MENU/_MENU2 leave menuTable as
                              // "_MENU2".
                              for (var i = 0; i < table.getRowCount(); i++)
                              {
                                        var l_strRowName = table.getItem("Name", i);
                                        // what is to be inserted?
                                        var type = table.getItem("Type", i);
                                        // String switch cases compare exactly, so "menu" or
                                        // "Library" fall into the default case and throw.
                                        switch (type)
                                        {
                                                  case "MENU":
                                                            menuTable = l_strRowName;
                                                            break;
                                                  case "LIBRARY":
                                                            m_strLibrary = l_strRowName;
                                                            break;
                                                  case "NAME":
                                                            regName = l_strRowName;
                                                            break;
                                                  case "SCIServerStart":
                                                            // The Name cell is parsed as a function argument
                                                            // list using the language table. The same call is
                                                            // used for all four SCI rows.
                                                            SCIServerStart = new CFunctionParameterList(l_strRowName,
                                                                      a_LanguageTable, lstring.Source.FunctionArgument);
                                                            break;
                                                  case "SCIConnect":
                                                            SCIConnect = new CFunctionParameterList(l_strRowName,
                                                                      a_LanguageTable, lstring.Source.FunctionArgument);
                                                            break;
                                                  case "SCIServerClose":
                                                            m_SCIClose = new CFunctionParameterList(l_strRowName,
                                                                      a_LanguageTable, lstring.Source.FunctionArgument);
                                                            break;
                                                  case "SCIServerSettings":
                                                            SCISettings = new CFunctionParameterList(l_strRowName,
                                                                      a_LanguageTable, lstring.Source.FunctionArgument);
                                                            break;
                                                  // Any Type outside the seven known values aborts the
                                                  // whole load. The source table then stays in the
                                                  // data set.
                                                  default:
                                                            throw new System.Exception("Ungültiger Eintrag in Tabelle:" +
                                                                                       name);
                                        }
                              }
                              // The required checks run after the loop, so the rows may come in
                              // any order. NAME is the only optional entry.
                              if (menuTable == "")
                              {
                                        throw new System.Exception("Es muss eine MENU Tabelle angegeben werden.");
                              }

                              if (m_strLibrary == "")
                              {
                                        throw new System.Exception("Es muss einen LIBRARY Eintrag geben.");
                              }

                              if (SCIServerStart == null)
                              {
                                        throw new System.Exception("Es muss einen SCIServerStart Eintrag geben.");
                              }

                              if (SCIConnect == null)
                              {
                                        throw new System.Exception("Es muss einen SCIConnect Eintrag geben.");
                              }

                              if (m_SCIClose == null)
                              {
                                        throw new System.Exception("Es muss einen SCIServerClose Eintrag geben.");
                              }

                              if (SCISettings == null)
                              {
                                        throw new System.Exception("Es muss einen SCIServerSettings Eintrag geben.");
                              }
                              // The source table is removed only after every check has passed. A
                              // failed load leaves it in the data set.
                              a_DataSet.removeTable(a_strTableName);
                    }

                    /// <summary>
                    /// saveTo
                    /// </summary>
                    /// <param name="a_DataSet"></param>
                    /// <param name="a_LanguageTable"></param>
                    /// <remarks></remarks>
                    public void saveTo(
                              CTurboDataSet a_DataSet,
                              CLanguageTable a_LanguageTable,
                              bool a_bExplain
                              )
                    {
                              // Builds a fresh table under the current name. Cell order in each
                              // row follows the column order: Type first, then Name.
                              var l_table = new CTurboDataTable(name);

                              l_table.addColumn("Type");
                              l_table.addColumn("Name");
                              addRow(l_table, "MENU", menuTable);
                              addRow(l_table, "LIBRARY", m_strLibrary);
                              // Expects all four lists to be non-null, which a successful loadFrom
                              // guarantees. Each list is turned back into text through the
                              // language table.
                              addRow(l_table, "SCIServerStart", SCIServerStart.saveTolken(a_LanguageTable));
                              addRow(l_table, "SCIConnect", SCIConnect.saveTolken(a_LanguageTable));
                              addRow(l_table, "SCIServerClose", m_SCIClose.saveTolken(a_LanguageTable));
                              addRow(l_table, "SCIServerSettings", SCISettings.saveTolken(a_LanguageTable));

                              // NAME is written last and only when set. This mirrors loadFrom,
                              // which treats a missing NAME row as an empty regName.
                              if (regName != "")
                              {
                                        addRow(l_table, "NAME", regName);
                              }

                              // The new table is added to the data set, which reverses the removal
                              // done by loadFrom.
                              a_DataSet.addTable(l_table);
                    }

                    /// <summary>
                    /// Packs one Type/Name pair into a two-element row in column order.
                    /// </summary>
                    private void addRow(CTurboDataTable a_table, string a_strType, string a_strName)
                    {
                              var strs = new String[2] { a_strType, a_strName };
                              a_table.addRow(strs);
                    }

                    /// <summary>
                    /// Returns name, which is null until loadFrom, copyFrom or the setter assigns
                    /// it.
                    /// </summary>
                    public override string ToString()
                    {
                              return name;
                    }

                    #endregion
          }




          #region TypedCollection
          /// <summary>
          /// Typed wrapper over CollectionBase that casts stored objects back to CMemModuleTable.
          /// Contains, IndexOf and Remove use the inner list's equality. CMemModuleTable does not
          /// override Equals, so they match by reference.
          /// </summary>
          public class CMemModuleTableCollection : CollectionBase
          {
                    #region c'tor
                    //-----------------------------------------------------------------------------
                    // c'tor
                    //-----------------------------------------------------------------------------
                    public CMemModuleTableCollection()
                    {
                    }
                    #endregion


                    //-----------------------------------------------------------------------------
                    // CMemModuleTable
                    //-----------------------------------------------------------------------------
                    public CMemModuleTable this[int index]
                    {
                              // The getter casts each stored object, and the setter accepts only
                              // CMemModuleTable through this typed signature.
                              get => (CMemModuleTable)List[index];

                              set => List[index] = value;
                    }

                    /// <summary>
                    /// Returns the index at which the table was appended.
                    /// </summary>
                    public int Add(CMemModuleTable value) => List.Add(value);

                    public bool Contains(CMemModuleTable value) => List.Contains(value);

                    public int IndexOf(CMemModuleTable value) => List.IndexOf(value);

                    /// <summary>
                    /// Removes only the first matching reference. A table that is not in the list
                    /// is ignored.
                    /// </summary>
                    public void Remove(CMemModuleTable value) => List.Remove(value);



                    /// <summary>
                    /// foreach over this collection's static type binds to this public method, so
                    /// the loop variable is typed CMemModuleTable.
                    /// </summary>
                    public CMemModuleTableCollectionEnumerator GetEnumerator() => new CMemModuleTableCollectionEnumerator(this);

                    /// <summary>
                    /// Inserts at index and shifts later entries up by one.
                    /// </summary>
                    public void Insert(int index, CMemModuleTable value) => List.Insert(index, value);


                    //*** CMemModuleTableCollectionEnumerator
                    public class CMemModuleTableCollectionEnumerator : IEnumerator
                    {
                              /// <summary>
                              /// Position of the enumerator. -1 means before the first element, and
                              /// Count means past the end.
                              /// </summary>
                              int _index;
                              /// <summary>
                              /// Captured by MoveNext, so Current keeps returning the element read
                              /// at that step even if the list slot changes later.
                              /// </summary>
                              CMemModuleTable _currentElement;
                              CMemModuleTableCollection _collection;

                              /// <summary>
                              /// Starts before the first element, so MoveNext must be called before
                              /// Current is read.
                              /// </summary>
                              internal CMemModuleTableCollectionEnumerator(CMemModuleTableCollection collection)
                              {
                                        _index = -1;
                                        _collection = collection;
                              }

                              public CMemModuleTable Current
                              {
                                        get
                                        {
                                                  // Throws both before the first MoveNext and after
                                                  // the enumeration has ended.
                                                  if (_index == -1 || _index >= _collection.Count)
                                                  {
                                                            throw new IndexOutOfRangeException("Enumerator not started.");
                                                  }
                                                  return _currentElement;
                                        }
                              }

                              /// <summary>
                              /// Non-generic view for IEnumerator users. It has the same range
                              /// check as the typed Current.
                              /// </summary>
                              object IEnumerator.Current
                              {
                                        get
                                        {
                                                  if (_index == -1 || _index >= _collection.Count)
                                                  {
                                                            throw new IndexOutOfRangeException("Enumerator not started.");
                                                  }
                                                  return _currentElement;
                                        }
                              }

                              /// <summary>
                              /// Returns to the before-start state, so enumeration can run again
                              /// from the first element.
                              /// </summary>
                              public void Reset()
                              {
                                        _index = -1;
                                        _currentElement = null;
                              }

                              /// <summary>
                              /// Advances while a next index exists. With Count 2, successive calls
                              /// set _index to 0, then 1, both returning true, and the third call
                              /// returns false. With Count 0, the test -1 &lt; -1 fails at once.
                              /// </summary>
                              public bool MoveNext()
                              {
                                        if (_index < _collection.Count - 1)
                                        {
                                                  _index++;
                                                  _currentElement = _collection[_index];
                                                  return true;
                                        }

                                        // Parks the index at Count, so Current throws instead of
                                        // returning the last element.
                                        _index = _collection.Count;
                                        return false;
                              }
                    }



          }
          #endregion
}
