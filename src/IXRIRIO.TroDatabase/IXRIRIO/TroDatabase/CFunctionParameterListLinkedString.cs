using System;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A cell of a user table or of an extra _VERSION column: either an argument list in
    /// parentheses "(arg,arg,...)" or a single function linked string.
    /// </summary>
    public class CFunctionParameterListLinkedString : CTroDBObject
    {
        public override CTroDatabase database => parent;

        public CTroDatabase parent { get; private set; }

        public bool isFunctionParameterList { get; private set; }

        public CFunctionParameterList functionParameterList { get; private set; }

        public CFunctionLinkedString functionLinkedString { get; private set; }

        public CFunctionParameterListLinkedString(string a_strToken, CLanguageTable a_LanguageTable, lstring.Source a_source, bool a_bInVersionTable = false)
        {
            parent = a_LanguageTable.parent;
            string strToken = a_strToken ?? "";
            if (strToken.Length >= 2 && strToken.StartsWith("(", StringComparison.Ordinal) && strToken.EndsWith(")", StringComparison.Ordinal))
            {
                isFunctionParameterList = true;
                functionParameterList = new CFunctionParameterList(strToken.Substring(1, strToken.Length - 2), a_LanguageTable, a_source);
                functionLinkedString = new CFunctionLinkedString(parent, a_source);
            }
            else
            {
                functionLinkedString = new CFunctionLinkedString(strToken, a_LanguageTable, a_source, null, a_bInVersionTable);
            }
        }

        public CFunctionParameterListLinkedString(CFunctionParameterListLinkedString a_ToCopy)
        {
            parent = a_ToCopy.parent;
            isFunctionParameterList = a_ToCopy.isFunctionParameterList;
            if (a_ToCopy.functionParameterList != null)
                functionParameterList = new CFunctionParameterList(a_ToCopy.functionParameterList);
            functionLinkedString = new CFunctionLinkedString(a_ToCopy.functionLinkedString);
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (isFunctionParameterList)
                return "(" + functionParameterList.saveTolken(a_LanguageTable) + ")";
            return functionLinkedString.saveTolken(a_LanguageTable);
        }

        public override string ToString()
        {
            if (isFunctionParameterList)
                return "(" + functionParameterList.ToString() + ")";
            return functionLinkedString.ToString();
        }
    }
}
