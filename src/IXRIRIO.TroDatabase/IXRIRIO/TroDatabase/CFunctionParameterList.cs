using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// The argument list of a function call ("arg,arg,..."); each argument is a text, a link or a
    /// nested call.
    /// </summary>
    public class CFunctionParameterList : CTroDBObject
    {
        public override CTroDatabase database => parent;

        public CTroDatabase parent { get; private set; }

        public List<CFunctionLinkedString> parameters { get; private set; } = new List<CFunctionLinkedString>();

        public CFunctionParameterList(CTroDatabase a_parent)
        {
            parent = a_parent;
        }

        public CFunctionParameterList(CFunctionParameterList a_ToCopy)
        {
            parent = a_ToCopy.parent;
            foreach (CFunctionLinkedString fls in a_ToCopy.parameters)
                parameters.Add(new CFunctionLinkedString(fls));
        }

        public CFunctionParameterList(string a_strToken, CLanguageTable a_LanguageTable, lstring.Source a_source)
        {
            parent = a_LanguageTable.parent;
            parse(a_strToken, a_LanguageTable, a_source);
        }

        public void parse(string a_strToken, CLanguageTable a_LanguageTable, lstring.Source a_source)
        {
            parameters.Clear();
            if (string.IsNullOrEmpty(a_strToken))
                return;
            foreach (string strPart in CFunctionSyntax.splitTopLevel(a_strToken, ','))
                parameters.Add(new CFunctionLinkedString(strPart.Trim(), a_LanguageTable, a_source));
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            return string.Join(",", parameters.Select(p => p.saveTolken(a_LanguageTable)));
        }

        public override string ToString()
        {
            return string.Join(",", parameters.Select(p => p.ToString()));
        }

        public override bool Equals(object obj)
        {
            CFunctionParameterList other = obj as CFunctionParameterList;
            if (other == null || other.parameters.Count != parameters.Count)
                return false;
            for (int i = 0; i < parameters.Count; i++)
            {
                if (parameters[i].isFunction != other.parameters[i].isFunction)
                    return false;
                if (parameters[i].isFunction)
                {
                    if (parameters[i].function.ToString() != other.parameters[i].function.ToString())
                        return false;
                }
                else if (!parameters[i].linkedString.equals(other.parameters[i].linkedString))
                    return false;
            }
            return true;
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }
    }
}
