/*
 * Describes one object parameter entry: a numeric ID fixed at construction, a name, a class
 * identifier, a group, aspects, a list of IPC column names and a linked parameter table. className
 * is derived from that table's name, and entries sort by ID through IComparable.
 */
using System;
using System.Collections.Generic;

namespace IXRIRIO.TroDatabase
{
          //***************************************************************************
          //  CObjectParameterEntry
          //***************************************************************************
          public class CObjectParameterEntry : CTroDBObject, IComparable
          {
                    /// <summary>
                    /// The list itself cannot be replaced from outside, but its contents can
                    /// change. It starts empty.
                    /// </summary>
                    public List<string> ipcColumns { get; private set; } = new List<string>();

                    #region c'tor
                    //***************************************************************************
                    // c'tor
                    //***************************************************************************
                    public CObjectParameterEntry(int a_nID, CObjectParameterTable a_parent)
                    {
                              // The string properties start as "" instead of null. _PARAMETER
                              // stays null until assigned.
                              id = a_nID;
                              parent = a_parent;
                              name = "";
                              classIdentifier = "";
                              groupName = "";
                              aspects = "";
                    }
                    #endregion


                    #region CTroDBObject implementation
                    //***************************************************************************
                    // CTroDBObject implementation
                    //***************************************************************************
                    public override CTroDatabase database => parent.parent.parent;
                    #endregion


                    #region properties
                    /// <summary>
                    /// Set only by the constructor, so the sort key of an entry cannot change
                    /// afterwards.
                    /// </summary>
                    public int id { get; private set; }

                    public string name { get; set; }

                    public string classIdentifier { get; set; }

                    /// <summary>
                    /// Needs _PARAMETER set and a name at least 10 characters long. For example,
                    /// "_PARAMETER_VALVE_" loses its first 10 characters to give "_VALVE_", is
                    /// trimmed to "VALVE", and returns "CVALVE".
                    /// </summary>
                    public string className
                    {
                              get
                              {
                                        // reduce name by _PARAMETER
                                        string strClassName = _PARAMETER.name.Substring(10);
                                        // eleminate underlines
                                        strClassName = strClassName.Trim('_');
                                        return "C" + strClassName;
                              }
                    }

                    public string groupName { get; set; }

                    public CParameterTable _PARAMETER { get; set; }

                    public string aspects { get; set; }

                    public CObjectParameterTable parent { get; private set; }
                    #endregion


                    #region IComparable implementation
                    //*************************************************************************************
                    // IComparable implementation
                    //*************************************************************************************
                    public int CompareTo(object obj)
                    {
                              // obj must be a non-null CObjectParameterEntry, otherwise the cast
                              // or member access throws. Entries are compared by id only.
                              return id.CompareTo(((CObjectParameterEntry)obj).id);
                    }
                    #endregion
          }
}
