using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using IXRIRIO.CoreObjects;
using IXRIRIO.BaseAlgos;
using System.Globalization;
using System.Collections;

namespace IXRIRIO.CoreDatabaseLogic
{
    /// <summary>
    /// Base implementation for parameters.
    /// </summary>
    public abstract class CBaseParameter : CFunctionEnabled, IBaseParameter
    {
        /// <summary>
        /// Abstract property for the value of this parameter implemented in specific subclasses.
        /// </summary>
        public abstract String Value { get; set; }
        /// <summary>
        /// Implements the edit method for a user initiated edit action.
        /// </summary>
        /// <param name="a_treeNode"> The tree node associated with this parameter </param>
        /// <param name="a_delayedOperations"> A delayed operation list that will be executed after the edit. </param>
        /// <returns> The result of the edit, </returns>
        public abstract IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations);
        /// <summary>
        /// Loads the default value of this parameter.
        /// This method is called to load the default value after initialization or when the device is reset.
        /// The value is only loaded if the 'IsDefault' flag is set to true.
        /// </summary>
        /// <param name="a_bForceDefault"> Forces the default value to be loaded. </param>
        /// <param name="a_bCheckValid"> checks validity </param>
        /// <returns> True if the default value could be loaded, false otherwise. </returns>
        public abstract bool loadDefault(bool a_bForceDefault, bool a_bCheckValid);
        /// <summary>
        /// Checks whether the  value is valid. If not it loads the default value and tries to parse it.
        /// An exception is thrown if the default value is not valid.
        /// </summary>
        public abstract void checkValid();

        /// <summary>
        /// Event that is fired before the parameter value is changed. 
        /// </summary>
        public event TBeforeParameterValueChangedDelegate beforeParameterValueChangedEvent;
        /// <summary>
        /// Event that is fired after the parameter value has changed
        /// </summary>
        public event TParameterValueChangedDelegate parameterValueChangedEvent;
        /// <summary>
        /// Event that is fired after the parameter set but the value has not changed
        /// </summary>
        public event TParameterValueNotChangedDelegate parameterValueNotChangedEvent;
        /// <summary>
        /// Event that is fired after the flags have changed
        /// </summary>
        public event TParameterFlagsChangedDelegate parameterFlagsChangedEvent;
        /// <summary>
        /// Event that is fired after thr error message changed
        /// </summary>
        public event TErrorMessageChangedDelegate errorMessageChangedEvent;
        /// <summary>
        /// Event that is fired after the icon index changed
        /// </summary>
        public event TIconIndexChangedDelegate iconIndexChangedEvent;


        private string m_strErrorMessage;

        /// <summary>
        /// Indicates which parameters need to be sent to the device after a direct communication action.
        /// This array ist indexed by sdcIndex
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int[][] directCommunicationDependentParameters { protected get; set; }

        /// <summary>
        /// The parameter manager to which this parameter belongs
        /// </summary>
        protected CBaseParameterTable m_parameterTable;
        /// <summary>
        /// The communication item (column value of the sdc file)
        /// </summary>
        public string[] communicationColumns { protected get; set; }
        /// <summary>
        /// The current flags for this parameter
        /// </summary>
        private TParameterFlags m_flags = 0;
        /// <summary>
        /// The default flags for this parameter
        /// </summary>
        protected TParameterFlags m_defaultFlags = 0;
        /// <summary>
        /// The default flags for this parameter
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TParameterFlags defaultFlags
        {
            // Only the setter is public; inside the class the defaults are read through
            // m_defaultFlags.
            private get { return m_defaultFlags; }
            set { m_defaultFlags = value; }
        }
        /// <summary>
        /// The index of the icon for this paramter
        /// </summary>
        private int m_nIconIndex = -1;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_parameterTable"> the parameter table this parameter belongs to </param>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public CBaseParameter(CBaseParameterTable a_parameterTable)
        {
            // The table must already be bound to its database, because the version check below
            // needs it.
            m_database = a_parameterTable.database;
            m_parameterTable = a_parameterTable;
            // Parameters of a version 4.2 or newer database start visible, readable and writeable;
            // the flag setters below then refuse to change these bits. Older databases start with
            // no flags set.
            if (m_database.isVersion42OrNewer)
                m_flags = TParameterFlags.sfVisible | TParameterFlags.sfReadable
                    | TParameterFlags.sfWriteable;
        }

        #region Event Methods

        /// <summary>
        /// Calls the before parameter value changed event if registered and returns the result
        /// </summary>
        /// <returns> True if the edit should be performed, false if not. </returns>
        protected virtual bool onBeforeParameterValueChanged()
        {
            if (beforeParameterValueChangedEvent != null)
            {
                // Cancel starts as false. With several subscribers, all of them share the same
                // args object, so the edit is refused only if Cancel is still true after the last
                // handler has run.
                CancelEventArgs e = new CancelEventArgs(false);
                beforeParameterValueChangedEvent(this, e);
                return !e.Cancel;
            }
            // With no subscriber the edit always proceeds.
            return true;
        }
        /// <summary>
        /// Calls the parameter value changed event if registered
        /// </summary>
        protected virtual void onParameterValueChanged()
        {
            if (parameterValueChangedEvent != null)
                parameterValueChangedEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// Calls the parameter value not changed event if registered
        /// </summary>
        protected virtual void onParameterValueNotChanged()
        {
            if (parameterValueNotChangedEvent != null)
                parameterValueNotChangedEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// Calls the parameter flags changed events if registered
        /// </summary>
        /// <param name="a_oldFlags"> The old flags </param>
        protected virtual void onParameterFlagsChanged(TParameterFlags a_oldFlags)
        {
            if (parameterFlagsChangedEvent != null)
                parameterFlagsChangedEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// Calls the error message changed event if registered
        /// </summary>
        protected virtual void onErrorMessageChanged()
        {
            if (errorMessageChangedEvent != null)
                errorMessageChangedEvent(this, EventArgs.Empty);
        }
        /// <summary>
        /// Calls the icon index changed event if registered
        /// </summary>
        protected virtual void onIconIndexChanged()
        {
            if (iconIndexChangedEvent != null)
                iconIndexChangedEvent(this, EventArgs.Empty);
        }

        #endregion
        #region IBaseParameter Members

        /// <summary>
        /// The id of this parameter
        /// </summary>
        public virtual int id { get { return defaultConstID; } }
        /// <summary>
        /// The const id of this parameter that was loaded from the csv.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int defaultConstID { private get; set; }

        /// <summary>
        /// The name of the parameter
        /// </summary>
        public virtual string name
        {
            get
            {
                // A language ID of 0 or more is translated through the database. The default of -1
                // falls back to the constant name.
                if (defaultConstNameLangID >= 0)
                    return m_database.translateString(defaultConstNameLangID);
                else
                    return defaultConstName;
            }
        }
        /// <summary>
        /// The language independent ID of the name of the parameter
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int defaultConstNameLangID { private get; set; } = -1;
        /// <summary>
        /// If no language independent ID is defined, this value is used instead
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstName { private get; set; } = "";

        /// <summary>
        /// The short name of the parameter
        /// </summary>
        public virtual string shortName { get { return defaultConstShortName; } }
        /// <summary>
        /// The const short name of this parameter that was loaded from the csv.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstShortName { private get; set; } = "";

        /// <summary>
        /// The comment of this parameter
        /// </summary>
        public virtual string comment
        {
            get
            {
                // A negative language ID, the default, means the constant comment is used
                // untranslated.
                if (defaultConstCommentLangID >= 0)
                    return m_database.translateString(defaultConstCommentLangID);
                else
                    return defaultConstComment;
            }
        }
        /// <summary>
        /// The const comment of this parameter that was loaded from the csv.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstComment { private get; set; } = "";
        /// <summary>
        /// The language independent ID of the comment of the parameter
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public int defaultConstCommentLangID { private get; set; } = -1;

        /// <summary>
        /// The raw value converted to double.
        /// </summary>
        public virtual double doubleValue
        {
            get
            {
                double d;
                // When the text cannot be parsed, the result is whatever tryParseDouble leaves in
                // d.
                bool b = CMathHelper.tryParseDouble(this.Value, out d);
                return d;
            }
            // The "r" format with the invariant culture produces text that parses back to the same
            // double and always uses '.' as the decimal separator, whatever the user's culture.
            set { Value = value.ToString("r", NumberFormatInfo.InvariantInfo); }
        }
        /// <summary>
        /// The raw value converted to int.
        /// </summary>
        public virtual int intValue
        {
            get
            {
                // This rounds half away from zero: 2.5 gives 3, 2.4 gives 2, -2.5 gives -3. The
                // cast truncates toward zero, so the offset has to follow the sign.
                if (doubleValue >= 0)
                    return (int)(doubleValue + 0.5);
                else
                    return (int)(doubleValue - 0.5);
            }
            set { Value = value.ToString(); }
        }
        /// <summary>
        /// The default value string (calculated based on the default raw value).
        /// </summary>
        public virtual string defaultValue { get { return defaultConstDefaultValue; } }

        /// <summary>
        /// The const default value of this parameter that was loaded from the csv.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstDefaultValue { private get; set; } = "0";
        /// <summary>
        /// Indicates whether the default value of this parameter is constant. Always true here.
        /// </summary>
        public virtual bool isDefaultValueConst { get { return true; } }

        /// <summary>
        /// The unit of this parameter
        /// </summary>
        public virtual string unit { get { return defaultConstUnit; } }
        /// <summary>
        /// The const unit of this parameter that was loaded from the csv.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstUnit { private get; set; } = "";

        /// <summary>
        /// The flags for this parameter. 
        /// </summary>
        public TParameterFlags parameterFlags
        {
            get { return m_flags; }
            set
            {
                if (m_flags != value)
                {
                    // From version 4.2 on, the visible, readable, writeable and locked bits are
                    // fixed once the constructor has set them. Any attempt to change one of them
                    // throws NotSupportedException before anything else is touched, so no tree
                    // counters or events are affected.
                    if (m_database.isVersion42OrNewer)
                    {
                        if ((m_flags & TParameterFlags.sfVisible) != (value & TParameterFlags.sfVisible))
                            throw new System.NotSupportedException();
                        if ((m_flags & TParameterFlags.sfReadable) != (value & TParameterFlags.sfReadable))
                            throw new System.NotSupportedException();
                        if ((m_flags & TParameterFlags.sfWriteable) != (value & TParameterFlags.sfWriteable))
                            throw new System.NotSupportedException();
                        if ((m_flags & TParameterFlags.sfLocked) != (value & TParameterFlags.sfLocked))
                            throw new System.NotSupportedException();
                    }

                    // The parent directory nodes count the invalid parameters below them. The
                    // count changes only when the invalid bit actually changes: if it was set it
                    // is removed from each parent, otherwise it is added. A second call with the
                    // same bit leaves the counts alone.
                    if ((m_flags & TParameterFlags.sfInvalid) != (value & TParameterFlags.sfInvalid))
                    {
                        IList<IBaseTreeNode> lstNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                        if (lstNodes != null)
                        {
                            if ((m_flags & TParameterFlags.sfInvalid) == TParameterFlags.sfInvalid)
                            {
                                foreach (IBaseTreeNode node in lstNodes)
                                    if (node.parentTreeNode != null)
                                        node.parentDirectoryTreeNode.removeInvalid();
                            }
                            else
                            {
                                foreach (IBaseTreeNode node in lstNodes)
                                    if (node.parentTreeNode != null)
                                        node.parentDirectoryTreeNode.addInvalid();
                            }
                        }
                    }
                    // The old flags are captured before the new value is stored, so
                    // onParameterFlagsChanged receives the previous state.
                    TParameterFlags oldFlags = m_flags;
                    // The status bit always comes from the default flags, never from the incoming
                    // value. Setting or clearing sfStatus through this setter has no effect.
                    if ((m_defaultFlags & TParameterFlags.sfStatus) == TParameterFlags.sfStatus)
                    {
                        m_flags = value | TParameterFlags.sfStatus;
                    }
                    else
                    {
                        m_flags = value & ~TParameterFlags.sfStatus;
                    }
                    onParameterFlagsChanged(oldFlags);
                }
            }
        }
        /// <summary>
        /// The current tree node for this parameter
        /// The tree node is used to initialize some of the parameters 
        /// (i.e. the names which are also available on the tree node.)
        /// </summary>
        public IBaseTreeNode currentTreeNode
        {
            get { return m_currentTreeNode; }
            set { m_currentTreeNode = value; }
        }
        /// <summary>
        /// The item flags of the current tree node
        /// </summary>
        public TTreeItemFlags treeItemFlags
        {
            get { return m_currentTreeNode.treeItemFlags; }
            set
            {
                // From version 4.2 on, tree item flags cannot be written through the parameter.
                // Both accessors need a current tree node to be set.
                if (m_database.isVersion42OrNewer)
                    throw new System.NotSupportedException();
                m_currentTreeNode.treeItemFlags = value;
            }
        }

        /// <summary>
        /// Separator flags will never be used
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TSeparatorFlags separatorFlags
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// Directory flags will never be used
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public TDirectoryFlags directoryFlags
        {
            get { throw new System.NotSupportedException(); }
            set { throw new System.NotSupportedException(); }
        }

        /// <summary>
        /// This method will be called before the parsBlock is actually read from the instrument.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult preRead(IList<IDelayedOperation> a_delayedOperations)
        {
            // The base hooks always report success; subclasses override them to veto or to queue
            // delayed operations.
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// This method will be called before the parameter is edited.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations)
        {
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// This method will be called before the parsBlock is actually transfered to the instrument.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations)
        {
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// This method will be called after the parsBlock was read from the instrument.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult postRead(IList<IDelayedOperation> a_delayedOperations)
        {
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// This method will be called after the parameter was edited.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations)
        {
            return (CSimpleActionResult)true;
        }
        /// <summary>
        /// This method will be called after the parsBlock was transfered to the instrument.
        /// </summary>
        /// <returns>The action result</returns>
        public virtual IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations)
        {
            return (CSimpleActionResult)true;
        }

        #region Range
        /// <summary>
        /// Returns the minimum raw value of a double parameter
        /// </summary>
        public virtual double minValue { get { throw new System.NotSupportedException(); } }

        /// <summary>
        /// Returns the maximum raw value of a double parameter
        /// </summary>
        public virtual double maxValue { get { throw new System.NotSupportedException(); } }

        /// <summary>
        /// Returns a range string for the parameter
        /// </summary>
        public virtual String rangeString { get { return defaultConstRangeString; } }

        /// <summary>
        /// Returns a range string for the parameter
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string defaultConstRangeString { private get; set; } = "";
        #endregion
        #region Conversion

        /// <summary>
        /// Wrapper for getProcessedFromRaw(Value)
        /// </summary>
        public string getProcessed()
        {
            TConvertInResult result = getProcessedFromRaw(this.Value);
            // Reading the processed value also updates iconIndex, which may raise
            // iconIndexChangedEvent. This is a side effect of a getter-style call.
            iconIndex = result.iconIndex;
            return (string)result;
        }

        /// <summary>
        /// Sets the processed value
        /// </summary>
        /// <param name="a_strProc"> Processed value to be set </param>
        public void setProcessed(String a_strProc)
        {
            // The raw value is stored through Value, so the subclass setter decides how to
            // validate and what events to raise.
            Value = getRawFromProcessed(a_strProc);
        }

        /// <summary>
        /// Convert a processed value (e.g. Rated speed in U/min) to the raw value (e.g. Rated frequency (Hz))
        /// that could be stored in the processed value.
        /// </summary>
        /// <param name="a_strProcValue"> the processed (or actual value) </param>
        /// <returns> the raw value </returns>
        public virtual string getRawFromProcessed(string a_strProcValue)
        {
            return a_strProcValue;
        }
        /// <summary>
        /// Gets the processed value from the raw value by conversion
        /// </summary>
        /// <param name="a_strRawValue"> The raw value </param>
        /// <returns> The converted value </returns>
        public virtual TConvertInResult getProcessedFromRaw(string a_strRawValue)
        {
            return new TConvertInResult(a_strRawValue);
        }
        #endregion
        #region Icon
        /// <summary>
        /// The index of the icon of this parameter.
        /// </summary>
        public virtual int iconIndex
        {
            get { return m_nIconIndex; }
            set
            {
                // Assigning the same index again raises no event.
                if (m_nIconIndex != value)
                {
                    m_nIconIndex = value;
                    onIconIndexChanged();
                }
            }
        }
        #endregion
        #region ErrorMessage
        /// <summary>
        /// returns the current error message, null if there is no error message
        /// </summary>
        public virtual String errorMessage
        {
            get
            {
                return m_strErrorMessage;
            }
            set
            {
                // Null and "" both count as "no error" for the tree counters. Only a switch
                // between no error and some error updates the parent directory nodes. Changing one
                // non-empty message to another only raises the event.
                bool bHadError = false;
                if (m_strErrorMessage != null && m_strErrorMessage != "")
                    bHadError = true;
                // This compares by string value, so null to "" still counts as a change and raises
                // errorMessageChangedEvent, even though the tree counters stay as they are.
                bool bChanged = m_strErrorMessage != value;
                m_strErrorMessage = value;
                bool bHasError = false;
                if (m_strErrorMessage != null && m_strErrorMessage != "")
                    bHasError = true;

                // Each parent directory keeps an error count. It must be decremented exactly once
                // for each earlier increment, which is why it is only touched on the transition.
                if (bHasError != bHadError)
                {
                    IList<IBaseTreeNode> lstNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (lstNodes != null)
                        foreach (IBaseTreeNode node in lstNodes)
                            if (bHadError)
                            {
                                if (node.parentTreeNode != null)
                                    node.parentDirectoryTreeNode.removeErrorMessage();
                            }
                            else
                            {
                                if (node.parentTreeNode != null)
                                    node.parentDirectoryTreeNode.addErrorMessage();
                            }
                }
                if (bChanged)
                    onErrorMessageChanged();
            }
        }
        #endregion
        #endregion
        #region GUI TreeBrowser support

        /// <summary>
        /// Gets the value of this parameter associated with the column name. 
        /// The column names match those columns which exist in the parameter database.
        /// </summary>
        /// <param name="a_strColumnField"> The column (or tree node data). </param>
        /// <returns> The value (might be empty if the column does not exists). </returns>
        public virtual string getValue(string a_strColumnField)
        {
            switch (a_strColumnField)
            {
                // The empty column name returns the raw value. Unknown columns return null, while
                // "Edit" and "Conversion" references throw NotSupportedException.
                case ""  /* Value   */: return this.Value;
                case "ID" /* ID      */: return this.id.ToString();
                case "Name" /* Name    */: return this.name;
                case "Unit" /* Unit    */: return this.unit;
                case "Default" /* Default */: return this.defaultValue;
                case "ShortName" /* ShortName */: return this.shortName;
                case "comm" /* comm    */: return this.communicationItem;
                case "Edit" /* Edit    */: throw new System.NotSupportedException("&ID.Edit Verweise sind nicht erlaubt. ID:" + this.GetType().Name);
                case "Range"  /* Range */: return this.rangeString;
                // Asking for "proc" goes through getProcessed, so it may change iconIndex as well.
                case "proc" /* proc    */: return this.getProcessed();
                case "Comment" /* Comment */: return this.comment;
                // The range columns call minValue and maxValue, which throw NotSupportedException
                // unless a subclass overrides them.
                case "Range.Min" /* Range.Min */: return this.minValue.ToString("r", NumberFormatInfo.InvariantInfo);
                case "Range.Max" /* Range.Max */: return this.maxValue.ToString("r", NumberFormatInfo.InvariantInfo);
                case "Conversion" /* Conversion */: throw new System.NotSupportedException("&ID.Conversion Verweise sind nicht erlaubt. ID:" + this.GetType().Name);
                default: return null;
            }
        }

        /// <summary>
        /// Gets an IEnumerable of ITreeItems associated with the given column name.
        /// To get the main value of this item use just a_strColumnField = "" as input.
        /// This way it does not clash with other parameters which have a parameter reference on this parameter.
        /// 
        /// TreeItems may also be dependent on a database column, e.g. in a Deferred Tree.
        /// Column name e.g. "MotorType" <column Name="MotorType"/> should return one or multiple
        /// TreeItems such as: "Motor type 2"
        /// 
        /// Column name e.g. "MotorType.Info" <column Name="Info"/> should return one or multiple
        /// TreeItems, such as:"Info string for <column Name="MotorType"/>;
        /// 
        /// Attention: Ignore StringIds! Every column type in the database has to match with the corresponding object type.
        /// <column Name="Info" type="String"/>
        /// </summary>
        /// <param name="a_strColumnField">The column (or tree node data).</param>
        /// <returns>All ITreeItems associated with this parameter.</returns>
        public virtual IEnumerable<ITreeItem> getITreeItems(string a_strColumnField)
        {
            // Every column yields exactly one item, even when getValue returns null for an unknown
            // column.
            return new ITreeItem[] { new TConstStringITreeItem(getValue(a_strColumnField)) };
        }

        #endregion
        #region ITreeItem Members
        /// <summary>
        /// Gets the dependent parameters of this <see cref="ITreeItem"/>
        /// </summary>
        /// <param name="a_strSourceCol">The source column to check in dependent items.</param> 
        /// <param name="a_resolveFlags">indicates if dependent parameters with the flag sfDynamic or sfLoadTable should be skipped for resolved dependencies</param>
        /// <returns>An enumerator over all dependent parameters. Empty if there are no dependent parameters</returns>
        public IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags)
        {
            // "COMM_DEPENDENCY" is a reserved column name. It returns the parameters tied to
            // direct communication and ignores a_resolveFlags.
            if (a_strSourceCol == "COMM_DEPENDENCY")
            {
                return getDirectCommunicationDependetParameters();
            }
            else
            {
                // -1 is passed for the second argument on every ordinary column lookup.
                return getDependentParametersInternal(a_strSourceCol, -1, a_resolveFlags);
            }
        }

        /// <summary>
        /// Returns the list of parameters associated with this parameter
        /// </summary>
        /// <returns> the associated parameters </returns>
        public IEnumerable<IBaseParameter> getDirectCommunicationDependetParameters()
        {
            // This is an iterator, so nothing here runs until the result is enumerated. Index and
            // lookup errors therefore surface at enumeration, and the returned sequence itself is
            // never null.
            if (directCommunicationDependentParameters != null)
            {
                // The outer array must have an entry for the current sdc index, or enumeration
                // throws IndexOutOfRangeException. A null entry yields an empty sequence.
                int[] dependentIds = directCommunicationDependentParameters[m_database.currentSdcGlobalIndex];
                if (dependentIds != null)
                {
                    for (int i = 0; i < dependentIds.Length; i++)
                    {
                        int dependendId = dependentIds[i];
                        // The Dictionary indexer throws KeyNotFoundException if a listed id is not
                        // in the current parameter table.
                        yield return database.currentParameterTable.parameters[dependendId];
                    }
                }
            }
        }

        #endregion
        /// <summary>
        /// Gets the callerID of this ITreeItem, resp. parameterID
        /// </summary>
        public override int callerID { get { return id; } }

        /// <summary>
        /// Resets the Flags to default
        /// </summary>
        public void loadDefaultFlags()
        {
            // Resetting to the defaults keeps the modified bit if it was set. It goes through
            // parameterFlags, so the version 4.2 checks and the status rule apply here.
            if (modifiedFlag)
                parameterFlags = m_defaultFlags | TParameterFlags.sfModified;
            else
                parameterFlags = m_defaultFlags;
        }

        /// <summary>
        /// The action flag should be set if the parameter editing should cause an action on the tree browser
        /// e.g. if the editing should create a new parameter file or load a new param file.
        /// </summary>
        public bool actionFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfAction) != 0);
            }
            set
            {
                // These single-bit setters write m_flags directly and bypass the parameterFlags
                // setter. Its version checks, status rule and tree counters do not run; the event
                // fires only when the bit really changes.
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfAction;
                else
                    m_flags &= ~TParameterFlags.sfAction;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// This flag indicates whether the parameter is read/writeable via modbusCommunication
        /// it is only used for parameters.
        /// </summary>
        public bool communicationFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfCommunication) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfCommunication;
                else
                    m_flags &= ~TParameterFlags.sfCommunication;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag sets if the parameters of the parameterModification should be automatically be written to the
        /// instrument when they are changed
        /// its only used inside the parameterModification
        /// </summary>
        public bool executeFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfExecute) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfExecute;
                else
                    m_flags &= ~TParameterFlags.sfExecute;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// invalid flag marks a value as invalid that was tried to be set, because it was out of range. therefore the
        /// default value is used instead
        /// </summary>
        public bool invalidFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfInvalid) != 0);
            }
            set
            {
                // Unlike the other single-bit setters, this one keeps the parent directory invalid
                // counts in step itself, because it does not go through parameterFlags.
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfInvalid;
                else
                    m_flags &= ~TParameterFlags.sfInvalid;
                if (old != m_flags)
                {
                    IList<IBaseTreeNode> lstNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (lstNodes != null)
                    {
                        if ((old & TParameterFlags.sfInvalid) == TParameterFlags.sfInvalid)
                            foreach (IBaseTreeNode node in lstNodes)
                            {
                                // Nodes without a parent tree node are skipped both when adding
                                // and when removing, so their counts stay balanced.
                                if (node.parentTreeNode != null)
                                    node.parentDirectoryTreeNode.removeInvalid();
                            }
                        else
                            foreach (IBaseTreeNode node in lstNodes)
                            {
                                if (node.parentTreeNode != null)
                                    node.parentDirectoryTreeNode.addInvalid();
                            }
                    }
                    onParameterFlagsChanged(old);
                }
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter should be changed by default parameter setting
        /// </summary>
        public bool keepUnchangedByLoadingDefaultFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfKeepUnchangedOnDefaultLoad) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfKeepUnchangedOnDefaultLoad;
                else
                    m_flags &= ~TParameterFlags.sfKeepUnchangedOnDefaultLoad;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter value should always displayed and should not be directly editable
        /// this flag is used in the parameter table to indicate those parameters of the parameter database where the
        /// sfInfo flag was set
        /// </summary>
        public bool infoFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfInfo) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfInfo;
                else
                    m_flags &= ~TParameterFlags.sfInfo;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether a parameter value should be automatically be sent to the instrument when a
        /// value was changed in the ParameterTable. this flag is used in the parameter table to indicate those parameters in the
        /// parameter database where the direct flag was set
        /// </summary>
        public bool directFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfDirect) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfDirect;
                else
                    m_flags &= ~TParameterFlags.sfDirect;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter can be edited via the GUI
        /// </summary>
        public bool lockedFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfLocked) != 0);
            }
            set
            {
                // From version 4.2 on, the lock state is fixed and cannot be set.
                if (m_database.isVersion42OrNewer)
                    throw new System.NotSupportedException();
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfLocked;
                else
                    m_flags &= ~TParameterFlags.sfLocked;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// This flag is not in use 
        /// </summary>
        public bool lowerLimitFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfLowerLimit) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfLowerLimit;
                else
                    m_flags &= ~TParameterFlags.sfLowerLimit;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the value has been modified
        /// </summary>
        public bool modifiedFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfModified) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfModified;
                else
                    m_flags &= ~TParameterFlags.sfModified;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter can be read from the instrument
        /// </summary>
        public bool readFlag
        {
            get
            {
                // From version 4.2 on, readability comes from the tree nodes and the sfReadable
                // bit is not consulted. The parameter is readable if any of its nodes is readable;
                // with no nodes it is not readable.
                if (m_database.isVersion42OrNewer)
                {
                    IList<IBaseTreeNode> lstNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (lstNodes == null)
                        return false;
                    return lstNodes.Any(node => node.isTreeNodeReadable);
                }
                else
                {
                    return ((m_flags & TParameterFlags.sfReadable) != 0);
                }
            }
            set
            {
                // From version 4.2 on, readability is derived from the tree, so setting it is
                // refused.
                if (m_database.isVersion42OrNewer)
                    throw new System.NotSupportedException();
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfReadable;
                else
                    m_flags &= ~TParameterFlags.sfReadable;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter is a status which cannot be send to the instrument
        /// it is only used for parameters
        /// </summary>
        public bool statusFlag
        {
            // The status bit has no setter. It can only change through parameterFlags, which
            // always takes it from the default flags.
            get
            {
                return ((m_flags & TParameterFlags.sfStatus) != 0);
            }
        }
        /// <summary>
        /// this flag indicates whether the value is used when parameters are saved to the file system
        /// </summary>
        public bool upperLimitFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfUpperLimit) != 0);
            }
            set
            {
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfUpperLimit;
                else
                    m_flags &= ~TParameterFlags.sfUpperLimit;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter can be written to the instrument
        /// </summary>
        public bool writeFlag
        {
            get
            {
                // From version 4.2 on, the parameter is writeable if any of its tree nodes is
                // writeable; with no nodes it is not. The sfWriteable bit is not used.
                if (m_database.isVersion42OrNewer)
                {
                    IList<IBaseTreeNode> lstNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (lstNodes == null)
                        return false;

                    return lstNodes.Any(node => node.isTreeNodeWriteable);
                }
                else
                {
                    return ((m_flags & TParameterFlags.sfWriteable) != 0);
                }
            }
            set
            {
                if (m_database.isVersion42OrNewer)
                    throw new System.NotSupportedException();
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfWriteable;
                else
                    m_flags &= ~TParameterFlags.sfWriteable;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }
        /// <summary>
        /// this flag indicates whether the parameter can be edited or not
        /// </summary>
        public bool visibleFlag
        {
            get
            {
                return ((m_flags & TParameterFlags.sfVisible) != 0);
            }
            set
            {
                // From version 4.2 on, visibility is fixed at construction.
                if (m_database.isVersion42OrNewer)
                    throw new System.NotSupportedException();
                TParameterFlags old = m_flags;
                if (value)
                    m_flags |= TParameterFlags.sfVisible;
                else
                    m_flags &= ~TParameterFlags.sfVisible;
                if (old != m_flags)
                    onParameterFlagsChanged(old);
            }
        }

        /// <summary>
        /// The communication item of this parameter (only valid for parameters) 
        /// the item contains the base address for communication (devices with different comm items are not supported)
        /// </summary>
        public virtual string communicationItem
        {
            get
            {
                if (communicationColumns == null)
                    return null;
                // The array must have an entry for the current sdc index. A null array means this
                // parameter has no communication item.
                return communicationColumns[m_database.currentSdcGlobalIndex];
            }
        }
        /// <summary>
        /// Gets a value indicating whether this does have communication entries
        /// </summary>
        public virtual bool hasCommunicationEntries
        {
            get
            {
                // A non-empty communication item is enough on its own. Otherwise the dependency
                // graph is searched for any parameter that has one.
                if (String.IsNullOrEmpty(communicationItem))
                {
                    if (getDirectCommunicationDependetParameters() == null)
                        return false;
                    // A new visited set is started for each query, so results from earlier calls
                    // do not carry over.
                    if (!hasAnyDependentParameterCommunicationEntries(this, new HashSet<IBaseParameter>()))
                        return false;
                }
                return true;
            }
        }
        /// <summary>
        /// Gets a value indicating whether enums contained in a set have communication entries
        /// </summary>
        public static bool hasAnyDependentParameterCommunicationEntries(IBaseParameter a_parameter, HashSet<IBaseParameter> a_usedSet)
        {
            var dependentParameters = a_parameter.getDirectCommunicationDependetParameters();
            if (dependentParameters == null)
                return false;
            foreach (IBaseParameter dependentParameter in dependentParameters)
            {
                // The shared visited set lets each parameter be examined only once. This stops the
                // recursion from looping when dependencies form a cycle, such as A to B to A.
                if (a_usedSet.Contains(dependentParameter))
                    continue;
                a_usedSet.Add(dependentParameter);
                if (!String.IsNullOrEmpty(dependentParameter.communicationItem))
                {
                    return true;
                }
                // The search is depth-first and stops at the first dependent parameter found
                // anywhere below that has a communication item.
                if (hasAnyDependentParameterCommunicationEntries(dependentParameter, a_usedSet))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The object parameter link instance for this parameter
        /// Is set automatically.
        /// Usage usually dependent on microproduct.
        /// </summary>
        public IBaseObjectParameterLink objectParameterLink { get; set; }


        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns> A string that represents the current object. </returns>
        public override string ToString()
        {
            // For example, id 255 gives "CParameter255(0x000000ff)" and id -1 gives
            // "CParameter-1(0xffffffff)".
            return "CParameter" + id + "(0x" + id.ToString("x8") + ")";
        }


        /// <summary>
        /// The current tree node for this parameter
        /// The tree node is used to initialize some of the parameters 
        /// (i.e. the names which are also available on the tree node.)
        /// </summary>
        private IBaseTreeNode m_currentTreeNode;
    }
}
