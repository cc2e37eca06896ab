/*
 * Models one menu item: a numeric ID, a localized name, a function description, type flags and a
 * visibility range. It belongs to a CMenuTable and reaches the database through that table's
 * parent chain. Entries sort by ID through CompareTo.
 */
using System;
namespace IXRIRIO.TroDatabase
{
          //***************************************************************************
          // CMenuEntry
          //***************************************************************************
          public class CMenuEntry : CTroDBObject, IComparable<CMenuEntry>
          {
                    #region fields
                    //***************************************************************************
                    // fields
                    //***************************************************************************
                    private CFunctionDesc m_function;
                    #endregion


                    #region c'tors
                    //***************************************************************************
                    // c'tors
                    //***************************************************************************
                    public CMenuEntry(CMenuTable a_parent)
                    {
                              // Needs a menu table already attached to a version table and
                              // database, because the name and function are built with that
                              // database's _LANGUAGE. The function starts from an empty
                              // description.
                              parent = a_parent;
                              name = new lstring(a_parent.parent.parent._LANGUAGE, lstring.Source.MenuName);
                              m_function = CFunctionDesc.getFunctionDesc("", a_parent.parent.parent._LANGUAGE, true);
                              visible = new CIntRange(a_parent.parent.parent);
                    }

                    /// <summary>
                    /// visible is built against this entry's own database before copyFrom runs.
                    /// </summary>
                    public CMenuEntry(CMenuTable a_parent, CMenuEntry a_ToCopy)
                    {
                              parent = a_parent;
                              visible = new CIntRange(parent.parent.parent);
                              copyFrom(a_ToCopy);
                    }

                    /// <summary>
                    /// Keeps parent and replaces every content field. name, function and visible
                    /// get new objects built from the source. type is a struct, so assignment
                    /// copies its flags.
                    /// </summary>
                    public void copyFrom(CMenuEntry a_ToCopy)
                    {
                              name = new lstring(a_ToCopy.name);
                              id = a_ToCopy.id;
                              type = a_ToCopy.type;
                              m_function = new CFunctionDesc(a_ToCopy.m_function);
                              visible = new CIntRange(a_ToCopy.visible);
                    }
                    #endregion


                    #region properties
                    //*******************************************************************************
                    // properties
                    //*******************************************************************************

                    public CIntRange visible { get; set; }

                    public CFunctionDesc function
                    {
                              get => m_function;

                              set => m_function = value;
                    }

                    public CMenuType type { get; set; }

                    public Int32 id { get; set; }

                    public CMenuTable parent { get; set; }

                    public lstring name { get; set; }

                    #endregion


                    #region CTroDBObject implementation
                    //*******************************************************************************
                    // CTroDBObject implementation
                    //*******************************************************************************

                    public override CTroDatabase database => parent.parent.parent;
                    #endregion


                    #region IComparable
                    /// <summary>
                    /// Orders by id alone, so two entries with equal IDs compare as 0. a_other must
                    /// not be null.
                    /// </summary>
                    public int CompareTo(CMenuEntry a_other) => (id.CompareTo(a_other.id));
                    #endregion
          }
}
