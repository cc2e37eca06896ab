/*
 * Models one reference token such as &120.DSxY, &l0x0005, &[name].0x0003.col, &T40, &VER or
 * &CALLER. parse splits the token into a target kind, a numeric ID, an optional group name and an
 * optional column, and ToString writes those parts back in the same syntax. Equals and GetHashCode
 * both go through ToString, so two links are equal when they serialize to the same text.
 * getComment looks the ID up in the version table to build readable text, and resolveParameterLink
 * maps parameter-style links onto a parameter of the caller's table.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// A single parsed link that belongs to one database; its fields are filled by parse or
    /// copyFrom.
    /// </summary>
    public class CLink : CTroDBObject
    {
        /// <summary>
        /// EMPTY marks a token that parse did not accept; ToString writes it as "" and
        /// CLinkCollection.parse rejects it.
        /// </summary>
        public enum TARGET
        {
            EMPTY,
            PARAMETER,
            LOCAL_PARAMETER,
            GROUP_PARAMETER,
            TREE,
            VERSION,
            CALLER
        }

        /// <summary>
        /// The owning database is the parent passed to the constructor.
        /// </summary>
        public override CTroDatabase database
        {
            get { return parent; }
        }

        public CTroDatabase parent { get; private set; }

        /// <summary>
        /// Stays -1 until parse reads an ID; VERSION and CALLER links set it to 0 because their
        /// syntax carries no ID.
        /// </summary>
        private int m_nLinkedID = -1;

        /// <summary>
        /// parse("") returns at the "&amp;" check, so this constructor yields an EMPTY link.
        /// </summary>
        public CLink(CTroDatabase a_parent)
        {
            parent = a_parent;
            parse("", false, false);
        }

        /// <summary>
        /// a_bInVersionTable only matters for &amp;VER tokens in databases of version 4.2 or newer,
        /// where it makes parse throw.
        /// </summary>
        public CLink(string a_strToken, CTroDatabase a_parent, bool a_bInVersionTable = false)
        {
            parent = a_parent;
            parse(a_strToken, false, a_bInVersionTable);
        }

        /// <summary>
        /// Combo-box mode also accepts a leading "-" and a bare "T" prefix without "&amp;".
        /// </summary>
        public CLink(string a_strToken, bool a_bSpecialComboBoxLink, CTroDatabase a_parent)
        {
            parent = a_parent;
            parse(a_strToken, a_bSpecialComboBoxLink, false);
        }

        public CLink(CLink a_LinkToCopy)
        {
            copyFrom(a_LinkToCopy);
        }

        /// <summary>
        /// Copies every field, including parent, so a copy placed in another table still refers to
        /// the source link's database.
        /// </summary>
        public void copyFrom(CLink a_LinkToCopy)
        {
            this.m_nLinkedID = a_LinkToCopy.m_nLinkedID;
            this.target = a_LinkToCopy.target;
            this.column = a_LinkToCopy.column;
            this.negativLink = a_LinkToCopy.negativLink;
            this.parent = a_LinkToCopy.parent;
            this.nameInGroup = a_LinkToCopy.nameInGroup;
        }

        /// <summary>
        /// All fields are reset first, so calling parse again on an existing link, as CMainTable
        /// does for VERSION_PARAMETER, keeps nothing from the previous token.
        /// </summary>
        public void parse(string a_strToken, bool a_bSpecialComboBoxLink, bool a_bInVersionTable = false)
        {
            m_nLinkedID = -1;
            target = TARGET.EMPTY;
            column = "";
            negativLink = false;
            nameInGroup = "";

            bool bNegativLink = false;
            if (a_bSpecialComboBoxLink)
            {
                // Example: "-&T40" sets the negative flag and continues with "&T40".
                bNegativLink = a_strToken.StartsWith("-", StringComparison.Ordinal);
                if (bNegativLink)
                    a_strToken = a_strToken.Substring(1);
            }

            // Without "&" the link stays EMPTY, which CLinkedString uses to treat the token as
            // plain text.
            if (!a_strToken.StartsWith("&", StringComparison.Ordinal))
            {
                if (!a_bSpecialComboBoxLink)
                    return;
                if (!a_strToken.StartsWith("T", StringComparison.Ordinal))
                    return;

                // Example in combo-box mode: "T12" becomes "&T12" and ends as a TREE link with ID
                // 12.
                a_strToken = "&" + a_strToken;
            }

            // The negative flag is stored only once the token is accepted as a link.
            this.negativLink = bNegativLink;
            target = TARGET.PARAMETER;
            a_strToken = a_strToken.Substring(1);

            if (a_strToken.StartsWith("l", StringComparison.Ordinal))
            {
                target = TARGET.LOCAL_PARAMETER;
                a_strToken = a_strToken.Substring(1);
            }

            // Example: "[name].0x0003" gives nameInGroup "name" and leaves "0x0003"; without "]."
            // IndexOf returns -1 and Substring throws ArgumentOutOfRangeException.
            if (a_strToken.StartsWith("[", StringComparison.Ordinal))
            {
                target = TARGET.GROUP_PARAMETER;
                int nEndbracket = a_strToken.IndexOf("].", StringComparison.Ordinal);
                this.nameInGroup = a_strToken.Substring(1, nEndbracket - 1);
                a_strToken = a_strToken.Substring(nEndbracket + 2);
            }
            if (a_strToken.StartsWith("T", StringComparison.Ordinal))
            {
                target = TARGET.TREE;
                a_strToken = a_strToken.Substring(1);
            }

            // On 4.2 or newer databases a &VER token inside the _VERSION table throws
            // NotSupportedException; otherwise the target becomes VERSION.
            if (a_strToken.StartsWith("VER", StringComparison.Ordinal))
            {
                if (parent.database._STATIC.isVersion42OrNewer)
                {
                    if (a_bInVersionTable)
                        throw new NotSupportedException("&VER Verweise in der _VERSION Tabelle sind nicht erlaubt und auch nicht sinnvoll.");
                }

                target = TARGET.VERSION;
                a_strToken = a_strToken.Substring(3);
                m_nLinkedID = 0;
            }
            if (a_strToken.StartsWith("CALLER", StringComparison.Ordinal))
            {
                target = TARGET.CALLER;
                a_strToken = a_strToken.Substring(6);
                m_nLinkedID = 0;
            }

            // Only the first dot separates ID from column, so "&120.a.b" gives ID 120 and column
            // "a.b".
            int nDot = a_strToken.IndexOf('.');
            if (nDot < 0)
                column = "";
            else
            {
                column = a_strToken.Substring(nDot + 1);
                a_strToken = a_strToken.Substring(0, nDot);
            }

            // Only VERSION and CALLER may have no ID; "&.col" or "&T" throws here.
            if (a_strToken == "" && (target != TARGET.VERSION && target != TARGET.CALLER))
                throw new Exception("Es wurde eine ID bei einem solchen Verweis benötigt.");

            // A hex ID sets saveWithHex on the database, so every PARAMETER link of that database
            // is written as 0x plus eight hex digits afterwards. A non-numeric rest turns the link
            // EMPTY, for example "&VERx" leaves "x".
            if (a_strToken != "")
            {
                if (a_strToken.StartsWith("0x", StringComparison.Ordinal))
                {
                    parent.saveWithHex = true;
                    m_nLinkedID = Convert.ToInt32(a_strToken, 16);
                }
                else if (!int.TryParse(a_strToken, out m_nLinkedID))
                    target = TARGET.EMPTY;
            }
        }

        /// <summary>
        /// Set only by combo-box parsing; ToString then puts "-" before "&amp;".
        /// </summary>
        public bool negativLink { get; set; }

        /// <summary>
        /// For PARAMETER links the upper 16 bits select the object and the lower 16 bits the
        /// parameter, as getComment masks them; LOCAL and GROUP links keep only the parameter part
        /// here.
        /// </summary>
        public int linkedID
        {
            set { m_nLinkedID = value; }
            get { return m_nLinkedID; }
        }

        public string column { get; set; } = "";

        public string nameInGroup { get; set; } = "";

        public TARGET target { get; set; }

        /// <summary>
        /// Static, so logging is shared by all links of all databases.
        /// </summary>
        static bool m_bLogToString = false;
        static List<CLink> m_logedLinks = new List<CLink>();

        public static IList<CLink> logedLinks
        {
            get { return m_logedLinks; }
        }
        /// <summary>
        /// Switching on from off clears the list; switching off keeps what was collected.
        /// </summary>
        public static bool logToString
        {
            get { return m_bLogToString; }
            set
            {
                if (value && !m_bLogToString)
                    logedLinks.Clear();
        
                m_bLogToString = value;
            }
        }

        /// <summary>
        /// Example: ID 120 is written as "0x00000078" when the database saves with hex, otherwise
        /// as "120".
        /// </summary>
        string convertIDtoString(int a_nID)
        {
            if (parent.saveWithHex)
                return "0x" + a_nID.ToString("x8");
            else
                return a_nID.ToString();
        }
    
        /// <summary>
        /// Produces the syntax parse reads back. Local and group IDs are always written as 0x plus
        /// four hex digits whatever saveWithHex says, and tree IDs always in decimal, so ID 5 gives
        /// "&amp;l0x0005" or "&amp;T5".
        /// </summary>
        public override string ToString()
        {
            if (target == TARGET.EMPTY)
                return "";
        
            // Every call is logged, and Equals and GetHashCode call ToString too, so one link can
            // appear in the log several times.
            if (m_bLogToString)
                m_logedLinks.Add(this);
        
            string strIn = "&";
        
            if (negativLink)
                strIn = "-" + strIn;
        
            switch (target)
            {
                case TARGET.CALLER:
                    strIn += "CALLER";
                    if (column != "")
                        strIn += "." + column;
                    break;
                case TARGET.PARAMETER:
                    strIn += convertIDtoString(m_nLinkedID);
                    if (column != "")
                        strIn += "." + column;
                    break;
                case TARGET.LOCAL_PARAMETER:
                    strIn += "l0x" + m_nLinkedID.ToString("x4");
                    if (column != "")
                        strIn += "." + column;
                    break;
                case TARGET.GROUP_PARAMETER:
                    strIn += "[" + nameInGroup + "].0x" + m_nLinkedID.ToString("x4");
                    if (column != "")
                        strIn += "." + column;
                    break;
                case TARGET.TREE:
                    strIn += "T" + m_nLinkedID;
                    if (column != "")
                        strIn += "." + column;
                    break;
                case TARGET.VERSION:
                    strIn += "VER";
                    if (column != "")
                        strIn += "." + column;
                    break;
                default:
                    throw new NotSupportedException();
            }
        
            return strIn;
        }
        /// <summary>
        /// Builds readable text for the link from the tables of the given version table; LOCAL and
        /// GROUP links return their token, and VERSION, CALLER and EMPTY return "".
        /// </summary>
        public string getComment(CVersionTable a_versionTable)
        {
            string strResult = "";
            switch (target)
            {
                case TARGET.PARAMETER:
                    {
                        bool bParenthesisInExpression = false;
                        foreach (CObjectParameterTable paraTable in a_versionTable.OBJECT_PARAMETERTables)
                        {
                            CObjectParameterEntry objectEntry;
                            // Example: linkedID 0x00050003 looks up object key 0x00050000 and then
                            // parameter key 3.
                            paraTable.objectParameters.TryGetValue(linkedID & unchecked((int)0xffff0000), out objectEntry);

                            if (objectEntry != null)
                            {
                                IParameter parameter;
                                objectEntry._PARAMETER.parameters.TryGetValue(linkedID & 0x0ffff, out parameter);
                                if (parameter != null)
                                {
                                    String strCommentOfThisTable = parameter.name.getComment();

                                    if (strResult == "" )
                                    {
                                        strResult = strCommentOfThisTable;
                                        // The first table holding the parameter supplies the
                                        // comment; later tables are not read.
                                        break;
                                    }
                                }
                            }
                        }

                        // The column is appended even when no comment was found, giving just
                        // ".col".
                        if (!String.IsNullOrEmpty(column))
                        {
                            if (bParenthesisInExpression)
                                strResult = "(" + strResult + ")";

                            strResult += "." + column;
                        }
                    }
                    break;

                case TARGET.LOCAL_PARAMETER:
                    strResult = ToString();
                    break;
                case TARGET.GROUP_PARAMETER:
                    strResult = ToString();
                    break;
                case TARGET.TREE:
                    {
                        bool bParenthesisInExpression = false;
                        foreach (CTreeTable treeTable in a_versionTable.TREETables)
                        {
                            CTreeNode treeNode = treeTable.TREENodes.getByID(linkedID);

                            if (treeNode != null)
                            {
                                string strCommentOfThisTable = treeNode.getComment();

                                // Distinct comments are joined with "/", comparing each against
                                // the whole joined text; tables yielding A, B, A give "A/B/A", and
                                // with column x this becomes "(A/B/A).x".
                                if (strResult == "")
                                    strResult = strCommentOfThisTable;
                                else if (strResult != strCommentOfThisTable)
                                {
                                    strResult += "/" + strCommentOfThisTable;
                                    bParenthesisInExpression = true;
                                }
                            }
                        }

                        if (!String.IsNullOrEmpty(column))
                        {
                            if (bParenthesisInExpression)
                                strResult = "(" + strResult + ")";

                            strResult += "." + column;
                        }

                    }
                    break;
                case TARGET.EMPTY:
                    break;
            }

            return strResult;
        }

        /// <summary>
        /// Equality depends on serialized text, so the negative flag and the database's hex setting
        /// both affect it.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is CLink && this.ToString() == obj.ToString();
        }

        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }

        /// <summary>
        /// Only allowed for 4.2 or newer databases. Every lookup uses the full ID as the key in the
        /// caller's parameter table; a missing key throws or returns null depending on
        /// a_bThrowException.
        /// </summary>
        public CAbsolutObjectParameter resolveParameterLink(CAbsolutObjectParameter a_caller, bool a_bThrowException = true)
        {
            if (!parent._STATIC.isVersion42OrNewer)
                throw new InvalidOperationException();

            switch (target)
            {
                case TARGET.PARAMETER:
                    if (!a_caller.parent.parameters.ContainsKey(linkedID))
                    {
                        if (a_bThrowException)
                            throw new Exception("Verweis &" + linkedID.ToString("X8") + " konnte nicht gefunden werden.");
                        return null;
                    }
                    return (CAbsolutObjectParameter)a_caller.parent.parameters[linkedID];

                // A CALLER link resolves to the caller itself; the column is not used here.
                case TARGET.CALLER:
                    return a_caller;

                case TARGET.LOCAL_PARAMETER:
                {
                        // Example: link ID 0x0003 with caller object ID 0x00050000 gives key
                        // 0x00050003.
                        uint nLinkedID = (uint)linkedID;
                        nLinkedID |= (uint)a_caller.objectParameterEntry.id;
                        if (!a_caller.parent.parameters.ContainsKey((int)nLinkedID))
                        {
                            if (a_bThrowException)
                                throw new Exception("Verweis &l" + linkedID.ToString("X4") + " konnte nicht gefunden werden.");
                            return null;
                        }
                        return (CAbsolutObjectParameter)a_caller.parent.parameters[(int)nLinkedID];
                    }
                case TARGET.GROUP_PARAMETER:
                {
                    // The object part comes from the object named nameInGroup in the caller's
                    // group, then is OR-ed with the link's parameter ID as for local links.
                    uint nLinkedID = (uint)linkedID;
                    uint nObjectID;
                    if (!getObjectIDFromGroupAndName(a_caller, out nObjectID))
                    {
                            if (a_bThrowException)
                                throw new Exception("Verweis " + ToString() + " konnte nicht gefunden werden.");
                            return null;
                    }

                    nLinkedID |= nObjectID;
                    if (!a_caller.parent.parameters.ContainsKey((int)nLinkedID))
                    {
                        if (a_bThrowException)
                            throw new Exception("Verweis " + ToString() + " konnte nicht gefunden werden.");
                        return null;
                    }
                    return (CAbsolutObjectParameter)a_caller.parent.parameters[(int)nLinkedID];
                }

                // Tree and version links cannot be resolved to a parameter; EMPTY links reach the
                // default branch instead.
                case TARGET.TREE:
                case TARGET.VERSION:
                    throw new InvalidOperationException();

                default:
                    throw new NotSupportedException();
            }
        }

        //a_caller muss ein Objekt sein
        public bool getObjectIDFromGroupAndName(CAbsolutObjectParameter a_Caller, out uint a_nObjectID)
        {
            // Candidates are the objects of the caller's table that share the caller's group name;
            // the first one in enumeration order whose name equals nameInGroup is used.
            CObjectParameterTable a_table = a_Caller.parent as CObjectParameterTable;
            IEnumerable<CObjectParameterEntry> objectsInSameGroup = from kvp in a_table.objectParameters where kvp.Value.groupName == a_Caller.objectParameterEntry.groupName select kvp.Value;
            CObjectParameterEntry destObject = objectsInSameGroup.FirstOrDefault(ope => ope.name == this.nameInGroup);

            // No match reports false with an object ID of 0.
            if (destObject == null)
            {
                a_nObjectID = 0;
                return false;
            }

            a_nObjectID = (uint)destObject.id;
            return true;
        }
    }
}
