namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// One row of a _HELP table: ID, Name, File, Group.
    /// </summary>
    public class CHelpEntry : CTroDBObject
    {
        public override CTroDatabase database => parent.database;

        public CHelpTable parent { get; set; }

        public int id { get; set; }

        public lstring name { get; set; }

        public CLinkedString file { get; set; }

        public string group { get; set; } = "";

        public CHelpEntry(CHelpTable a_parent)
        {
            parent = a_parent;
            name = new lstring(a_parent.database._LANGUAGE, lstring.Source.HelpName);
            file = new CLinkedString(a_parent.database, lstring.Source.HelpFile);
        }

        public CHelpEntry(CHelpTable a_parent, CHelpEntry a_ToCopy)
        {
            parent = a_parent;
            id = a_ToCopy.id;
            name = new lstring(a_ToCopy.name);
            file = new CLinkedString(a_ToCopy.file);
            group = a_ToCopy.group;
        }
    }
}
