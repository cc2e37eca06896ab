/*
 * Holds a value that is either a link token accepted by CLink or a language-dependent string from
 * a language table. The private flag decides which of the two fields ToString, saveTolken, equals,
 * getComment and toStringWithIDs read. Setting link or lstring switches the flag, while the other
 * field keeps its old value. Parsing tries the link first and only falls back to a language table
 * lookup when CLink leaves the target EMPTY.
 */
using System;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A string from a language table. Maybe it is also a Link.
    /// </summary>
    public class CLinkedString : CTroDBObject
    {
        /// <summary>
        /// Selects whether m_Link or m_strLanguageDepended is the current value.
        /// </summary>
        bool m_bIsLink;
        CLink m_Link;
        lstring m_strLanguageDepended;

        /// <summary>
        /// The corresponding database
        /// </summary>
        public override CTroDatabase database
        {
            get { return parent; }
        }

        /// <summary>
        /// Constructs an empty LinkedString for a given database.
        /// </summary>
        /// <param name="a_parent"></param>
        /// <param name="a_source"></param>
        public CLinkedString(CTroDatabase a_parent, lstring.Source a_source)
        {
            parent = a_parent;
            m_strLanguageDepended = new lstring(a_parent._LANGUAGE, a_source);
        }

        /// <summary>
        /// The database is taken from the language table, so the table must already belong to it.
        /// </summary>
        public CLinkedString(string a_strToken, CLanguageTable a_LanguageTable, lstring.Source a_source, bool a_bInVersionTable = false)
        {
            parent = (a_LanguageTable).parent;
            parse(a_strToken, a_LanguageTable, a_bInVersionTable, a_source);
        }


        /// <summary>
        /// The link is copied only in link mode; the string is copied in both modes.
        /// </summary>
        public CLinkedString(CLinkedString a_linkedString)
        {
            m_bIsLink = a_linkedString.isLink;

            if (m_bIsLink)
                m_Link = new CLink(a_linkedString.m_Link);

            m_strLanguageDepended = new lstring(a_linkedString.m_strLanguageDepended);

            parent = a_linkedString.parent;
        }

        public CTroDatabase parent { get; }

        public bool isLink
        {
            get { return m_bIsLink; }
            private set { m_bIsLink = value; }
        }

        public CLink link
        {
            set
            {
                m_Link = value;
                m_bIsLink = true;
            }
            get { return m_Link; }
        }

        public lstring lstring
        {
            set
            {
                m_strLanguageDepended = value;
                m_bIsLink = false;
            }
            get { return m_strLanguageDepended; }
        }

        private void parse(string a_strToken, CLanguageTable a_LanguageTable, bool a_bInVersionTable, lstring.Source a_source)
        {
            // Tokens not starting with "&" give an EMPTY link, so plain text falls through to the
            // language table.
            m_Link = new CLink(a_strToken, parent, a_bInVersionTable);
            m_bIsLink = (m_Link.target != CLink.TARGET.EMPTY);
            if (m_bIsLink)
            {
                // Link mode still gets an empty string bound to the language table, so lstring is
                // never left unset.
                m_strLanguageDepended = new lstring(a_LanguageTable, a_source);
            }
            else
            {
                m_strLanguageDepended = a_LanguageTable.getLString(a_strToken, a_source);
            }
        }

        public override string ToString()
        {
            if (isLink)
                return m_Link.ToString();
            return m_strLanguageDepended.ToString();
        }

        public string saveTolken(CLanguageTable a_LanguageTable)
        {
            if (isLink)
                return m_Link.ToString();
            return a_LanguageTable.saveTolken(m_strLanguageDepended);
        }

        /// <summary>
        /// Values of different kinds never match; links compare by serialized text, strings by
        /// lstring.Equals.
        /// </summary>
        public bool equals(CLinkedString a_strLinkedString)
        {
            if (a_strLinkedString.isLink != m_bIsLink)
                return false;

            if (a_strLinkedString.isLink)
                return (a_strLinkedString.link.ToString() == m_Link.ToString());
            else
                return (a_strLinkedString.lstring.Equals(m_strLanguageDepended));
        }

        /// <summary>
        /// Links are described through the database's version table.
        /// </summary>
        public string getComment()
        {
            if (isLink)
                return link.getComment(parent._VERSION);

            return lstring.getComment();
        }

        /// <summary>
        /// Basically like ToString(), but with IDs instead
        /// of linked strings.
        /// Used for Inspetor.
        /// </summary>
        /// <returns></returns>
        internal string toStringWithIDs()
        {
            if (isLink)
                return m_Link.ToString();

            return m_strLanguageDepended.toStringWithIDs();
        }
    }

}
