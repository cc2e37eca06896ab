using System.Text;

namespace IXRIRIO.TroDatabaseCompiler
{
    /// <summary>
    /// Where a generated link resolver comes from (row id, -1 for the owner itself, and column);
    /// it is emitted as the resolver's linkSource.
    /// </summary>
    public class CDependencySource
    {
        public int id { get; }

        public string column { get; }

        public CDependencySource(int a_nID, string a_strColumn)
        {
            id = a_nID;
            column = a_strColumn ?? "";
        }

        public static implicit operator CDependencySource(string a_strColumn)
        {
            return new CDependencySource(-1, a_strColumn);
        }

        public CDependencySource clone()
        {
            return new CDependencySource(id, column);
        }

        public void addInitSourceCode(StringBuilder a_sb)
        {
            a_sb.Append("{linkSource = new System.Collections.Generic.SortedList<int,string[]>(1){{");
            a_sb.Append(id.ToString());
            a_sb.Append(", new string[]{\"");
            a_sb.Append(CCompiler.toCSString(column));
            a_sb.Append("\"}}}}");
        }
    }
}
