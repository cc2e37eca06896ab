/*
 * Holds a permission expression as an array of parts: strings of operators, numbers and brackets,
 * plus link objects for each reference written with a single leading '&'. parse scans the text
 * character by character, starting a link on a lone '&', ending it when the rest of the text
 * begins with one of LINK_END_STRINGS, and turning its text into a CUserLevelLink or a CLink
 * resolved against parent. Strict parsing checks characters and bracket balance and drops spaces
 * outside links; relaxed parsing skips these checks. ToString rejoins the parts.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    public class CBooleanTreePermissionExpression : CTroDBObject
    {
        public CTroDatabase parent { get; }

        /// <summary>
        /// Replaced as a whole only at the end of a successful parse, so a failed parse leaves the
        /// previous parts in place.
        /// </summary>
        private object[] m_parts = new object[0];

        /// <summary>
        /// Text that terminates a link; tested at each character while a link is being read, before
        /// that character is handled.
        /// </summary>
        static readonly string[] LINK_END_STRINGS = new string[]{" ", ")","=", "<", ">", "+", "-", "*", "/", "%", "!", "&&", "||"};

        static readonly char[] ALLOWED_BOOL_CHARS = new char[]{' ', '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', '+', '-', '*', '/', '%', '(', ')', '=', '<', '>', '.', '!', '&', '|'};

        public override CTroDatabase database { get { return parent; } }

        //Baut einen leeren boolschen Ausdruck.
        public CBooleanTreePermissionExpression(CTroDatabase a_parent)
        {
            parent = a_parent;
        }

        /// <summary>
        /// Parses strictly at construction, so malformed text throws and no object is returned.
        /// </summary>
        public CBooleanTreePermissionExpression(string a_strExpression, CTroDatabase a_parent)
        {
            parent = a_parent;
            parse(a_strExpression);
        }

        /// <summary>
        /// Returns the internal array itself, so changes to its elements alter this expression.
        /// </summary>
        public object[] getParts()
        {
            return m_parts;
        }

        /// <summary>
        /// Example: "&amp;UserLevel&gt;3" starts a link at '&amp;', collects "&amp;UserLevel", ends
        /// it at '&gt;' and adds a CUserLevelLink, then collects "&gt;3", giving parts
        /// [CUserLevelLink, "&gt;3"].
        /// </summary>
        public void parse(string a_strExpression, bool a_bRelaxedParsing = false)
        {
            List<object> parts = new List<object>();
            string expString = a_strExpression;

            int bracketLevel = 0;
            bool bParsingLink = false;
            string strCurrentPart = "";

            for (int strpos = 0; strpos < expString.Length; strpos++)
            {
                char aktChar = expString[strpos];

                if (bParsingLink)
                {
                    foreach (string strEnd in LINK_END_STRINGS)
                    {
                        // Later matches in this loop find the link already closed and the part
                        // empty, so addLinkToParts does nothing for them.
                        if (expString.Substring(strpos).StartsWith(strEnd))
                        {
                            bParsingLink = false;
                            addLinkToParts(a_strExpression, parts, strCurrentPart);
                            strCurrentPart = "";
                        }
                    }
                }

                switch (aktChar)
                {
                    case '&':
                        bool bDoubleAmp = false;
                        if (strpos + 1 < expString.Length && expString[strpos + 1] == '&')
                            bDoubleAmp = true;

                        // "&&" is kept as operator text: one '&' is added here and the second by
                        // the append after the switch.
                        if (bDoubleAmp)
                        {
                            strpos++;
                            strCurrentPart += "&";
                        }
                        else
                        {
                            // A lone '&' inside a link is rejected even in relaxed mode.
                            if (bParsingLink)
                                throw new Exception("Falsches & für Verweis. Fehler beim parsen des boolschen Ausdrucks:" + a_strExpression);
                            bParsingLink = true;
                            if (strCurrentPart != "")
                                parts.Add(strCurrentPart);
                            // The '&' itself is appended after the switch, so link text always
                            // starts with '&'.
                            strCurrentPart = "";
                        }
                        break;

                    case '(':
                        if (bParsingLink && !a_bRelaxedParsing)
                            throw new Exception("Eine Klammer ist nicht erlaubt in einem Verweis. Fehler beim parsen des boolschen Ausdrucks:" + a_strExpression);
                        bracketLevel++; break;

                    case ')':
                        // In relaxed mode the level may go negative and unbalanced brackets are
                        // accepted.
                        bracketLevel--;
                        if (bracketLevel < 0 && !a_bRelaxedParsing)
                            throw new Exception("Klammerfehler beim parsen des boolschen Ausdrucks:" + a_strExpression);
                        break;

                    default:
                        if (!bParsingLink)
                        {
                            if (Array.IndexOf(ALLOWED_BOOL_CHARS, aktChar) < 0 && !a_bRelaxedParsing)
                                throw new Exception("Unerlaubtes Zeichen beim parsen des boolschen Ausdrucks:" + a_strExpression);
                            // In strict mode spaces outside links never reach the part text, so
                            // ToString returns the expression without them.
                            if (aktChar == ' ' && !a_bRelaxedParsing) continue;
                        }
                        break;
                }

                strCurrentPart += aktChar;
            }

            if (bracketLevel != 0 && !a_bRelaxedParsing)
                throw new Exception("Klammerfehler beim parsen des boolschen Ausdrucks:" + a_strExpression);

            // Text left at the end is flushed as a link or as a string part.
            if (strCurrentPart != "")
            {
                if (bParsingLink)
                    addLinkToParts(a_strExpression, parts, strCurrentPart);
                else
                    parts.Add(strCurrentPart);
            }

            m_parts = parts.ToArray();
        }

        private void addLinkToParts(string a_strExpression, List<object> parts, string strCurrentPart)
        {
            if (strCurrentPart != "")
            {
                // "&UserLevel" is matched exactly and needs no lookup; any other link text goes to
                // CLink.
                if(strCurrentPart == "&UserLevel")
                {
                    parts.Add(new CUserLevelLink(this));
                    return;
                }

                // The link is resolved against parent; one whose target comes out EMPTY is
                // rejected with the invalid-character message.
                CLink link = new CLink(strCurrentPart, parent, false);
                if (link.target == CLink.TARGET.EMPTY)
                    throw new Exception("Unerlaubtes Zeichen beim parsen des boolschen Ausdrucks:" + a_strExpression);
                parts.Add(link);
            }
        }

        /// <summary>
        /// Strings and CUserLevelLink parts are shared with the source, the latter still referring
        /// to the expression that created it; each CLink is copied through its copy constructor.
        /// </summary>
        public CBooleanTreePermissionExpression(CBooleanTreePermissionExpression a_expressionToCopy)
        {
            parent = a_expressionToCopy.parent;
            m_parts = new object[a_expressionToCopy.m_parts.Length];
            for (int i = 0; i < m_parts.Length; i++)
            {
                if (a_expressionToCopy.m_parts[i] is string) m_parts[i] = a_expressionToCopy.m_parts[i];
                if (a_expressionToCopy.m_parts[i] is CUserLevelLink) m_parts[i] = a_expressionToCopy.m_parts[i];
                if (a_expressionToCopy.m_parts[i] is CLink) m_parts[i] = new CLink(a_expressionToCopy.m_parts[i] as CLink);
            }

        }

        public override string ToString()
        {
            string retVal = "";

            foreach (object obj in m_parts)
                retVal += obj.ToString();

            return retVal;
        }
    }
}
