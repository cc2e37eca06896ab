/*
 * Defines two abstract parameter kinds that keep one raw string per array element in an array
 * sized by dimension. The combo parameter looks its raw value up in a linked user table to get
 * display text, icon, validity and dependencies. The string parameter is checked by length and by
 * the characters its range string allows. Both store values through the same sequence: compare,
 * ask onBeforeParameterValueChanged, store, set modifiedFlag, checkValid, then notify. The nested
 * array-link classes stand for single elements and forward their type-specific queries to the
 * original parameter.
 */
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreDatabaseLogic.LinkResolver;
using IXRIRIO.CoreObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>
    /// Parameter whose raw value is a key into a user table named by defaultConstLinkedTableName;
    /// display text comes from getNameColumn and matching from getValueColumn.
    /// </summary>
    public abstract class CComboParameter : CBaseParameter , IBaseComboParameter {
        public CComboParameter( CBaseParameterTable a_parameterTable ) : base(a_parameterTable) {}
        #region IBaseParameter Members

        public override int dimension {
            get { return base.dimension; }
            // Only a dimension above 1 replaces the storage, with all elements null, so earlier
            // values are lost; for example, setting 3 gives three uninitialized elements. A value
            // of 1 or less keeps the current array.
            set {
                base.dimension = value;
                if ( dimension > 1 ) {
                    m_strValue = new String[dimension];
                }
            }
        }

        public virtual bool isToggle {
            get { return false; }
        }

        /// <summary>
        /// Can be written from outside but only read by getLinkedTable, which uses it as a key into
        /// m_database.userTables.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public String defaultConstLinkedTableName { private get; set; }

        public override int iconIndex
        {
            get
            {
                // Recomputed on every read from the linked table for the current Value; -1 when no
                // table is linked.
                CBaseUserTable linkedTable = (CBaseUserTable) getLinkedTable();
                if (linkedTable == null)
                    return -1;
                return linkedTable.getCurrentIconIDForValue( id, Value, getValueColumn() );
            }
            // Assignments are discarded, so loadDefault's iconIndex = -1 does not change what the
            // getter returns.
            set { }
        }

        public override TConvertInResult getProcessedFromRaw( string a_strRawValue )
        {
            // Text is read from the Name column for the given raw string, but the icon below comes
            // from the current Value, not from a_strRawValue.
            String valString = getValueInternal( getNameColumn(), a_strRawValue ).getCurrentValue(id);
            TConvertInResult retVal = new TConvertInResult(valString) {iconIndex = iconIndex};
            return retVal;
        }

        /// <summary>
        /// Gets the value internal.
        /// </summary>
        /// <param name="a_strColumn">The a_str column.</param>
        /// <param name="a_strRawValue">The a_str raw value.</param>
        /// <returns></returns>
        protected CBaseLinkResolver getValueInternal( String a_strColumn, String a_strRawValue ) {
            // Falls back to a string resolver that wraps the raw text when no table is linked or
            // the table finds no row, so callers always get a resolver back.
            IBaseUserTable tmpTable = getLinkedTable();
            CBaseUserTable user = (CBaseUserTable)tmpTable;
            if (user == null)
                return new CStringLinkResolver(a_strRawValue, m_database, false);
            CBaseLinkResolver valString = user.getCurrentForValue(id, a_strRawValue, getValueColumn(), a_strColumn);
            if (valString == null)
                return new CStringLinkResolver(a_strRawValue, m_database, false);

            return valString;
        }

        public override string getRawFromProcessed(String a_strProcValue) {
            // Display text cannot be turned back into a raw value for this kind.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Kept apart so a failed table lookup and an out-of-range number both end up in
        /// invalidFlag.
        /// </summary>
        private bool m_bInvalidFlagResolveCombobox = false;
        private bool m_bInvalidFlagRange = false;
        public override void checkValid(int a_nChangedArrayIndex)
        {
            // applyRowFlags fails when no table is linked or the lookup fails. In that case the
            // range check below is skipped, and the range flag keeps its earlier value.
            m_bInvalidFlagResolveCombobox = !applyRowFlags();
            if (!m_bInvalidFlagResolveCombobox)
            {
                bool isValueValid = true;
                int startIndex = 0;
                int endIndex = dimension - 1;
                // Only the changed element is checked while the parameter is valid. Once it is
                // invalid, every element is checked again, so fixing one element cannot clear the
                // flag while another is still out of range.
                if (!invalidFlag && a_nChangedArrayIndex >= 0)
                {
                    startIndex = a_nChangedArrayIndex;
                    endIndex = a_nChangedArrayIndex;
                }
                for (int i = startIndex; i <= endIndex; i++)
                {
                    double val;
                    // The parse result is ignored; whatever tryParseDouble leaves in val is
                    // range-checked.
                    CMathHelper.tryParseDouble(getRawValue(i), out val);
                    if (!isValueInRange(rangeString, val))
                    {
                        isValueValid = false;
                        break;
                    }
                }
                m_bInvalidFlagRange = !isValueValid;
            }
            invalidFlag = m_bInvalidFlagResolveCombobox | m_bInvalidFlagRange;
        }

        /// <summary>
        /// Null marks an element that was never set: getRawValue reports it as empty, and
        /// getIsParameterValueInitialized reports it as false.
        /// </summary>
        private String[] m_strValue = new String[1];
        public override String getRawValue(int a_nArrayIndex) {
            if (m_strValue[a_nArrayIndex] == null)
                return String.Empty;
            return m_strValue[a_nArrayIndex];
        }

        public override bool getIsParameterValueInitialized(int a_nArrayIndex) {
            return m_strValue[a_nArrayIndex] != null;
        }


        public override void setRawValue(String a_strRawValue, int a_nArrayIndex) {
            // Writing an equal value still re-runs validation and raises the not-changed
            // notification.
            if (a_strRawValue != m_strValue[a_nArrayIndex] ) {
                // If the hook refuses, the value is not stored and no validation or notification
                // happens.
                if ( !onBeforeParameterValueChanged() ) return;  // check "lock parameter" option.
                m_strValue[a_nArrayIndex] = a_strRawValue;
                if (!modifiedFlag)
                    modifiedFlag = true;
                checkValid();
                onParameterValueChanged();
            }
            else {
                checkValid();
                onParameterValueNotChanged();
            }
        }

        /// <summary>
        /// Null when the name is unset or no user table has that name.
        /// </summary>
        public virtual IBaseUserTable getLinkedTable()
        {
            if (defaultConstLinkedTableName == null)
                return null;
            if (!m_database.userTables.ContainsKey(defaultConstLinkedTableName))
                return null;
            return m_database.userTables[defaultConstLinkedTableName];
        }

        public virtual String getValueColumn() {
            return "Value";
        }
        public virtual String getNameColumn() {
            return "Name";
        }

        #endregion

        /// <summary>
        /// Metadata columns go to the base lookup with id -1. Other columns are resolved through
        /// the linked table: with no flags, only for the row of the current Value. With flags,
        /// across every value the column can take in any table this parameter might use.
        /// </summary>
        protected override IEnumerable<IBaseParameter> getDependentParametersInternal(string a_strSourceCol, int a_nID, TDependencyResolveFlags a_resolveFlags)
        {
            switch (a_strSourceCol) {
                case "ShortName":
                case "Comment":
                case "Conversion":
                case "Range":
                case "Unit":
                case "Default":
                case "Edit":
                case "PreEdit":
                case "PostEdit":
                case "Name":
                case "PreRead":
                case "PostRead":
                case "PreWrite":
                case "PostWrite":
                case "COMM_DEPENDENCY":
                    return base.getDependentParametersInternal(a_strSourceCol, -1, a_resolveFlags);
            default:
                if (a_resolveFlags == 0)
                {
                    CBaseUserTable tbl = (CBaseUserTable)getLinkedTable();
                    if (tbl != null && tbl.containsColumn(a_strSourceCol))
                    {
                        // Keyed by id, so duplicates collapse and results come out sorted by id;
                        // this parameter is always included.
                        SortedDictionary<int, IBaseParameter> dict = new SortedDictionary<int, IBaseParameter>();
                        dict[id] = this;

                        CBaseLinkResolver blr = getValueInternal(a_strSourceCol, Value);
                        blr.addDependentParametersToDict(dict, callerID, a_resolveFlags);
                        return dict.Values;
                    }
                }
                else
                {
                    SortedDictionary<int, IBaseParameter> parameters = new SortedDictionary<int, IBaseParameter>();
                    parameters[id] = this;

                    foreach (IBaseParameter param in getDependentParameters("Edit", a_resolveFlags))
                    {
                        // Checked first because SortedDictionary.Add throws on a duplicate key.
                        if (!parameters.ContainsKey(param.id))
                            parameters.Add(param.id, param);
                    }

                    // May contain null, for example when no table is linked, hence the filter.
                    IEnumerable<IBaseUserTable> tables = getPossibleTables();
                    foreach (CBaseUserTable table in tables.Where(t => t != null))
                    {
                        IEnumerable<CBaseLinkResolver> resolvers = table.getPossibleValues(a_strSourceCol);
                        foreach (CBaseLinkResolver resolver in resolvers)
                        {
                            resolver.addDependentParametersToDict(parameters, callerID, a_resolveFlags);
                        }
                    }

                    return parameters.Values;
                }
                // Reached only with no flags when the linked table is missing or lacks the column.
                return base.getDependentParametersInternal(a_strSourceCol, a_nID, a_resolveFlags);
            }
        }

        /// <summary>
        /// Follows the first direct dependency sourced from the Edit column. Without one, it
        /// returns the linked table alone, which may be null.
        /// </summary>
        private IEnumerable<IBaseUserTable> getPossibleTables()
        {
            if (directDependencies != null && directDependencies.Any(blr => blr.hasSource("Edit", -1)))
            {
                CBaseLinkResolver tableLinkResolver = directDependencies.First(blr => blr.hasSource("Edit", -1));
                return getPossibleTablesInternal(tableLinkResolver);
            }
            return new[] { getLinkedTable() };
        }

        /// <summary>
        /// If the Edit link points at another combo parameter, that parameter's possible tables are
        /// taken, and each value of the linked column is resolved recursively. The HashSet merges
        /// tables reached by more than one path.
        /// </summary>
        private IEnumerable<IBaseUserTable> getPossibleTablesInternal(CBaseLinkResolver a_tableLinkResolver)
        {
            CBaseLinkResolver res = a_tableLinkResolver.getResolveTarget(id);
            if (res is CBaseParameterLinkLinkResolver)
            {
                CComboParameter p = ((CBaseParameterLinkLinkResolver)res).getParameter(id) as CComboParameter;
                if (p != null)
                {
                    HashSet<IBaseUserTable> tablesInternal = new HashSet<IBaseUserTable>();
                    foreach (CBaseUserTable table in p.getPossibleTables().Where(t => t != null))
                    {
                        foreach (CBaseLinkResolver linkResolver in table.getPossibleValues(((CBaseParameterLinkLinkResolver)res).getColumn()))
                        {
                            foreach (IBaseUserTable internalTable in getPossibleTablesInternal(linkResolver))
                            {
                                if (!tablesInternal.Contains(internalTable))
                                    tablesInternal.Add(internalTable);
                            }
                        }
                    }
                    return tablesInternal;
                }
                // The link target is not a combo parameter, so only this parameter's own linked
                // table is used.
                return new[] {getLinkedTable() };
            }
            // Any other resolver's current value is used directly as a table name key.
            return new []{m_database.userTables[res.getCurrentValue(id)]};

        }

        /// <summary>
        /// Applies the row flags.
        /// </summary>
        /// <returns>
        /// true if Link Resolving gave a valid string
        /// </returns>
        private bool applyRowFlags()
        {
            CBaseUserTable linkedTable = (CBaseUserTable) getLinkedTable();
            // Without a linked table this is false, so a combo with no table is always invalid.
            return linkedTable != null && linkedTable.applyRowFlags(Value, getValueColumn(), id);
        }

        /// <summary>
        /// The range is split on ';' into inclusive "min..max" spans or exact values. For
        /// "0..10;15", 5 and 15 pass and 12 fails. An empty range accepts everything.
        /// </summary>
        internal static bool isValueInRange( String a_strRange, double a_fValue )
        {
            if (a_strRange == String.Empty)
                return true;

            IEnumerable<string> ranges = a_strRange.Split( ';' );
            foreach ( string range in ranges ) {
                int dot = range.IndexOf( "..", StringComparison.Ordinal );
                // dot > 0 requires a minimum before ".."; a piece such as "..5" falls to the
                // exact-value branch.
                if ( dot > 0 ) {
                    double min;
                    CMathHelper.tryParseDouble( range.Substring( 0, dot ), out min );
                    double max;
                    CMathHelper.tryParseDouble( range.Substring( dot + 2 ), out max );
                    if ( a_fValue >= min && a_fValue <= max )
                        return true;
                } else {
                    double exactValue;
                    CMathHelper.tryParseDouble( range, out exactValue );
                    if ( a_fValue == exactValue )
                        return true;
                }
            }

            return false;
        }

        public override string getValue(string a_strColumnField, int a_nArrayIndex)
        {
            // A non-null result from the base wins; only otherwise is the column looked up through
            // the linked table for that element.
            string baseValue = base.getValue(a_strColumnField, a_nArrayIndex);
            if (baseValue != null)
                return baseValue;
            CBaseLinkResolver ret = getValueInternal(a_strColumnField, getRawValue(a_nArrayIndex));
            return ret.getCurrentValue(id);
        }

        public override IEnumerable<ITreeItem> getITreeItems( string a_strColumnField )
        {
            // Only element 0 is used; tree items show no other array elements.
            string baseValue = base.getValue( a_strColumnField, 0 );
            if ( baseValue != null )
                return new ITreeItem[] { new TConstStringITreeItem( baseValue ) };
            CBaseLinkResolver linkResolver = getValueInternal( a_strColumnField, getRawValue( 0 ) );
            return linkResolver.getITreeItems( id );
        }

        // Sets the parameter to its default value. If a_bForceDefault = false 
        // the default value will only be changed if the parameter is inherited. 
        public override bool loadDefault( bool a_bForceDefault, bool a_bCheckValid ) {
            // Without force, a parameter flagged to keep its value is left alone and false is
            // returned.
            if ( !a_bForceDefault && keepUnchangedByLoadingDefaultFlag )
                return false;
            iconIndex = -1;
            // If every element already equals defaultValue, nothing is written, no notification is
            // sent, and the result is false.
            bool isSetValueRequired = !m_strValue.All(s => s == defaultValue);
            if (!isSetValueRequired)
                return false;

            bool changedFlag = false;
            // With validation on, setRawValue asks the lock hook for each element; without it, the
            // hook is asked once here.
            if (!a_bCheckValid && !onBeforeParameterValueChanged()) return false;
            for ( Int32 i = 0; i < dimension; i++ ) {
                if ( a_bCheckValid ) {
                    setRawValue( defaultValue, i );
                } else {
                    // Direct writes skip checkValid, so invalidFlag is not recomputed on this
                    // path.
                    m_strValue[i] = defaultValue;
                    if (!modifiedFlag) {
                        modifiedFlag = true;
                    }
                    changedFlag = true;
                }
            }
            // A single notification covers the whole batch of direct writes.
            if (changedFlag) {
                onParameterValueChanged();
            }
            // True is returned once writing was attempted, including when setRawValue's hook
            // refused an element.
            return true;
        }
        /// <summary>
        /// Represents one element of a combo parameter; table and column queries forward to the
        /// original, so all elements share one table and one column layout.
        /// </summary>
        public abstract class CArrayLinkComboParameter : CArrayLinkBaseParameter, IBaseComboParameter
        {
            CComboParameter m_originalParameter;

            protected internal CArrayLinkComboParameter(CComboParameter a_originalParameter, Int32 a_nArrayIndex) : base(a_originalParameter, a_nArrayIndex)
            {
                m_originalParameter = a_originalParameter;
            }

            public bool isToggle => m_originalParameter.isToggle;

            public IBaseUserTable getLinkedTable()
            {
                return m_originalParameter.getLinkedTable();
            }

            public String getNameColumn()
            {
                return m_originalParameter.getNameColumn();
            }

            public String getValueColumn()
            {
                return m_originalParameter.getValueColumn();
            }
        }
    }

    /// <summary>
    /// Parameter holding free text per element, validated against maxStringByteLength and the
    /// characters that rangeString allows.
    /// </summary>
    public abstract class CStringParameter : CBaseParameter, IBaseStringParameter {
        public CStringParameter( CBaseParameterTable a_parameterTable ) : base(a_parameterTable) {}
        #region IBaseParameter Members

        public override int dimension {
            get { return base.dimension; }
            set {
                base.dimension = value;
                if ( dimension > 1 ) {
                    m_strValue = new String[dimension];
                }
            }
        }

        /// <summary>
        /// The range string is scanned one character at a time: "x..y" adds an inclusive span, and
        /// any other character is allowed literally. For "a..z_", 'q' passes through the span, '_'
        /// passes literally, and '-' fails. The character '\0' is always rejected.
        /// </summary>
        public bool isCharInRange(char a_Char)
        {
            if ( a_Char == '\0' )
                return false;
            String strRange = rangeString;
            if ( strRange == "" )
                return true;

            for ( int i = 0; i < strRange.Length; ++i ) {
                // The bound i < Length-2 keeps strRange[i+2] in range. A trailing "a.." therefore
                // treats both dots as literal characters.
                if ( strRange[i] == '.' && i < strRange.Length-2 && strRange[i+1] == '.') {
                    char min = strRange[i-1];
                    char max = strRange[i+2];
                    if ( a_Char >= min && a_Char <= max )
                        return true;
                    // Together with the loop's ++i this skips the second dot; the upper bound is
                    // then also matched literally, which changes nothing.
                    i+=1;
                } else {
                    if ( strRange[i] == a_Char )
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Null elements count as valid. Length is compared as a character count against
        /// maxStringByteLength, and only strings that fit are checked character by character.
        /// </summary>
        public override void checkValid(int a_nChangedArrayIndex)
        {
            bool isStringValid = true;
            {
                int startIndex = 0;
                int endIndex = dimension - 1;
                // Same narrowing as in the combo: a single index is checked only while the
                // parameter is currently valid.
                if (!invalidFlag && a_nChangedArrayIndex >= 0)
                {
                    startIndex = a_nChangedArrayIndex;
                    endIndex = a_nChangedArrayIndex;
                }
                for (int i = startIndex; i <= endIndex; i++)
                {
                    if (m_strValue[i] != null)
                    {
                        if (m_strValue[i].Length > maxStringByteLength)
                        {
                            isStringValid = false;
                        }
                        else
                        {
                            foreach (char c in m_strValue[i])
                            {
                                if (!isCharInRange(c))
                                {
                                    isStringValid = false;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // invalidFlag is written only when its value actually changes.
            if (isStringValid)
            {
                if (invalidFlag)
                {
                    invalidFlag = false;
                    return;
                }
            }
            else
            {
                if (!invalidFlag)
                {
                    invalidFlag = true;
                    return;
                }
            }
        }

        /// <summary>
        /// Same store-validate-notify order as the combo parameter, including re-validation when
        /// the value is equal.
        /// </summary>
        public override void setRawValue(String a_strRawValue, int a_nArrayIndex) {
            if ( a_strRawValue != m_strValue[a_nArrayIndex] ) {
                if ( !onBeforeParameterValueChanged() ) return;  // check "lock parameter" option.
                m_strValue[a_nArrayIndex] = a_strRawValue;
                if (!modifiedFlag)
                    modifiedFlag = true;
                checkValid();
                onParameterValueChanged();
            }
            else {
                checkValid();
                onParameterValueNotChanged();
            }
        }

        private String[] m_strValue = new String[1];
        public override String getRawValue(int a_nArrayIndex) {
            if (m_strValue[a_nArrayIndex] == null)
                return String.Empty;
            return m_strValue[a_nArrayIndex];
        }

        public override bool getIsParameterValueInitialized(int a_nArrayIndex) {
            return m_strValue[a_nArrayIndex] != null;
        }

        // Sets the parameter to its default value. If a_bForceDefault = false 
        // the default value will only be changed if the parameter is inherited. 
        public override bool loadDefault( bool a_bForceDefault, bool a_bCheckValid ) {
            if ( !a_bForceDefault && keepUnchangedByLoadingDefaultFlag )
                return false;
            // Unlike the combo, iconIndex here goes to the base setter.
            iconIndex = -1;
            bool isSetValueRequired = !m_strValue.All(s => s == defaultValue);
            if (!isSetValueRequired)
                return false;

            bool changedFlag = false;
            // Lock and validation handling is the same as in the combo's loadDefault.
            if (!a_bCheckValid && !onBeforeParameterValueChanged()) return false;
            for ( Int32 i = 0; i < dimension; i++ ) {
                if ( a_bCheckValid ) {
                    setRawValue( defaultValue, i );
                } else {
                    m_strValue[i] = defaultValue;
                    if (!modifiedFlag) {
                        modifiedFlag = true;
                    }
                    changedFlag = true;
                }
            }
            if (changedFlag) {
                onParameterValueChanged();
            }
            return true;
        }

        #endregion

        public abstract StringType stringType {get;}
        /// <summary>
        /// Upper bound used by checkValid for each element's Length.
        /// </summary>
        public abstract int maxStringByteLength { get; }

        /// <summary>
        /// Represents one element of a string parameter; type, length limit and character checks
        /// forward to the original parameter.
        /// </summary>
        public abstract class CArrayLinkStringParameter : CArrayLinkBaseParameter, IBaseStringParameter
        {
            CStringParameter m_originalParameter;

            protected internal CArrayLinkStringParameter(CStringParameter a_originalParameter, Int32 a_nArrayIndex) : base(a_originalParameter, a_nArrayIndex)
            {
                m_originalParameter = a_originalParameter;
            }

            public StringType stringType => m_originalParameter.stringType;

            public int maxStringByteLength => m_originalParameter.maxStringByteLength;

            public bool isCharInRange(char a_Char)
            {
                return m_originalParameter.isCharInRange(a_Char);
            }
        }
    }
}
