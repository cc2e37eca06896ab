using System;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A cell that is either a function call ("=id(...)") or a linked string (text, "$n" language
    /// entry or "&amp;..." link).
    /// </summary>
    public class CFunctionLinkedString : CTroDBObject
    {
        private string m_strComment;

        public override CTroDatabase database => parent;

        public CTroDatabase parent { get; private set; }

        public bool isFunction { get; private set; }

        public CFunctionDesc function { get; set; }

        public CLinkedString linkedString { get; set; }

        public CFunctionLinkedString(CTroDatabase a_parent, lstring.Source a_source)
        {
            parent = a_parent;
            linkedString = new CLinkedString(a_parent, a_source);
        }

        public CFunctionLinkedString(string a_strToken, CLanguageTable a_LanguageTable, lstring.Source a_source, string a_strComment = null, bool a_bInVersionTable = false)
        {
            parent = a_LanguageTable.parent;
            m_strComment = a_strComment;
            if (a_strToken != null && a_strToken.StartsWith("=", StringComparison.Ordinal))
            {
                isFunction = true;
                function = CFunctionDesc.getFunctionDesc(a_strToken, a_LanguageTable, false);
                linkedString = new CLinkedString(parent, a_source);
            }
            else
            {
                linkedString = new CLinkedString(a_strToken ?? "", a_LanguageTable, a_source, a_bInVersionTable);
            }
        }

        public CFunctionLinkedString(CFunctionLinkedString a_ToCopy)
        {
            parent = a_ToCopy.parent;
            m_strComment = a_ToCopy.m_strComment;
            isFunction = a_ToCopy.isFunction;
            if (a_ToCopy.function != null)
                function = new CFunctionDesc(a_ToCopy.function);
            linkedString = new CLinkedString(a_ToCopy.linkedString);
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (isFunction)
                return function.saveTolken(a_LanguageTable);
            return linkedString.saveTolken(a_LanguageTable);
        }

        public string getComment()
        {
            if (m_strComment != null)
                return m_strComment;
            if (isFunction)
                return function.ToString();
            return linkedString.getComment();
        }

        public override string ToString()
        {
            if (isFunction)
                return function.ToString();
            return linkedString.ToString();
        }
    }
}
