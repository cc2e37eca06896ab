/*
 * Stores a tree-node permission as exactly one of three forms: an integer range, a boolean
 * expression or a function call, with permissionKind telling which one is set. parse picks the
 * form from the token text, ToString and saveToken turn it back into text, and equality and
 * hashing compare that text. Copies rebuild only the member for the current kind.
 */
using System;
using System.Linq;

namespace IXRIRIO.TroDatabase
{
    /// <summary>
    /// Ziel der Trennung war die Möglichkeit Funktionsrückgaben auf zu starre int range's zu legen.
    /// </summary>
    public class CTreeNodePermission : CTroDBObject
    {       
        /// <summary>
        /// The database is the parent passed to the constructors or taken from the language table.
        /// </summary>
        public override CTroDatabase database
        {
            get { return this.parent; }
        }

        public enum PermissionKind { INT_RANGE, BOOLEAN_EXPRESSION, FUNCTION_CALL, };

        public CTroDatabase parent
        {
            get;
            private set;
        }

        public PermissionKind permissionKind
        {
            get;
            set;
        }

        // intRange will be NULL when is not set
        public CIntRange intRange
        {
            get;
            set;
        }

        public CBooleanTreePermissionExpression booleanExpression
        {
            get;
            set;
        }

        public CFunctionDesc functionCall
        {
            get;
            set;
        }

        /// <summary>
        /// The default is an empty integer range, which CTreeNode uses for fresh nodes.
        /// </summary>
        public CTreeNodePermission(CTroDatabase a_parent)
        {
            this.permissionKind = PermissionKind.INT_RANGE;
            this.intRange = new CIntRange(a_parent);
            this.booleanExpression = null;
            this.functionCall = null;
            this.parent = a_parent;
        }

        /// <summary>
        /// Only the member matching the kind is rebuilt from the source, so the other two stay
        /// null; an unlisted kind throws NotSupportedException.
        /// </summary>
        public CTreeNodePermission(CTreeNodePermission a_treeNodePermissionToCopy)
        {
            this.parent = a_treeNodePermissionToCopy.parent;
            this.permissionKind = a_treeNodePermissionToCopy.permissionKind;
            switch (this.permissionKind)
            {
                case CTreeNodePermission.PermissionKind.INT_RANGE:
                    this.intRange = new CIntRange(a_treeNodePermissionToCopy.intRange);
                    break;
                case CTreeNodePermission.PermissionKind.BOOLEAN_EXPRESSION:
                    this.booleanExpression = new CBooleanTreePermissionExpression(a_treeNodePermissionToCopy.booleanExpression);
                    break;
                case CTreeNodePermission.PermissionKind.FUNCTION_CALL:
                    this.functionCall = new CFunctionDesc(a_treeNodePermissionToCopy.functionCall);
                    break;
                default:
                    throw new NotSupportedException();
            }
        }

        public CTreeNodePermission(String a_strToken, CLanguageTable a_LanguageTable)
        {
            this.parent = a_LanguageTable.parent;
            this.parse(a_strToken, a_LanguageTable);
        }

        /// <summary>
        /// Resets all three members first, so only the member chosen here is set afterwards, and
        /// parse can be called again on an existing object.
        /// </summary>
        public void parse(String a_strToken, CLanguageTable a_LanguageTable)
        {
            this.parent = a_LanguageTable.parent;
            this.intRange = null;
            this.booleanExpression = null;
            this.functionCall = null;
            // Checked first, so a token starting with "=" is a function call even if it contains
            // "&".
            if (a_strToken.StartsWith("="))
            {
                this.permissionKind = CTreeNodePermission.PermissionKind.FUNCTION_CALL;
                this.functionCall = CFunctionDesc.getFunctionDesc(a_strToken, a_LanguageTable, false);
                return;
            }

            // Any "&" elsewhere makes a boolean expression; everything else, including an empty
            // token, is parsed as an integer range.
            if (a_strToken.Contains("&"))
            {
                this.permissionKind = CTreeNodePermission.PermissionKind.BOOLEAN_EXPRESSION;
                this.booleanExpression = new CBooleanTreePermissionExpression(a_strToken, this.parent);
                return;
            }

            this.permissionKind = CTreeNodePermission.PermissionKind.INT_RANGE;
            this.intRange = new CIntRange(this.parent, a_strToken);
        }

        /// <summary>
        /// Returns "" when the member for the current kind is null, so equalsAll and Equals can
        /// compare permissions without null checks.
        /// </summary>
        public override string ToString()
        {
            switch (this.permissionKind)
            {
                case CTreeNodePermission.PermissionKind.INT_RANGE:
                    if (this.intRange == null)
                        return "";
                    return this.intRange.ToString();

                case CTreeNodePermission.PermissionKind.BOOLEAN_EXPRESSION:
                    if (this.booleanExpression == null)
                        return "";
                    return this.booleanExpression.ToString();

                case CTreeNodePermission.PermissionKind.FUNCTION_CALL:
                    if (this.functionCall == null)
                        return "";
                    return this.functionCall.ToString();

                default:
                    throw new InvalidOperationException();
            }
        }

        /// <summary>
        /// Compares the text forms only, so two permissions of different kinds are equal when their
        /// texts match.
        /// </summary>
        public override bool Equals(object obj)
        {
            if ((obj is CTreeNodePermission) == false)
                return false;
            return this.ToString() == obj.ToString();
        }

        /// <summary>
        /// Uses the same text as Equals, so equal permissions hash equally.
        /// </summary>
        public override int GetHashCode()
        {
            return this.ToString().GetHashCode();
        }


        /// <summary>
        /// Expects the member matching permissionKind to be set; function calls are written through
        /// the language table, the other kinds as their plain text.
        /// </summary>
        internal String saveToken(CLanguageTable a_LanguageTable)
        {
            switch (this.permissionKind)
            {
                case CTreeNodePermission.PermissionKind.INT_RANGE:
                    return this.intRange.ToString();

                case CTreeNodePermission.PermissionKind.BOOLEAN_EXPRESSION:
                    return this.booleanExpression.ToString();

                case CTreeNodePermission.PermissionKind.FUNCTION_CALL:
                    return this.functionCall.saveTolken(a_LanguageTable);
                default:
                    throw new NotSupportedException();
            }
        }
    }
}
