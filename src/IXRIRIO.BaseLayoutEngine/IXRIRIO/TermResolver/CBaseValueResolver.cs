using System;
using System.Globalization;
using System.Text;
using IXRIRIO.BaseResourceManager;

namespace IXRIRIO.TermResolver
{
    /// <summary>
    /// The value resolver of the layout engine. A text is literal except for its {terms}; a term is
    /// an expression over
    ///  - numbers (invariant culture), 'strings' or "strings", True / False,
    ///  - variables &amp;name, &amp;name.column, &amp;%Name% (read from the link resolver),
    ///  - language texts $ID (read from the language resource manager),
    /// with the operators ! - * / % + - &lt; &lt;= &gt; &gt;= == != &amp;&amp; || and parentheses.
    /// Example: "Stroke: {&amp;travel * 2} mm" or "{&amp;mode == 3 &amp;&amp; !&amp;locked}".
    /// </summary>
    public class CBaseValueResolver : IValueResolver
    {
        private readonly CBaseLanguageResourceManager m_rm;
        private readonly ILinkResolver m_linkResolver;

        public CBaseValueResolver(CBaseLanguageResourceManager a_rm, ILinkResolver a_linkResolver)
        {
            m_rm = a_rm;
            m_linkResolver = a_linkResolver;
        }

        public string parseText(string a_strText, bool a_bTranslate)
        {
            return parseText(a_strText, a_bTranslate, null);
        }

        public string parseText(string a_strText, bool a_bTranslate, object a_lastValue)
        {
            if (string.IsNullOrEmpty(a_strText))
                return a_strText ?? "";

            StringBuilder result = new StringBuilder();
            int index = 0;
            while (index < a_strText.Length)
            {
                int nStart = a_strText.IndexOf('{', index);
                if (nStart < 0)
                {
                    result.Append(a_strText, index, a_strText.Length - index);
                    break;
                }
                result.Append(a_strText, index, nStart - index);
                int nEnd = findClosingBrace(a_strText, nStart);
                string strTerm = a_strText.Substring(nStart + 1, nEnd - nStart - 1);
                object value = new CTermEvaluator(strTerm, this, a_bTranslate, a_lastValue).evaluate();
                result.Append(CTermEvaluator.toText(value));
                index = nEnd + 1;
            }
            return result.ToString();
        }

        public bool isVolatile(string a_strText)
        {
            if (string.IsNullOrEmpty(a_strText))
                return false;

            int index = 0;
            while (true)
            {
                int nStart = a_strText.IndexOf('{', index);
                if (nStart < 0)
                    return false;
                int nEnd = findClosingBrace(a_strText, nStart);
                if (CTermEvaluator.containsVariable(a_strText.Substring(nStart + 1, nEnd - nStart - 1)))
                    return true;
                index = nEnd + 1;
            }
        }

        internal object getVariable(string a_strVarName, object a_lastValue)
        {
            if (m_linkResolver == null)
                throw new InvalidOperationException("No link resolver for variable " + a_strVarName);
            return m_linkResolver.getCurrentValueAsObject(a_strVarName, a_lastValue);
        }

        internal string getLanguageText(string a_strId, bool a_bTranslate)
        {
            if (!a_bTranslate || m_rm == null)
                return a_strId;
            return m_rm.getString(a_strId);
        }

        private static int findClosingBrace(string a_strText, int a_nStart)
        {
            int nDepth = 0;
            char quote = '\0';
            for (int i = a_nStart; i < a_strText.Length; i++)
            {
                char c = a_strText[i];
                if (quote != '\0')
                {
                    if (c == quote) quote = '\0';
                    continue;
                }
                if (c == '\'' || c == '"') { quote = c; continue; }
                if (c == '{') nDepth++;
                if (c == '}')
                {
                    nDepth--;
                    if (nDepth == 0)
                        return i;
                }
            }
            throw new ArgumentException("Missing } in: " + a_strText);
        }
    }
}
