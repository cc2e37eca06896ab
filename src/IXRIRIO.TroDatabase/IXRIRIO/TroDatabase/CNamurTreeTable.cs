/*
 * Stores a tree of entries keyed by ID. Each entry has a description, an object index, an optional
 * safety flag and a list of parent IDs. Entries keep parent IDs rather than references, and
 * resolve them through the owning table's sorted list whenever they are read. The children and
 * siblings views scan the whole table on each use. loadFrom resolves parent IDs against rows
 * already read, so a parent row must come before its children. saveTo therefore writes each
 * entry's parents ahead of it.
 */
using System;
using IXRIRIO.TurboDataSet;

using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
          public class CNamurTreeEntry : CTroDBObject
          {
                    /// <summary>
                    /// Initialized to "" so a new entry never holds a null description.
                    /// </summary>
                    public String paramIndexDescription { get; set; } = "";
                    /// <summary>
                    /// Parent IDs only. They are looked up in the parent table each time
                    /// parentEntries is read.
                    /// </summary>
                    private Int32[] m_nParentIDs = new Int32[0];

                    #region c'tor
                    //*******************************************************************************
                    // c'tor
                    //*******************************************************************************
                    public CNamurTreeEntry(CNamurTreeTable a_parent)
                    {
                              parent = a_parent;
                    }

                    /// <summary>
                    /// The ID array is cloned so the two entries do not share it. The IDs then
                    /// resolve against the new owning table, not the source's.
                    /// </summary>
                    public CNamurTreeEntry(CNamurTreeTable a_parent, CNamurTreeEntry a_ToCopy)
                    {
                              parent = a_parent;

                              id = a_ToCopy.id;
                              paramIndexDescription = a_ToCopy.paramIndexDescription;
                              m_nParentIDs = (Int32[])a_ToCopy.m_nParentIDs.Clone();
                              objectIndex = a_ToCopy.objectIndex;
                              safetyRelevance = a_ToCopy.safetyRelevance;
                    }
                    #endregion


                    #region properties
                    public Int32 id { get; set; }
                    public Int32 objectIndex { get; set; }
                    public Boolean safetyRelevance { get; set; }

                    /// <summary>
                    /// Uses objectIndex to pick an entry from the given set's object parameter list
                    /// and returns its parameter table. The index is not range-checked here.
                    /// </summary>
                    public CParameterTable getParameterTable(CVersionTableSet a_vts) =>
                                                  a_vts.OBJECT_PARAMETER.objectParameters[objectIndex]._PARAMETER;

                    public IEnumerable<CNamurTreeEntry> parentEntries
                    {
                              // Lazy lookup through the table's SortedList indexer. An ID that is
                              // not in the table throws KeyNotFoundException when that element is
                              // enumerated.
                              get => m_nParentIDs.Select(nID => parent.namurTreeEntries[nID]);

                              // null clears the parents. Otherwise only the IDs of the given
                              // entries are kept.
                              set => m_nParentIDs = value == null ? new int[0] : value.Select(parent => parent.id).ToArray();
                    }

                    #endregion


                    //
                    //  CNamurTreeTable
                    //
                    public CNamurTreeTable parent { get; set; }

                    #region CTroDBObject implementation
                    /// <summary>
                    /// Goes up through the tree table and the version table to the database.
                    /// </summary>
                    public override CTroDatabase database => parent.parent.parent;
                    #endregion


                    #region phys. navigation
                    //
                    //  physical navigation
                    //
                    public IEnumerable<CNamurTreeEntry> children =>
                                                      parent.namurTreeEntries
                                                                .Where(sle => sle.Value.parentEntries.Contains(this))
                                                                .Select(sle => sle.Value);
                    /// <summary>
                    /// Returns every entry that shares at least one parent with this one, found by
                    /// reference match. This includes the entry itself when it has parents. A root
                    /// entry has no siblings, not even itself.
                    /// </summary>
                    public IEnumerable<CNamurTreeEntry> siblings =>
                                                      parent.namurTreeEntries
                                                                .Where(sle => sle.Value.parentEntries
                                                                          .Intersect(parentEntries)
                                                                          .Any())
                                                                .Select(sle => sle.Value);

                    #endregion
          }


          /// <summary>
          /// Owns the entries in a SortedList keyed by ID, which keeps them in ascending ID order.
          /// Adding a duplicate ID throws ArgumentException.
          /// </summary>
          public class CNamurTreeTable : CTroDBObject, ITroTable
          {

                    #region fields
                    //
                    //  fields
                    //
                    public SortedList<Int32, CNamurTreeEntry> namurTreeEntries { get; } = new SortedList<Int32, CNamurTreeEntry>();
                    #endregion


                    #region c'tor
                    //*******************************************************************************
                    // c'tor
                    //*******************************************************************************
                    public CNamurTreeTable(CVersionTable a_parent)
                    {
                              // The table starts empty, and name stays null until loadFrom or
                              // copyFrom sets it.
                              parent = a_parent;
                    }

                    //*******************************************************************************
                    // ITable implementation
                    //*******************************************************************************
                    #region ITable implementation

                    /// <summary>
                    /// parent
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public CVersionTable parent { get; set; }
                    #endregion




                    /// <summary>
                    /// Attaches to a_parent first, so copied entries resolve their database through
                    /// this table's own chain.
                    /// </summary>
                    public CNamurTreeTable(CVersionTable a_parent, CNamurTreeTable a_ToCopy)
                    {
                              parent = a_parent;
                              copyFrom(a_ToCopy);
                    }

                    /// <summary>
                    /// Rebuilds each entry with this table as owner. Parent IDs are resolved only
                    /// when read, so the order in which entries are added here does not matter.
                    /// </summary>
                    public void copyFrom(CNamurTreeTable a_ToCopy)
                    {
                              name = a_ToCopy.name;
                              namurTreeEntries.Clear();
                              foreach (var nte in a_ToCopy.namurTreeEntries.Values)
                              {
                                        var toAdd = new CNamurTreeEntry(this, nte);
                                        namurTreeEntries.Add(toAdd.id, toAdd);
                              }
                    }
                    #endregion

                    #region properties

                    /// <summary>
                    /// name
                    /// </summary>
                    /// <value></value>
                    /// <returns></returns>
                    /// <remarks></remarks>
                    public string name { get; set; }
                    #endregion


                    #region CTroDBObject implementation
                    /// <summary>
                    /// Reached through the owning version table's parent.
                    /// </summary>
                    public override CTroDatabase database => parent.parent;
                    #endregion

                    #region ITroTable implementation
                    //*******************************************************************************
                    // ITable implementation
                    //*******************************************************************************

                    /// <summary>
                    /// loadFrom
                    /// </summary>
                    /// <param name="a_DataSet"></param>
                    /// <param name="a_LanguageTable"></param>
                    /// <param name="a_strTableName"></param>
                    /// <remarks></remarks>
                    public void loadFrom(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, string a_strTableName)
                    {
                              // Ordinal, case-sensitive prefix check on the requested table name.
                              if (!a_strTableName.StartsWith("_NAMUR_TREE", StringComparison.Ordinal))
                              {
                                        throw new Exception("Tabelle " + a_strTableName + ": NAMUR_TREE Tabellen müssen mit _NAMUR_TREE beginnen !");
                              }
                              // name is updated before the lookup, even if the load then fails.
                              name = a_strTableName;

                              var table = a_DataSet.getTable(name);

                              // Unlike a menu table, a missing tree table is an error.
                              if (table == null)
                              {
                                        throw new Exception("Tabelle " + name + " wurde nicht gefunden.");
                              }

                              // check columns
                              if (!table.containsColumn("ID"))
                              {
                                        // ID, ParamIndexDescription, ParentID and ObjectIndex are
                                        // required. SafetyRelevance is optional and is read only
                                        // if present.
                                        throw new Exception(name + " Tabelle muss eine Spalte ID haben.");
                              }
                              if (!table.containsColumn("ParamIndexDescription"))
                              {
                                        throw new Exception(name + " Tabelle muss eine Spalte ParamIndexDescription haben.");
                              }
                              if (!table.containsColumn("ParentID"))
                              {
                                        throw new Exception(name + " Tabelle muss eine Spalte ParentID haben.");
                              }

                              if (!table.containsColumn("ObjectIndex"))
                              {
                                        throw new Exception(name + " Tabelle muss eine Spalte ObjectIndex haben.");
                              }

                              // import
                              try
                              {
                                        // Entries are cleared inside the try. After a failure, the
                                        // rows read before the bad one stay in the table.
                                        namurTreeEntries.Clear();
                                        for (int i = 0; i < table.getRowCount(); i++)
                                        {
                                                  //
                                                  //  extract parents
                                                  //
                                                  String strParentID = table.getItem("ParentID", i);

                                                  // An empty ParentID marks a root entry. Otherwise
                                                  // each comma-separated ID must already be loaded.
                                                  // For example, "3,5" needs rows 3 and 5 to appear
                                                  // earlier, or the indexer throws and the error is
                                                  // reported with the table name.
                                                  var parentIDs = string.IsNullOrEmpty(strParentID) ?
                                                                
                                                                Array.Empty<CNamurTreeEntry>()
                                                                :
                                                            strParentID
                                                                .Split(',')
                                                                .Select(strID => namurTreeEntries[int.Parse(strID)])
                                                                .ToArray();

                                                  //
                                                  //  extract objectIndex
                                                  //
                                                  String strObjIndex = table.getItem("ObjectIndex", i);

                                                  // The ID is parsed as unsigned and then cast to
                                                  // Int32. The parentEntries setter stores just the
                                                  // parent IDs. Adding an entry whose ID already
                                                  // exists throws ArgumentException.
                                                  var toAdd = new CNamurTreeEntry(this) { 
                                                            id = (Int32)UInt32.Parse(table.getItem("ID", i)),
                                                            paramIndexDescription = table.getItem("ParamIndexDescription", i),                                                   
                                                            parentEntries = parentIDs,
                                                  };

                                                  // One "0x"-prefixed cell sets saveWithHex on the
                                                  // database, so later saves write every object index
                                                  // in hex. Convert.ToUInt32 with base 16 accepts the
                                                  // prefix, and "0xFFFFFFFF" ends up as -1 after the
                                                  // cast.
                                                  if (strObjIndex.StartsWith("0x", StringComparison.Ordinal))
                                                  {
                                                            // hex output..
                                                            parent.parent.saveWithHex = true;
                                                            toAdd.objectIndex = (Int32)Convert.ToUInt32(strObjIndex, 16);
                                                  }
                                                  else
                                                  {
                                                            toAdd.objectIndex = (Int32)UInt32.Parse(strObjIndex);
                                                  }

                                                  // optinal columns..
                                                  
                                                  if (table.containsColumn("SafetyRelevance"))
                                                  {
                                                            // Case-insensitive "true" sets the flag. Any other
                                                            // text, such as "yes", leaves it false.
                                                            toAdd.safetyRelevance = table.getItem("SafetyRelevance", i).ToLowerInvariant() == "true";
                                                  }

                                                  // insert row
                                                  namurTreeEntries.Add(toAdd.id, toAdd);
                                        }
                              }
                              catch (Exception ex)
                              {
                                        // Only the message is kept, prefixed with the table name.
                                        // The source table is not removed on failure.
                                        throw new Exception(
                                                  "Tabelle " + name + ": " + ex.Message);
                              }
                              // finally remove the table from the set
                              a_DataSet.removeTable(a_strTableName);
                    }

                    /// <summary>
                    /// saveTo
                    /// </summary>
                    /// <param name="a_DataSet"></param>
                    /// <param name="a_LanguageTable"></param>
                    /// <remarks></remarks>
                    public void saveTo(CTurboDataSet a_DataSet, CLanguageTable a_LanguageTable, Boolean a_bExplain)
                    {
                              // The four required columns are always written. SafetyRelevance is
                              // added only when needed.
                              CTurboDataTable l_table = new CTurboDataTable(name);

                              l_table.addColumn("ID");
                              l_table.addColumn("ParamIndexDescription");
                              l_table.addColumn("ParentID");
                              l_table.addColumn("ObjectIndex");

                              var nCols = 4;

                              // The column is written only if some entry is safety-relevant.
                              // Without it, loadFrom leaves every flag false, which gives the same
                              // result.
                              Boolean bSafetyRelevance = namurTreeEntries.Values.Any(nte => nte.safetyRelevance);

                              if (bSafetyRelevance)
                              {
                                        l_table.addColumn("SafetyRelevance");
                                        ++nCols;
                              }

                              // Loading needs every parent row to come before its children, so
                              // rows are written with each entry's parents ahead of it.
                              var orderedEntries = new List<CNamurTreeEntry>();
                              // IDs already placed, or currently being placed. With entries 1
                              // (root), 5 (parent 7) and 7 (parent 1), visiting in key order 1, 5,
                              // 7 writes 1, then 7, then 5.
                              var visitedIDs = new HashSet<Int32>();
                              foreach (var nte in namurTreeEntries.Values)
                                        addInParentOrder(nte, orderedEntries, visitedIDs);
                              foreach (var nte in orderedEntries)
                              {
                                        // Cell positions 0 to 3 match the column order, and
                                        // position 4 exists only when the SafetyRelevance column
                                        // was added.
                                        String[] a_row = new String[nCols];
                                        a_row[0] = nte.id.ToString();
                                        a_row[1] = nte.paramIndexDescription;

                                        // Parent IDs joined by commas. A root entry gives "",
                                        // which loadFrom reads back as no parents.
                                        a_row[2] = string.Join(",", nte.parentEntries.Select(p => p.id.ToString()));

                                        // The hex form is eight lowercase digits: 255 becomes
                                        // "0x000000ff" and -1 becomes "0xffffffff". Both parse
                                        // back to the same Int32 in loadFrom.
                                        if (parent.parent.saveWithHex)
                                        {
                                                  a_row[3] = "0x" + nte.objectIndex.ToString("x8");   // negative values convert
                                                                                                      //   to 4 byte (8 digit) hex values straight
                                                                                                      //  (by .NET convention)
                                        }
                                        else
                                        {
                                                  a_row[3] = nte.objectIndex.ToString();
                                        }

                                        if (bSafetyRelevance)
                                        {
                                                  // bool.ToString gives "True" or "False". loadFrom
                                                  // lowercases before comparing, so this reads back
                                                  // correctly.
                                                  a_row[4] = nte.safetyRelevance.ToString();
                                        }

                                        // insert
                                        l_table.addRow(a_row);
                              }
                              // insert table
                              a_DataSet.addTable(l_table);
                    }

                    /// <summary>
                    /// Depth-first: an entry's parents are placed before it. The ID is marked
                    /// before recursing, so a cycle of parent links ends instead of recursing
                    /// forever. Within a cycle, the entry reached first is written after the
                    /// others.
                    /// </summary>
                    private void addInParentOrder(CNamurTreeEntry a_nte, List<CNamurTreeEntry> a_ordered, HashSet<Int32> a_visited)
                    {
                              if (!a_visited.Add(a_nte.id))
                                        return;
                              foreach (var p in a_nte.parentEntries)
                                        addInParentOrder(p, a_ordered, a_visited);
                              a_ordered.Add(a_nte);
                    }

                    #endregion
          }
}
