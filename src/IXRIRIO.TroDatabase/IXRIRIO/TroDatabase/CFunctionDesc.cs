using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A function call cell: "=id(arg,...)" with the id of a row of the version's _FUNCTION table.
    /// An empty argument list "()" means the function's default parameters. Where several calls are
    /// allowed (actions), they are joined with ';' and run one after another.
    /// </summary>
    public class CFunctionDesc : CTroDBObject
    {
        public override CTroDatabase database => parent;

        public CTroDatabase parent { get; private set; }

        public List<int> ids { get; private set; } = new List<int>();

        public List<CFunctionParameterList> parameterLists { get; private set; } = new List<CFunctionParameterList>();

        /// <summary>
        /// Set when the cell was read where several calls are allowed.
        /// </summary>
        public bool multiCallFunctionDesc { get; private set; }

        public bool isEmpty => ids.Count == 0;

        /// <summary>
        /// While set, every saveTolken records the called function ids (used to find unused functions).
        /// </summary>
        public static bool logSaveTolken { get; set; } = false;

        public static Dictionary<int, int> loggedFunctionCallsDict { get; } = new Dictionary<int, int>();

        private CFunctionDesc(CTroDatabase a_parent)
        {
            parent = a_parent;
        }

        public CFunctionDesc(CFunctionDesc a_ToCopy)
        {
            parent = a_ToCopy.parent;
            multiCallFunctionDesc = a_ToCopy.multiCallFunctionDesc;
            ids.AddRange(a_ToCopy.ids);
            foreach (CFunctionParameterList list in a_ToCopy.parameterLists)
                parameterLists.Add(new CFunctionParameterList(list));
        }

        /// <param name="a_bAllowEmpty">an empty cell gives an empty description instead of an error</param>
        /// <param name="a_bMultiCall">several calls separated by ';' are allowed</param>
        public static CFunctionDesc getFunctionDesc(string a_strToken, CLanguageTable a_LanguageTable, bool a_bAllowEmpty, bool a_bMultiCall = false)
        {
            CFunctionDesc desc = new CFunctionDesc(a_LanguageTable.parent);
            desc.multiCallFunctionDesc = a_bMultiCall;
            string strToken = (a_strToken ?? "").Trim();
            if (strToken == "")
            {
                if (!a_bAllowEmpty)
                    throw new Exception("Funktionsaufruf fehlt.");
                return desc;
            }
            if (!strToken.StartsWith("=", StringComparison.Ordinal))
                throw new Exception("Funktionsaufruf " + strToken + " muss mit = beginnen.");

            List<string> calls = CFunctionSyntax.splitTopLevel(strToken.Substring(1), ';');
            if (calls.Count > 1 && !a_bMultiCall)
                throw new Exception("Funktionsaufruf " + strToken + ": hier ist nur ein Aufruf erlaubt.");
            foreach (string strCallRaw in calls)
            {
                string strCall = strCallRaw.Trim();
                if (strCall.StartsWith("=", StringComparison.Ordinal))
                    strCall = strCall.Substring(1);
                int nBracket = strCall.IndexOf('(');
                string strID = nBracket < 0 ? strCall : strCall.Substring(0, nBracket);
                string strArgs = "";
                if (nBracket >= 0)
                {
                    if (!strCall.EndsWith(")", StringComparison.Ordinal))
                        throw new Exception("Funktionsaufruf " + strToken + ": ) fehlt.");
                    strArgs = strCall.Substring(nBracket + 1, strCall.Length - nBracket - 2);
                }
                int nID;
                strID = strID.Trim();
                if (strID.StartsWith("0x", StringComparison.Ordinal))
                    nID = Convert.ToInt32(strID, 16);
                else if (!int.TryParse(strID, out nID))
                    throw new Exception("Funktionsaufruf " + strToken + ": " + strID + " ist keine Funktions-ID.");
                desc.ids.Add(nID);
                desc.parameterLists.Add(new CFunctionParameterList(strArgs, a_LanguageTable, lstring.Source.FunctionArgument));
            }
            return desc;
        }

        public CFunctionDesc getSingleFunctionFromMultiCall(int a_nIndex)
        {
            CFunctionDesc desc = new CFunctionDesc(parent);
            desc.ids.Add(ids[a_nIndex]);
            desc.parameterLists.Add(new CFunctionParameterList(parameterLists[a_nIndex]));
            return desc;
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (isEmpty)
                return "";
            if (logSaveTolken)
            {
                foreach (int nID in ids)
                {
                    loggedFunctionCallsDict.TryGetValue(nID, out int nCount);
                    loggedFunctionCallsDict[nID] = nCount + 1;
                }
            }
            return "=" + string.Join(";", ids.Select((nID, i) => nID.ToString() + "(" + parameterLists[i].saveTolken(a_LanguageTable) + ")"));
        }

        public override string ToString()
        {
            if (isEmpty)
                return "";
            return "=" + string.Join(";", ids.Select((nID, i) => nID.ToString() + "(" + parameterLists[i].ToString() + ")"));
        }
    }
}
