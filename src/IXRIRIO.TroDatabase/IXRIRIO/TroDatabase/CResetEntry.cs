/*
 * Holds one row of the _RESET table: a numeric id, a name and two optional aspect strings. The
 * owning CResetTable links it to the database.
 */
namespace IXRIRIO.TroDatabase
{
    public class CResetEntry : CTroDBObject
    {
        private string m_strAllTargetAspects;

        public CResetEntry(CResetTable a_parent)
        {
            this.parent = a_parent;
            this.name = "";
        }

        public CResetEntry(CResetTable a_parent, CResetEntry a_ItemToCopy)
        {
            this.parent = a_parent;
            this.copyFrom(a_ItemToCopy);
        }

        /// <summary>
        /// Copies the id and both aspect strings, but sets the name to an empty string instead of
        /// copying it.
        /// </summary>
        public void copyFrom(CResetEntry a_ItemToCopy)
        {
            this.id = a_ItemToCopy.id;
            this.name = "";
            this.m_strAllTargetAspects = a_ItemToCopy.m_strAllTargetAspects;
            this.anyTargetAspects = a_ItemToCopy.anyTargetAspects;
        }

        public CResetTable parent { get; set; }

        public int id { get; set; }

        public string name { get; set; }

        public string allTargetAspects
        {
            get
            {
                return this.m_strAllTargetAspects;
            }
            set
            {
                this.m_strAllTargetAspects = value;
            }
        }

        public string anyTargetAspects { get; set; }

        public override CTroDatabase database
        {
            get
            {
                return this.parent.parent;
            }
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
