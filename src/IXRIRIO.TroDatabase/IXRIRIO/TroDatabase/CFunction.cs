/*
 * Holds one function record of a function table: an id, a name, a file name, a call string and a
 * parameter list tied to the owning database. Copies are made through copyFrom, which builds a new
 * parameter list from the source's list instead of sharing the source's reference.
 */
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.TroDatabase
{
    public class CFunction : CTroDBObject
    {
        public override CTroDatabase database
        {
            // Walks the parent chain: function to its table, to that table's parent, to that
            // object's parent.
            get { return parent.parent.parent; }
        }
        public int id { get; set; } = -1;
        public string name { get; set; } = "";
        public string fileName { get; set; } = "";
        private string m_strCall_DEV = "";

        public CFunction(CFunctionTable a_parent)
        {
            parent = a_parent;
            // The parameter list is bound to the same database that the database property returns,
            // taken through the table's chain.
            parameterList = new CFunctionParameterList(a_parent.parent.parent);
        }
        public CFunction(CFunctionTable a_parent, CFunction a_ToCopy)
        {
            parent = a_parent;
            parameterList = new CFunctionParameterList(a_parent.parent.parent);
            // parent is assigned before copyFrom, and copyFrom never changes it, so the copy
            // belongs to the new table and not to the source's table.
            copyFrom(a_ToCopy);
        }
        /// <summary>
        /// Kopiert die Daten aus a_ToCopy in dieses Objekt
        /// </summary>
        /// <param name="a_ToCopy">Objekt von dem aus kopiert wird</param>
        public void copyFrom(CFunction a_ToCopy)
        {
            id = a_ToCopy.id;
            name = a_ToCopy.name;
            fileName = a_ToCopy.fileName;
            // A new list object is constructed from the source's list, so the two functions do not
            // hold the same list reference.
            parameterList = new CFunctionParameterList(a_ToCopy.parameterList);
            m_strCall_DEV = a_ToCopy.m_strCall_DEV;
        }
        public CFunctionTable parent { get; set; }
        public CFunctionParameterList parameterList { get; set; }
        public string call_DEV
        {
            get { return m_strCall_DEV; }
            set { m_strCall_DEV = value; }
        }
    } //class CFunction
} //namespace TroDatabase
