/*
 * Holds a menu as a list of CMenuEntry rows. loadFrom reads them from a data set table, validates
 * each row, sorts the list by ID and removes the source table. saveTo writes the entries back in
 * ID order. A table name that is not in the data set loads as an empty menu, and an empty menu is
 * not written back, so such a table round-trips as absent. Each row error is reported with its
 * entry ID and the table name.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
          //***************************************************************************
          // CMenuTable
          //***************************************************************************
          public class CMenuTable : CTroDBObject, ITroTable
          {
                    #region c'tor
                    /// <summary>
                    /// menuEntries starts empty, and name starts as "_MENU" until loadFrom or
                    /// copyFrom changes it.
                    /// </summary>
                    public CMenuTable(CVersionTable a_parent)
                    {
                              parent = a_parent;
                    }
                    public CMenuTable(CVersionTable a_parent, CMenuTable a_TableToCopy)
                    {
                              parent = a_parent;
                              copyFrom(a_TableToCopy);
                    }

                    /// <summary>
                    /// Clears the current entries first. Each copied entry is created with this
                    /// table as its parent, so it resolves its database through the new owner.
                    /// </summary>
                    public void copyFrom(CMenuTable a_TableToCopy)
                    {
                              name = a_TableToCopy.name;
                              menuEntries.Clear();
                              foreach (var e in a_TableToCopy.menuEntries)
                              {
                                        menuEntries.Add(new CMenuEntry(this, e));
                              }
                    }

                    #endregion


                    #region properties
                    //*******************************************************************************
                    // properties
                    //*******************************************************************************

                    public List<CMenuEntry> menuEntries { get; } = new List<CMenuEntry>();
                    #endregion


                    /// <summary>
                    /// Default table name. loadFrom accepts any name that starts with this prefix.
                    /// </summary>
                    public string name { get; set; } = "_MENU";

                    public CVersionTable parent { get; set; }

                    #region CTroDBObject implementation
                    /// <summary>
                    /// Goes up through the version table to its parent database.
                    /// </summary>
                    public override CTroDatabase database => parent.parent;
                    #endregion

                    //*******************************************************************************
                    // ITroTable implementation
                    //*******************************************************************************
                    
                    #region ITroTable implementation

                    /// <summary>
                    /// ToString
                    /// </summary>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public override string ToString()
                    {
                              return name;
                    }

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
                              // Ordinal, case-sensitive prefix check. For example, "_MENU_TOOLS"
                              // passes and "_menu" fails.
                              if (!a_strTableName.StartsWith("_MENU", StringComparison.Ordinal))
                              {
                                        throw new Exception("Tabelle " + a_strTableName +
                                                            ": MENU Tabellen müssen mit _MENU beginnen !"
                                                            );
                              }

                              var l_table = a_DataSet.getTable(a_strTableName);

                              // The name is set and old entries are dropped before the lookup. A
                              // missing table therefore leaves an empty menu under the new name.
                              name = a_strTableName;
                              menuEntries.Clear();

                              //
                              // new table
                              //
                              if (l_table == null)
                              {
                                        // Returns without error and without touching the data set.
                                        // An absent table is treated as a new, empty menu.
                                        return;
                              }

                              //
                              // check for columns to use
                              //
                              if (!l_table.containsColumn("ID"))
                              {
                                        throw new Exception("Tabelle " + name + " muss eine Spalte ID haben.");
                              }
                              if (!l_table.containsColumn("Name"))
                              {
                                        throw new Exception("Tabelle " + name + " muss eine Spalte Name haben.");
                              }
                              if (!l_table.containsColumn("Type"))
                              {
                                        throw new Exception("Tabelle " + name + " muss eine Spalte Type haben.");
                              }
                              // At least one of the two function columns must exist. When both
                              // exist, FunctionID is the one read below.
                              if (!l_table.containsColumn("FunctionID") && !l_table.containsColumn("Function"))
                              {
                                        throw new Exception("Tabelle " + name +
                                                            " muss eine Spalte Function oder FunctionID haben.");
                              }
                              if (!l_table.containsColumn("VISIBLE"))
                              {
                                        throw new Exception("Tabelle " + name + " muss eine Spalte VISIBLE haben.");
                              }
                              //
                              // import now..
                              //
                              try
                              {
                                        // The outer try adds the table name to any row error. The
                                        // inner try adds the entry ID. A failure in the value
                                        // check below reads, for example, "Tabelle _MENU, ID 7: "
                                        // followed by the inner message.
                                        for (int i = 0; i < l_table.getRowCount(); i++)
                                        {
                                                  // create empty observer
                                                  CMenuEntry l_observer = new CMenuEntry(this);

                                                  // extract ID first since we use it for error messages
                                                  l_observer.id = (int)UInt32.Parse(l_table.getItem("ID", i));

                                                  // after id we can print errors
                                                  try
                                                  {
                                                            // The ID above is parsed outside the inner try, so a
                                                            // bad ID gets only the table prefix. UInt32.Parse
                                                            // rejects negative or non-numeric text. Under the
                                                            // default unchecked cast, values above
                                                            // Int32.MaxValue wrap, so "4294967295" becomes -1.
                                                            CMenuType type = new CMenuType();

                                                            // parse throws on an unknown token or a forbidden
                                                            // flag combination, and that error is then prefixed
                                                            // with the ID.
                                                            type.parse(l_table.getItem("Type", i));

                                                            // TOOLBAR is optional. Only the exact text "BUTTON"
                                                            // sets the button flag. The setter can still throw
                                                            // if Type already set separator or title.
                                                            if (l_table.containsColumn("TOOLBAR"))
                                                            {
                                                                      // parse TOOLBAR colummn
                                                                      type.button = l_table.getItem("TOOLBAR", i) == "BUTTON";
                                                            }

                                                            // done parsing
                                                            l_observer.type = type;

                                                            // name - maybe localized
                                                            l_observer.name = a_LanguageTable.getLString(l_table.getItem("Name", i), lstring.Source.MenuName);

                                                            // An empty name is accepted only for separator
                                                            // entries.
                                                            if (l_observer.name.ToString().Length == 0)
                                                            {
                                                                      if (!l_observer.type.separator)
                                                                      {
                                                                                throw new Exception(
                                                                                    "Es muss immer ein Name angegeben werden, wenn der Type nicht SEPARATOR ist."
                                                                                    );
                                                                      }
                                                            }

                                                            // get funtionID
                                                            var strID = "";

                                                            // A bare function ID is wrapped into call form: "42"
                                                            // becomes "=42()". An empty cell gives "=()", which
                                                            // is turned back into "" so the entry has no
                                                            // function.
                                                            if (l_table.containsColumn("FunctionID"))
                                                            {
                                                                      strID = "=" + l_table.getItem("FunctionID", i) + "()";

                                                                      if (strID == "=()")
                                                                      {
                                                                                strID = "";
                                                                      }
                                                            }
                                                            else
                                                            {
                                                                      strID = l_table.getItem("Function", i);
                                                            }

                                                            l_observer.function = CFunctionDesc.getFunctionDesc(strID,
                                                                      a_LanguageTable, true
                                                                      );

                                                            // check type conditions
                                                            var hasFunction = (l_observer.function.ToString().Length != 0);

                                                            // hasFunction means the function description prints
                                                            // as non-empty. Separator and title entries must
                                                            // have no function. Device, checkVersion and button
                                                            // entries must have one.
                                                            if (l_observer.type.separator && hasFunction)
                                                            {
                                                                      throw new Exception("MT_SEPARATOR darf keine Funnktion haben.");
                                                            }

                                                            if (l_observer.type.device && !hasFunction)
                                                            {
                                                                      throw new Exception("MT_DEVICE muss eine Funktion haben.");
                                                            }

                                                            if (l_observer.type.title && hasFunction)
                                                            {
                                                                      throw new Exception("MT_TITLE darf keine Funktion haben.");
                                                            }


                                                            if (l_observer.type.checkVersion && !hasFunction)
                                                            {
                                                                      throw new Exception("MT_CHECKVERSION muss eine Funktion haben.");
                                                            }


                                                            if (l_observer.type.button && !hasFunction)
                                                            {
                                                                      throw new Exception("MT_BUTTON muss eine Funktion haben.");
                                                            }

                                                            // parse visibility statement

                                                            l_observer.visible.parse(l_table.getItem("VISIBLE", i));
                                                  }
                                                  catch (System.Exception ex)
                                                  {
                                                            // Replaces the exception with one whose message
                                                            // carries the ID. Only the message text is kept.
                                                            throw new Exception("ID " + l_observer.id.ToString() + ": " + ex.Message);
                                                  }
                                                  // insert

                                                  menuEntries.Add(l_observer);
                                        }
                              }
                              catch (System.Exception ex)
                              {
                                        // The entries read before the failure stay in menuEntries,
                                        // and the source table is not removed.
                                        throw new Exception("Tabelle " + name + ", " + ex.Message);
                              }

                              //
                              // finally sort by ID
                              //

                              menuEntries.Sort();

                              // and clean-up..
                              a_DataSet.removeTable(name);
                    }


                    /// <summary>
                    /// Sorts menuEntries in place, so saving also reorders the live list. An empty
                    /// menu returns before any table is added.
                    /// </summary>
                    public void saveTo(
                              CTurboDataSet a_DataSet,
                              CLanguageTable a_LanguageTable,
                              bool a_bExplain
                              )
                    {
                              // make sure we always write them in ID order
                              menuEntries.Sort();

                              // do not save empty tables...
                              if (menuEntries.Count == 0)
                              {
                                        return;
                              }

                              CTurboDataTable l_table = new CTurboDataTable(name);

                              // Five columns, or six when a_bExplain inserts NameD right after
                              // Name. The running index i below keeps each cell aligned with its
                              // column in both layouts.
                              int colums = 5;
                              l_table.addColumn("ID");
                              l_table.addColumn("Name");
                              if (a_bExplain)
                              {
                                        l_table.addColumn("NameD");
                                        colums += 1;
                              }
                              l_table.addColumn("Type");
                              // Functions are always written to a Function column, never to
                              // FunctionID. A table loaded from FunctionID is therefore saved in
                              // the Function form, which loadFrom also accepts.
                              l_table.addColumn("Function");
                              l_table.addColumn("VISIBLE");
                              // create rows
                              foreach (CMenuEntry observer in menuEntries)
                              {
                                        String[] a_row = new String[colums];

                                        int i = 0;
                                        a_row[i] = observer.id.ToString();
                                        ++i;
                                        a_row[i] = a_LanguageTable.saveTolken(observer.name);
                                        ++i;
                                        if (a_bExplain)
                                        {
                                                  // NameD holds the name's comment text. loadFrom does
                                                  // not read it.
                                                  a_row[i] = observer.name.getComment();
                                                  ++i;
                                        }
                                        // The flags are written as pipe-joined MT_ tokens. The
                                        // button flag travels as MT_BUTTON here, because no
                                        // TOOLBAR column is written.
                                        a_row[i] = observer.type.ToString();
                                        ++i;
                                        a_row[i] = observer.function.saveTolken(a_LanguageTable);
                                        ++i;
                                        a_row[i] = observer.visible.ToString();
                                        ++i;

                                        // Each row is added as it is built, so table row order
                                        // equals the sorted entry order.
                                        l_table.addRow(a_row);
                              }

                              // insert table..
                              a_DataSet.addTable(l_table);
                    }
                    #endregion
          }
}
