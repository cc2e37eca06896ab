using System;
using System.Globalization;
using System.Text;

namespace IXRIRIO.TermResolver
{
    /// <summary>
    /// Evaluates one term of CBaseValueResolver (recursive descent, C precedence:
    /// || then &amp;&amp; then == != then &lt; &lt;= &gt; &gt;= then + - then * / % then unary ! -).
    /// </summary>
    internal class CTermEvaluator
    {
        private readonly string m_strTerm;
        private readonly CBaseValueResolver m_resolver;
        private readonly bool m_bTranslate;
        private readonly object m_lastValue;
        private int m_nPos;

        public CTermEvaluator(string a_strTerm, CBaseValueResolver a_resolver, bool a_bTranslate, object a_lastValue)
        {
            m_strTerm = a_strTerm;
            m_resolver = a_resolver;
            m_bTranslate = a_bTranslate;
            m_lastValue = a_lastValue;
        }

        public object evaluate()
        {
            object value = parseOr();
            skipBlanks();
            if (m_nPos < m_strTerm.Length)
                throw error("unexpected '" + m_strTerm.Substring(m_nPos) + "'");
            return value;
        }

        /// <summary>
        /// True if the term reads a variable (an '&amp;' that is not part of "&amp;&amp;", outside quotes).
        /// </summary>
        public static bool containsVariable(string a_strTerm)
        {
            char quote = '\0';
            for (int i = 0; i < a_strTerm.Length; i++)
            {
                char c = a_strTerm[i];
                if (quote != '\0') { if (c == quote) quote = '\0'; continue; }
                if (c == '\'' || c == '"') { quote = c; continue; }
                if (c == '&')
                {
                    if (i + 1 < a_strTerm.Length && a_strTerm[i + 1] == '&') { i++; continue; }
                    return true;
                }
            }
            return false;
        }

        public static string toText(object a_value)
        {
            if (a_value == null) return "";
            if (a_value is bool) return (bool)a_value ? "True" : "False";
            if (a_value is double) return ((double)a_value).ToString("R", CultureInfo.InvariantCulture);
            IFormattable formattable = a_value as IFormattable;
            if (formattable != null) return formattable.ToString(null, CultureInfo.InvariantCulture);
            return a_value.ToString();
        }

        private object parseOr()
        {
            object left = parseAnd();
            while (match("||"))
            {
                object right = parseAnd();
                left = toBool(left) || toBool(right);
            }
            return left;
        }

        private object parseAnd()
        {
            object left = parseEquality();
            while (match("&&"))
            {
                object right = parseEquality();
                left = toBool(left) && toBool(right);
            }
            return left;
        }

        private object parseEquality()
        {
            object left = parseRelation();
            while (true)
            {
                if (match("==")) left = isEqual(left, parseRelation());
                else if (match("!=")) left = !isEqual(left, parseRelation());
                else return left;
            }
        }

        private object parseRelation()
        {
            object left = parseSum();
            while (true)
            {
                if (match("<=")) left = compare(left, parseSum()) <= 0;
                else if (match(">=")) left = compare(left, parseSum()) >= 0;
                else if (match("<")) left = compare(left, parseSum()) < 0;
                else if (match(">")) left = compare(left, parseSum()) > 0;
                else return left;
            }
        }

        private object parseSum()
        {
            object left = parseProduct();
            while (true)
            {
                if (match("+"))
                {
                    object right = parseProduct();
                    double fLeft, fRight;
                    if (tryToDouble(left, out fLeft) && tryToDouble(right, out fRight))
                        left = fLeft + fRight;
                    else
                        left = toText(left) + toText(right);
                }
                else if (match("-")) left = toDouble(left) - toDouble(parseProduct());
                else return left;
            }
        }

        private object parseProduct()
        {
            object left = parseUnary();
            while (true)
            {
                if (match("*")) left = toDouble(left) * toDouble(parseUnary());
                else if (match("/")) left = toDouble(left) / toDouble(parseUnary());
                else if (match("%")) left = toDouble(left) % toDouble(parseUnary());
                else return left;
            }
        }

        private object parseUnary()
        {
            if (peekIs("!") && !peekIs("!="))
            {
                m_nPos++;
                return !toBool(parseUnary());
            }
            if (match("-"))
                return -toDouble(parseUnary());
            return parsePrimary();
        }

        private object parsePrimary()
        {
            skipBlanks();
            if (m_nPos >= m_strTerm.Length)
                throw error("value expected");

            char c = m_strTerm[m_nPos];
            if (c == '(')
            {
                m_nPos++;
                object value = parseOr();
                if (!match(")"))
                    throw error("missing )");
                return value;
            }
            if (c == '\'' || c == '"')
            {
                int nEnd = m_strTerm.IndexOf(c, m_nPos + 1);
                if (nEnd < 0)
                    throw error("missing closing quote");
                string strValue = m_strTerm.Substring(m_nPos + 1, nEnd - m_nPos - 1);
                m_nPos = nEnd + 1;
                return strValue;
            }
            if (c == '&')
            {
                string strName = readName(m_nPos + 1);
                return m_resolver.getVariable("&" + strName, m_lastValue);
            }
            if (c == '$')
            {
                string strId = readName(m_nPos + 1);
                return m_resolver.getLanguageText(strId, m_bTranslate);
            }
            if (char.IsDigit(c) || c == '.')
            {
                int nStart = m_nPos;
                while (m_nPos < m_strTerm.Length && (char.IsDigit(m_strTerm[m_nPos]) || m_strTerm[m_nPos] == '.'
                    || ((m_strTerm[m_nPos] == 'e' || m_strTerm[m_nPos] == 'E') && m_nPos + 1 < m_strTerm.Length)))
                {
                    if ((m_strTerm[m_nPos] == 'e' || m_strTerm[m_nPos] == 'E') && (m_strTerm[m_nPos + 1] == '-' || m_strTerm[m_nPos + 1] == '+'))
                        m_nPos++;
                    m_nPos++;
                }
                return double.Parse(m_strTerm.Substring(nStart, m_nPos - nStart), NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            if (char.IsLetter(c) || c == '_')
            {
                string strWord = readName(m_nPos);
                if (string.Equals(strWord, "True", StringComparison.OrdinalIgnoreCase)) return true;
                if (string.Equals(strWord, "False", StringComparison.OrdinalIgnoreCase)) return false;
                // A bare word is a literal text (e.g. a colour name or "Forever").
                return strWord;
            }
            throw error("unexpected '" + c + "'");
        }

        /// <summary>
        /// Reads a name from a_nStart: letters, digits, '_', '.', and %Name% parts.
        /// </summary>
        private string readName(int a_nStart)
        {
            int nEnd = a_nStart;
            while (nEnd < m_strTerm.Length)
            {
                char c = m_strTerm[nEnd];
                if (c == '%')
                {
                    int nClose = m_strTerm.IndexOf('%', nEnd + 1);
                    if (nClose < 0)
                        throw error("missing closing %");
                    nEnd = nClose + 1;
                    continue;
                }
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '.'))
                    break;
                nEnd++;
            }
            if (nEnd == a_nStart)
                throw error("name expected");
            m_nPos = nEnd;
            return m_strTerm.Substring(a_nStart, nEnd - a_nStart);
        }

        private void skipBlanks()
        {
            while (m_nPos < m_strTerm.Length && char.IsWhiteSpace(m_strTerm[m_nPos]))
                m_nPos++;
        }

        private bool peekIs(string a_strToken)
        {
            skipBlanks();
            return string.CompareOrdinal(m_strTerm, m_nPos, a_strToken, 0, a_strToken.Length) == 0;
        }

        private bool match(string a_strToken)
        {
            if (!peekIs(a_strToken))
                return false;
            // "&" alone starts a variable, "&&" is the operator; "<" must not eat "<=".
            m_nPos += a_strToken.Length;
            return true;
        }

        private static bool tryToDouble(object a_value, out double a_fValue)
        {
            a_fValue = 0;
            if (a_value == null || a_value is bool) return false;
            if (a_value is string)
                return double.TryParse(((string)a_value).Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out a_fValue);
            try
            {
                a_fValue = Convert.ToDouble(a_value, CultureInfo.InvariantCulture);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private double toDouble(object a_value)
        {
            double fValue;
            if (!tryToDouble(a_value, out fValue))
                throw error("'" + toText(a_value) + "' is no number");
            return fValue;
        }

        private bool toBool(object a_value)
        {
            if (a_value is bool) return (bool)a_value;
            string strValue = a_value as string;
            bool bValue;
            if (strValue != null && bool.TryParse(strValue.Trim(), out bValue)) return bValue;
            double fValue;
            if (tryToDouble(a_value, out fValue)) return fValue != 0;
            throw error("'" + toText(a_value) + "' is no truth value");
        }

        private static bool isEqual(object a_left, object a_right)
        {
            double fLeft, fRight;
            if (tryToDouble(a_left, out fLeft) && tryToDouble(a_right, out fRight))
                return fLeft == fRight;
            if (a_left is bool || a_right is bool)
            {
                bool bLeft, bRight;
                if (bool.TryParse(toText(a_left), out bLeft) && bool.TryParse(toText(a_right), out bRight))
                    return bLeft == bRight;
            }
            return string.Equals(toText(a_left), toText(a_right), StringComparison.Ordinal);
        }

        private int compare(object a_left, object a_right)
        {
            double fLeft, fRight;
            if (tryToDouble(a_left, out fLeft) && tryToDouble(a_right, out fRight))
                return fLeft.CompareTo(fRight);
            return string.CompareOrdinal(toText(a_left), toText(a_right));
        }

        private Exception error(string a_strMessage)
        {
            return new FormatException("Term {" + m_strTerm + "}: " + a_strMessage);
        }
    }
}
