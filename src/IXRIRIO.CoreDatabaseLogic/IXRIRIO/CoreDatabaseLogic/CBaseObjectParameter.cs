/*
 * Holds named links, each with an ID, a group name and a reference to its owning table. A table
 * starts with an empty link list that callers fill through links, and getLink finds a link by name
 * and group.
 */
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.CoreDatabaseLogic
{
    public class CBaseObjectParameterLink : IBaseObjectParameterLink
    {
        public CBaseObjectParameterLink(int a_nID, string a_strName, string a_strGroupName, IBaseObjectParameterTable a_parent)
        {
            id = a_nID;
            name = a_strName;
            groupName = a_strGroupName;
            parent = a_parent;
        }
        #region IBaseObjectParameterLink Members

        /// <summary>
        /// These values are set only by the constructor.
        /// </summary>
        public int id { get; private set; }

        public string name { get; private set; }

        public string groupName { get; private set; }

        public IBaseObjectParameterTable parent { get; private set; }

        #endregion
    }

    public class CBaseObjectParameterTable : IBaseObjectParameterTable
    {
        public CBaseObjectParameterTable()
        {
            links = new List<IBaseObjectParameterLink>();
        }

        #region IBaseObjectParameterTable Members

        public IList<IBaseObjectParameterLink> links { get; private set; }

        public IBaseObjectParameterLink getLink(string a_strName, string a_strGroup)
        {
            // Returns the first match in list order, so duplicate name and group pairs resolve to
            // the earliest one; no match makes First throw InvalidOperationException.
            return links.First(bopl => bopl.groupName == a_strGroup && bopl.name == a_strName);
        }

        #endregion
    }
}
