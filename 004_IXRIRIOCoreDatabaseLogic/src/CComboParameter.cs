/*
 * Models a combo parameter whose raw string value is looked up in a user table named by
 * defaultConstLinkedTableName to produce display columns, icons and dependencies. Validity
 * combines a row-flag check against that table with a numeric range check. The Value setter runs
 * the before-change hook, stores the value, marks the parameter modified, rechecks validity and
 * raises the change event. Dependencies for fixed script and metadata columns come from the base
 * class, while other columns are resolved through the linked table or, when resolve flags are set,
 * through every table the combo could link to, found by following its Edit dependency through
 * other combo parameters. loadDefault either goes through the setter or writes the field directly
 * to skip validation.
 */
namespace IXRIRIO.CoreDatabaseLogic
{
    using IXRIRIO.CoreObjects;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver;
    using IXRIRIO.CoreDatabaseLogic.LinkResolver.Expression.Adapter;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;

    public abstract class CComboParameter : CBaseParameter, IBaseComboParameter
    {   
        #region Fields

        /// <summary>
        /// Raw value as stored; displayed text is looked up by matching it in the linked table's
        /// value column.
        /// </summary>
        protected String m_strValue;

        /// <summary>
        /// Both flags feed invalidFlag in checkValid; the range flag is only recomputed when the
        /// row flags succeed.
        /// </summary>
        Boolean m_bInvalidFlagRange = false;

        Boolean m_bInvalidFlagResolveCombobox = false;

        #endregion
        #region Constructors

        public CComboParameter(CBaseParameterTable a_parameterTable)
            : base(a_parameterTable)
        {
        }

        #endregion
        #region Methods

        public virtual Boolean isToggle
        {
            get
            {              
                return false;
            }
        }

        /// <summary>
        /// Icon comes from the linked table for the current Value in the value column; -1 when no
        /// table is linked, and the setter ignores assignments.
        /// </summary>
        public override Int32 iconIndex
        {
            get
            {
                CBaseUserTable userTable = (CBaseUserTable)getLinkedTable();
                if (userTable == null)
                {
                    return -1;
                }
                                 
                return userTable.getCurrentIconIDForValue(id, this.Value, getValueColumn());
            }
            set
            {                
            }
        }

        public override TConvertInResult getProcessedFromRaw(String a_strRawValue)
        {
            // Resolves the name column for the raw value, falling back to the raw text itself when
            // no table row matches.
            var name = getValueInternal(getNameColumn(), a_strRawValue);
                                       
            String strUppercaseName = name.getCurrentValue(id);                       
        
            var result = new TConvertInResult(strUppercaseName);
            result.iconIndex = iconIndex;
            return result;
        }
        
        /// <summary>
        /// Falls back to a CStringLinkResolver wrapping the raw value both when no table is linked
        /// and when the table returns no current row, so callers always receive a resolver.
        /// </summary>
        protected CBaseLinkResolver getValueInternal(String a_strColumn, String a_strRawValue)
        {   
            CBaseUserTable table = (CBaseUserTable)getLinkedTable();
            if (table == null)
            {
                return new CStringLinkResolver(a_strRawValue, m_database, false);
            }            
            
            var linkResolver = table.getCurrentForValue(id, a_strRawValue, getValueColumn(), a_strColumn);
            if (linkResolver == null)
            {
                //Wenn es kein aktueller Wert gemäß Row-Logic ist, dann bin ich diesen nicht im guten.
                return new CStringLinkResolver(a_strRawValue, m_database, false);
            }
             
            return linkResolver;
        }

        /// <summary>
        /// Converting processed text back to raw is not supported for combos and always throws.
        /// </summary>
        public override String getRawFromProcessed(String a_strProcValue)
        {
            throw new InvalidOperationException();
        }        

        public override void checkValid()
        {            
            // Row flags are checked first; a failure there skips the range test and already makes
            // the parameter invalid.
            m_bInvalidFlagResolveCombobox = !applyRowFlags();
            if (!m_bInvalidFlagResolveCombobox)
            {
                m_bInvalidFlagRange = !isValueInRange(rangeString, doubleValue);
            }

            invalidFlag = m_bInvalidFlagResolveCombobox || m_bInvalidFlagRange;
        }
        
        public override String Value
        {
            get
            {
                return m_strValue;
            }
            set
            {               
                // Only a different value passes the before-change veto and sets the modified flag;
                // assigning the same value still rechecks validity and raises the not-changed
                // event.
                if (value != m_strValue)
                {                    
                    if (!onBeforeParameterValueChanged())
                    {
                        return;
                    }
                    
                    m_strValue = value;
                    
                    if (!modifiedFlag)
                    {
                        modifiedFlag = true;
                    }
                    
                    checkValid();
                                        
                    onParameterValueChanged();                    
                }
                else
                {
                    checkValid();

                    onParameterValueNotChanged();
                }
            }
        }

        /// <summary>
        /// Only the setter is public; while the name is null or not a key of the database's user
        /// tables, getLinkedTable returns null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public String defaultConstLinkedTableName { private get; set; }

        public virtual IBaseUserTable getLinkedTable()
        {
            if (defaultConstLinkedTableName == null)
            {
                return null;
            }

            if (!m_database.userTables.ContainsKey(defaultConstLinkedTableName))
            {
                return null;
            }

            return m_database.userTables[defaultConstLinkedTableName];
        }

        public virtual String getValueColumn()
        {   
            return "Value";
        }

        public virtual String getNameColumn()
        {
            return "Name";
        }

        /// <summary>
        /// Script and metadata columns go to the base class with id -1; other columns resolve
        /// through the linked table, and fall back to the base class when no flags are set and the
        /// table lacks the column.
        /// </summary>
        protected override IEnumerable<IBaseParameter> getDependentParametersInternal(String a_strSourceCol, Int32 a_nID, TDependencyResolveFlags a_resolveFlags)
        {                                   
            switch (a_strSourceCol)
            {
                case "ShortName":
                case "Name":
                case "PreEdit":
                case "PostEdit":
                case "PreWrite":
                case "PostWrite":
                case "PreRead":
                case "PostRead":
                case "Comment":
                case "Default":
                case "Unit":
                case "Range":
                case "Conversion":
                case "Edit":
                case "COMM_DEPENDENCY":
                    return base.getDependentParametersInternal(a_strSourceCol, -1, a_resolveFlags);
            }

            if (a_resolveFlags == TDependencyResolveFlags.None)
            {
                CBaseUserTable table = (CBaseUserTable)getLinkedTable();
                if (table != null && table.containsColumn(a_strSourceCol))
                {
                    // Keyed by id, so the returned values are ordered by parameter id and include
                    // this parameter.
                    SortedDictionary<Int32, IBaseParameter> dependencyParameterIDs = new SortedDictionary<Int32, IBaseParameter>();
                    dependencyParameterIDs.Add(this.id, this);
                    var blr = getValueInternal(a_strSourceCol, this.Value);
                    blr.addDependentParametersToDict(dependencyParameterIDs, callerID, a_resolveFlags);
                    return dependencyParameterIDs.Values;
                }                
            }
            else
            {                 
                // With resolve flags, the set gathers this parameter, its Edit-column dependencies
                // and the dependencies of every possible value of the column across all tables
                // this combo could link to.
                SortedDictionary<Int32, IBaseParameter> dependencyParameterIDs = new SortedDictionary<int, IBaseParameter>();
                dependencyParameterIDs.Add(this.id, this);

                //Den Edit-Skriptabhängigkeiten.
                var editISDependencies = getDependentParameters("Edit", a_resolveFlags);
                foreach (var editParam in editISDependencies)
                {
                    if (!dependencyParameterIDs.ContainsKey(editParam.id))
                    {
                        dependencyParameterIDs.Add(editParam.id, editParam);
                    }
                }
                
                //Falls die (potenziellen) Tabellen unterschiedliche Anhängigkeiten mitbringen, werden diese Abhängigkeiten auch
                //beachtet. Ansonsten findet nur der Verweis auf die eigentliche Tabelle statt.
                var possibleTables = getPossibleTables();
                foreach (var possibleTable in possibleTables)
                {
                    if (possibleTable == null)
                    {
                        continue;
                    }

                    var possibleValues = ((CBaseUserTable)possibleTable).getPossibleValues(a_strSourceCol);
                    foreach (var blr in possibleValues)
                    {                   
                        blr.addDependentParametersToDict(dependencyParameterIDs, callerID, a_resolveFlags);
                    }                    
                }
                                
                return dependencyParameterIDs.Values;
            }

            return base.getDependentParametersInternal(a_strSourceCol, a_nID, a_resolveFlags);
        }

        /// <summary>
        /// Without an Edit dependency, the only candidate is the linked table, which may be null;
        /// callers skip null entries.
        /// </summary>
        IEnumerable<IBaseUserTable> getPossibleTables()
        {                        
            //Falls diese Combobox im Edit-Skript an anderer Stelle auch noch die Tabelle setzt, schaut auf diesen Parameter,
            //der sich dann gegebenenfalls noch weiter auf die eigenliche Tabelle bezieht.
            if (directDependencies == null || !directDependencies.Any(blr => blr.hasSource("Edit", -1)))
            {
                return new[] { getLinkedTable() };
            }

            var direct = directDependencies.First(blr => blr.hasSource("Edit", -1));
            return getPossibleTablesInternal(direct);            
        }

        IEnumerable<IBaseUserTable> getPossibleTablesInternal(CBaseLinkResolver a_tableLinkResolver)
        {                    
            // A target that links to another parameter's column is followed recursively; any other
            // target's current value is taken as a table name.
            var resolveTarget = a_tableLinkResolver.getResolveTarget(id);
            if (resolveTarget as CBaseParameterLinkLinkResolver != null)
            {
                //Falls am Ende ein Verweis auf einen anderen Combobox-Parameter steht, so haben wir wieder
                //zwei Behandlungen: Entwender haben die Combobox in diesem Fall auch unterschiedliche Dependencyanhängigkeiten
                //oder nicht. Wenn nicht, dann bleibt wie zuvor der Link auf den ComboboxParameter. Haben wir unterschiedliche
                //Anhängigkeiten, so betrachten wir immer nochmal alle Werte des ComboboxParameters, über die ich nochmal auf 
                //diesen (mich selber) referenziere.
                CComboParameter comboboxParameter = ((CBaseParameterLinkLinkResolver)resolveTarget).getParameter(id) as CComboParameter;
                if (comboboxParameter != null)
                {
                    HashSet<IBaseUserTable> result = new HashSet<IBaseUserTable>();
                    // Each possible value of the referenced combo's column is resolved again, and
                    // the HashSet keeps each table once across all branches.
                    foreach (var dependableTable in comboboxParameter.getPossibleTables().Where(t => t != null))
                    {
                        var possibleDependableValues = ((CBaseUserTable)dependableTable).getPossibleValues(((CBaseParameterLinkLinkResolver)resolveTarget).getColumn());
                        foreach (var possibleValue in possibleDependableValues)
                        {
                            var tables = getPossibleTablesInternal(possibleValue);
                            foreach (var table in tables)
                            {
                                if(result.Contains(table))
                                {
                                    continue;
                                }

                                result.Add(table);
                            }
                        }                        
                    }

                    return result;
                }

                return new[] {getLinkedTable()};
            }
            
            // The indexer throws KeyNotFoundException when the resolved name is not a key of the
            // database's user tables.
            return new[] { m_database.userTables[resolveTarget.getCurrentValue(id)] };
        }
        
        Boolean applyRowFlags()
        {   
            CBaseUserTable table = (CBaseUserTable)getLinkedTable();
            // Without a linked table this returns false, which checkValid treats as invalid.
            return table != null && table.applyRowFlags(this.Value, this.getValueColumn(), this.id);
        }

        /// <summary>
        /// Range text is a semicolon list of "min..max" spans or single values; "1..5;7" accepts 3
        /// and 7 but not 6, and an empty string accepts everything. A ".." at position 0, as in
        /// "..5", is not treated as a span and the whole entry is parsed as one value.
        /// </summary>
        internal static Boolean isValueInRange(String a_strRange, Double a_fValue)
        {
            if (a_strRange == String.Empty)
            {
                return true;
            }
                                   
            foreach (String strRange in a_strRange.Split(';'))
            {
                //Wir haben eine bestimmte Liste von Erlaubtheiten. Ist eine Liste einem der Elemente
                //erlaubt, gut, ansonsten fehlgeschlagen.
                int nDotdotIndex = strRange.IndexOf("..");
                if (nDotdotIndex > 0)
                {                    
                    double fRangeMin;
                    CMathHelper.tryParseDouble(strRange.Substring(0, nDotdotIndex), out fRangeMin);
                    double fRangeMax;
                    CMathHelper.tryParseDouble(strRange.Substring(nDotdotIndex + 2), out fRangeMax);
                    if (a_fValue >= fRangeMin && a_fValue <= fRangeMax)
                    {
                        return true;
                    }                                         
                }                    
                else
                {
                    //Keine Doppelpunkt im Bereich, spezifizierter Wert?
                    double fRangeValue;
                    CMathHelper.tryParseDouble(strRange, out fRangeValue);
                    if (a_fValue == fRangeValue)
                    {
                        return true;
                    }
                }
            }

            //Kein Range hat gesagt, ich habe einen wert erreicht.
            return false;            
        }
        
        public override String getValue(String a_strColumnField)
        {
            // A non-null base value wins; otherwise the column is resolved from the linked table
            // for the current Value.
            String strValue = base.getValue(a_strColumnField);

            if (strValue == null)
            {
                var valuesResolver = getValueInternal(a_strColumnField, this.Value);
                return valuesResolver.getCurrentValue(id);
            }
            
            return strValue;
        }

        public override IEnumerable<ITreeItem> getITreeItems(String a_strColumnField)
        {
            // Same lookup order as getValue, but a base value is wrapped as a single constant tree
            // item.
            String strValue = base.getValue(a_strColumnField);
            if (strValue == null)
            {
                var valuesResolver = getValueInternal(a_strColumnField, this.Value);
                return valuesResolver.getITreeItems(id);
            }

            return new ITreeItem[] { new TConstStringITreeItem(strValue) };
        }

        /// <summary>
        /// Returns true only when a new default was written; unforced calls respect the
        /// keep-unchanged flag, and a value already equal to the default returns false.
        /// </summary>
        public override Boolean loadDefault(Boolean a_bForceDefault, Boolean a_bCheckValid)
        {
            if (!a_bForceDefault)
            {
                if (keepUnchangedByLoadingDefaultFlag)
                {
                    return false;
                }                
            }
            
            iconIndex = -1;
            if (this.Value == defaultValue)
            {                
                return false;
            }

            if (a_bCheckValid)
            {
                // Going through the setter runs checkValid and the change events.
                this.Value = defaultValue;
            }
            else
            {
                //Wir wollen hier nicht alle Skripte durchlaufen wissen, falls möglich oder notwendig,
                //zuvor Jobs beauftragen lassen.
                if (!onBeforeParameterValueChanged())
                {
                    return false;
                }

                // Writing the field directly skips checkValid while still honouring the
                // before-change veto and raising the change event.
                this.m_strValue = defaultValue;
                                                
                if (!modifiedFlag)
                {
                    modifiedFlag = true;
                }

                
                onParameterValueChanged();
            }

            return true;            
        }

        #endregion
    }
}
