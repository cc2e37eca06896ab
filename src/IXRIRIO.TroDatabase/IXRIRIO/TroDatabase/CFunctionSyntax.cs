using System;
using System.Collections.Generic;
using System.Text;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Splitting helpers for the function cell syntax shared by CFunctionDesc and
    /// CFunctionParameterList: a call is "=id(arg,arg,...)", several calls of one cell are joined
    /// with ';', an argument may itself be a call; separators inside parentheses belong to the inner
    /// call.
    /// </summary>
    internal static class CFunctionSyntax
    {
        public static List<string> splitTopLevel(string a_strText, char a_cSeparator)
        {
            List<string> parts = new List<string>();
            int nDepth = 0;
            StringBuilder sb = new StringBuilder();
            foreach (char c in a_strText)
            {
                if (c == '(') nDepth++;
                if (c == ')') nDepth--;
                if (nDepth < 0)
                    throw new Exception("Funktionsaufruf " + a_strText + ": zu viele schließende Klammern.");
                if (c == a_cSeparator && nDepth == 0)
                {
                    parts.Add(sb.ToString());
                    sb.Clear();
                    continue;
                }
                sb.Append(c);
            }
            if (nDepth != 0)
                throw new Exception("Funktionsaufruf " + a_strText + ": Klammer wird nicht geschlossen.");
            parts.Add(sb.ToString());
            return parts;
        }
    }
}
