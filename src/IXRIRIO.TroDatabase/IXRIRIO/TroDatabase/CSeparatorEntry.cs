/*
 * Holds one _SEPARATOR row, a numeric id and a localised name; the owning CSeparatorTable links it
 * to the database.
 */
namespace IXRIRIO.TroDatabase
{
    public class CSeparatorEntry : CTroDBObject
    {
        public CSeparatorEntry(CSeparatorTable a_parent)
        {
            this.parent = a_parent;
            // The name starts as an lstring bound to the database's _LANGUAGE, with the
            // SeparatorName source.
            this.name = new lstring(a_parent.parent._LANGUAGE, lstring.Source.SeparatorName);
        }

        public CSeparatorEntry(CSeparatorTable a_parent, CSeparatorEntry a_ItemToCopy)
        {
            this.parent = a_parent;
            this.copyFrom(a_ItemToCopy);
        }

        public void copyFrom(CSeparatorEntry a_ItemToCopy)
        {
            this.id = a_ItemToCopy.id;
            // The name is built as a new lstring object from the source name, not assigned by
            // reference.
            this.name = new lstring(a_ItemToCopy.name);
        }

        public CSeparatorTable parent { get; set; }

        public int id { get; set; }

        public lstring name { get; set; }

        public override CTroDatabase database
        {
            get
            {
                return this.parent.parent;
            }
        }

        public override string ToString()
        {
            return this.name.ToString();
        }
    }
}
