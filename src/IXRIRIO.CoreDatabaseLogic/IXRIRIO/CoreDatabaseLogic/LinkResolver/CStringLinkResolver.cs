/*
 * Holds a literal string as a link value and returns it unchanged, wrapped in one constant tree
 * item, or parsed as a number; the caller ID is never used.
 */
using System;
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using System.Collections.Generic;

namespace IXRIRIO.CoreDatabaseLogic.LinkResolver
{
    /// <summary>
    /// Experimental - Here may be modification of any kind!
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class CStringLinkResolver : CBaseLinkResolver
    {
        private string m_strValue;
        /// <summary>
        /// Fixed at construction: true only when the constructor allowed structs and the value is
        /// non-null and starts with "STRUCT_".
        /// </summary>
        private bool m_bStruct;

        public CStringLinkResolver(string a_strValue, CBaseDatabase a_database, bool a_bCanBeStruct) :
            base(a_database)
        {
            m_strValue = a_strValue;
            m_bStruct = false;
            // The null check keeps StartsWith from being called on a null value, so a null string
            // just leaves the flag false.
            if (a_bCanBeStruct && (a_strValue != null))
            {
                m_bStruct = a_strValue.StartsWith("STRUCT_");
            }
        }

        public override string getCurrentValue(int a_nCallerParameterID)
        {
			return (m_strValue);
        }

        public override IEnumerable<ITreeItem> getITreeItems(int a_nCallerParameterID)
        {
            return (new ITreeItem[] { new TConstStringITreeItem(m_strValue) });
        }

        public override bool canBeStruct
        {
            get { return(m_bStruct); }
        }

        public override double getCurrentDoubleValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_strValue, out result);
            return (result);
        }

        public override int getCurrentIntValue(int a_nCallerParameterID)
        {
            double result = 0;

            CMathHelper.tryParseDouble(m_strValue, out result);
            // Truncates toward zero, so a parsed 9.9 gives 9 and -9.9 gives -9.
            return ((int)result);
        }

    }
}
