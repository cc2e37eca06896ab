/*
 * Models a database parameter whose value is a raw string behind abstract get and set methods.
 * That value is offered as a double, a rounded int, processed text and named columns, optionally
 * per array index. All flags share one TParameterFlags bit set; the single-flag setters and the
 * bulk parameterFlags setter update it, raise flag events and, for Invalid, adjust parent
 * directory counters. Under isVersion42OrNewer, read and write rights come from tree nodes, and
 * the visible, locked, read and write setters throw. The nested CArrayLinkBaseParameter stands for
 * one array element by forwarding to the original with its index. Communication items and
 * dependencies are chosen by currentSdcGlobalIndex.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;

using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.CoreDatabaseLogic
{
    #region class CBaseParameter : CFunctionEnabled, IBaseParameter

    /// <summary>
    /// For class description see <see cref="IBaseParameter"/>.
    /// </summary>
    public abstract class CBaseParameter : CFunctionEnabled, IBaseParameter, ITreeItem
    {
        #region class CArrayLinkBaseParameter : IBaseParameter, ITreeItem

        /// <summary>
        /// For class description see <see cref="IBaseParameter"/>.
        /// </summary> 
        public abstract class CArrayLinkBaseParameter : IBaseParameter, ITreeItem
        {
            #region Override

            /// <summary>
            /// The id in the text is the computed element id, so a link with original id 1000,
            /// index 2 and dimensionIDInc 16 prints "CArrayLinkBaseParameter1032(0x00000408)".
            /// </summary>
            public override string ToString() => $"CArrayLinkBaseParameter{id}(0x{id:x8})";

            #endregion

            #region Constructor

            /// <summary>
            /// Constructor
            /// </summary>
            /// <param name="a_originalParameter">The original parameter see <see cref="m_originalParameter"/>.</param>
            /// <param name="a_nArrayIndex">The array index see <see cref="m_nArrayIndex"/>.</param>
            protected internal CArrayLinkBaseParameter(CBaseParameter a_originalParameter, int a_nArrayIndex)
            {
                // The link holds no value or flags of its own; every member below reads or writes
                // through the original parameter, so a null original makes the first such access
                // throw NullReferenceException. The index is not checked here against the
                // original's dimension.
                m_originalParameter = a_originalParameter;
                m_nArrayIndex = a_nArrayIndex;
            }

            #endregion
            #region Original object redirects

            #region Events from IBaseParameter

            /// <summary>
            /// Subscribing through a link adds the handler to the original parameter's event, so it
            /// runs whenever the original raises that event, whichever element caused it. The
            /// sender passed by the original's raise helpers is the original, not the link.
            /// Unsubscribing through either object removes the same handler.
            /// </summary>
            public event TBeforeParameterValueChangedDelegate beforeParameterValueChangedEvent
            {
                add => m_originalParameter.beforeParameterValueChangedEvent += value;
                remove => m_originalParameter.beforeParameterValueChangedEvent -= value;
            }

            public event EventHandler parameterSourceChanged
            {
                add => m_originalParameter.parameterSourceChanged += value;
                remove => m_originalParameter.parameterSourceChanged -= value;
            }

            public event EventHandler parameterSourceNotChanged
            {
                add => m_originalParameter.parameterSourceNotChanged += value;
                remove => m_originalParameter.parameterSourceNotChanged -= value;
            }

            public event TParameterValueChangedDelegate parameterValueChangedEvent
            {
                add => m_originalParameter.parameterValueChangedEvent += value;
                remove => m_originalParameter.parameterValueChangedEvent -= value;
            }

            public event TParameterValueNotChangedDelegate parameterValueNotChangedEvent
            {
                add => m_originalParameter.parameterValueNotChangedEvent += value;
                remove => m_originalParameter.parameterValueNotChangedEvent -= value;
            }

            public event TParameterFlagsChangedDelegate parameterFlagsChangedEvent
            {
                add => m_originalParameter.parameterFlagsChangedEvent += value;
                remove => m_originalParameter.parameterFlagsChangedEvent -= value;
            }

            #endregion
            #region bool properties from IParameterFlags

            /// <summary>
            /// Flags are shared by the whole array: setting actionFlag on one link changes the
            /// single m_flags of the original, so every other link and the original itself see the
            /// new value at once.
            /// </summary>
            public bool actionFlag
            {
                get => m_originalParameter.actionFlag;
                set => m_originalParameter.actionFlag = value;
            }

            public bool communicationFlag
            {
                get => m_originalParameter.communicationFlag;
                set => m_originalParameter.communicationFlag = value;
            }

            public bool executeFlag
            {
                get => m_originalParameter.executeFlag;
                set => m_originalParameter.executeFlag = value;
            }

            #endregion

            /// <summary>
            /// Each element gets its own id, spaced by dimensionIDInc from the original id. For
            /// original id 500, index 3 and dimensionIDInc 10 the result is 530, and index 0
            /// returns the original id unchanged. If dimensionIDInc keeps its default of 0, every
            /// link reports the original id.
            /// </summary>
            public int id { get => m_originalParameter.id + m_nArrayIndex * m_originalParameter.dimensionIDInc; }

            public bool invalidFlag
            {
                get => m_originalParameter.invalidFlag;
                set => m_originalParameter.invalidFlag = value;
            }

            public bool keepUnchangedByLoadingDefaultFlag
            {
                get => m_originalParameter.keepUnchangedByLoadingDefaultFlag;
                set => m_originalParameter.keepUnchangedByLoadingDefaultFlag = value;
            }

            public bool lockedFlag
            {
                get => m_originalParameter.lockedFlag;
                set => m_originalParameter.lockedFlag = value;
            }

            public bool lowerLimitFlag
            {
                get => m_originalParameter.lowerLimitFlag;
                set => m_originalParameter.lowerLimitFlag = value;
            }

            public bool modifiedFlag
            {
                get => m_originalParameter.modifiedFlag;
                set => m_originalParameter.modifiedFlag = value;
            }

            /// <summary>
            /// Unlike the other flags, read rights are looked up for the link object itself in the
            /// current tree table rather than taken from the original, and this happens whatever
            /// the database version. Finding no tree nodes for the link gives false, and the setter
            /// throws NotSupportedException in every case.
            /// </summary>
            public bool readFlag
            {
                get => m_originalParameter.database.currentTreeTable.getParameterTreeNodes(this)?.Any(node => node.isTreeNodeReadable) ?? false;
                set => throw new NotSupportedException();
            }

            /// <summary>
            /// Same rule as readFlag, using isTreeNodeWriteable: the result is true when at least
            /// one tree node found for this link is writeable.
            /// </summary>
            public bool writeFlag
            {
                get => m_originalParameter.database.currentTreeTable.getParameterTreeNodes(this)?.Any(node => node.isTreeNodeWriteable) ?? false;
                set => throw new NotSupportedException();
            }

            /// <summary>
            /// Read-only here as on the original; the Status bit is governed by the original's
            /// default flags whenever its parameterFlags is assigned.
            /// </summary>
            public bool statusFlag { get => m_originalParameter.statusFlag; }

            public bool upperLimitFlag
            {
                get => m_originalParameter.upperLimitFlag;
                set => m_originalParameter.upperLimitFlag = value;
            }

            public bool visibleFlag
            {
                get => m_originalParameter.visibleFlag;
                set => m_originalParameter.visibleFlag = value;
            }

            public bool infoFlag
            {
                get => m_originalParameter.infoFlag;
                set => m_originalParameter.infoFlag = value;
            }

            public bool directFlag
            {
                get => m_originalParameter.directFlag;
                set => m_originalParameter.directFlag = value;
            }

            /// <summary>
            /// Answered by the original's own property, so the link's index-suffixed
            /// communicationItem below does not take part.
            /// </summary>
            public bool hasCommunicationEntries => m_originalParameter.hasCommunicationEntries;

            /// <summary>
            /// For interface description see <see cref="IBaseParameter.isDefaultValueConst"/>.
            /// </summary>
            public bool isDefaultValueConst => m_originalParameter.isDefaultValueConst;

            #endregion
            #region Other properties

            /// <summary>
            /// The tree node and the object link are those of the original, shared by all links of
            /// the same array.
            /// </summary>
            public IBaseTreeNode currentTreeNode => m_originalParameter.currentTreeNode;

            public IBaseObjectParameterLink objectParameterLink => m_originalParameter.objectParameterLink;

            /// <summary>
            /// Name and short name get the index appended after a hash, so element 2 of "Speed" is
            /// reported as "Speed#2". Index 0 also gets the suffix ("Speed#0"), unlike
            /// communicationItem below.
            /// </summary>
            public string name => $"{m_originalParameter.name}#{m_nArrayIndex}";

            public string shortName => $"{m_originalParameter.shortName}#{m_nArrayIndex}";

            public string comment => m_originalParameter.comment;

            public string help => m_originalParameter.help;

            public string rangeString => m_originalParameter.rangeString;

            public string defaultValue => m_originalParameter.defaultValue;

            public string unit => m_originalParameter.unit;

            /// <summary>
            /// Element 0 keeps the original communication item unchanged while later elements get
            /// "#index", so an item "AX1" yields "AX1" for index 0 and "AX1#3" for index 3. A null
            /// item on the original gives "" for index 0 and "#3" for index 3, because string
            /// concatenation treats null as empty.
            /// </summary>
            public string communicationItem => m_originalParameter.communicationItem + (m_nArrayIndex > 0 ? ("#" + m_nArrayIndex) : "");

            /// <summary>
            /// The value accessors, checkValid, getValue and the processed accessors pass the
            /// stored index to the original's indexed overloads; that is how a link addresses one
            /// element of the original's storage.
            /// </summary>
            public string Value
            {
                get => m_originalParameter.getRawValue(m_nArrayIndex);
                set => m_originalParameter.setRawValue(value, m_nArrayIndex);
            }

            /// <summary>
            /// Initialization is tracked per element by the original's abstract
            /// getIsParameterValueInitialized.
            /// </summary>
            public bool isParameterValueInitialized => m_originalParameter.getIsParameterValueInitialized(m_nArrayIndex);

            #endregion
            #region Redirect to all other functions and properties

            /// <summary>
            /// These forward without the index. On CBaseParameter, directoryFlags and
            /// separatorFlags throw NotSupportedException, so the link throws for both as well,
            /// while treeItemFlags goes to the original's current tree node.
            /// </summary>
            public TDirectoryFlags directoryFlags
            {
                get => m_originalParameter.directoryFlags;
                set => m_originalParameter.directoryFlags = value;
            }

            public TParameterFlags parameterFlags
            {
                get => m_originalParameter.parameterFlags;
                set => m_originalParameter.parameterFlags = value;
            }

            public TSeparatorFlags separatorFlags
            {
                get => m_originalParameter.separatorFlags;
                set => m_originalParameter.separatorFlags = value;
            }

            public TTreeItemFlags treeItemFlags
            {
                get => m_originalParameter.treeItemFlags;
                set => m_originalParameter.treeItemFlags = value;
            }

            /// <summary>
            /// Parsing and rounding follow the original's getDoubleValue and getIntValue, applied
            /// to the raw value at this link's index.
            /// </summary>
            public double doubleValue
            {
                get => m_originalParameter.getDoubleValue(m_nArrayIndex);
                set => m_originalParameter.setDoubleValue(value, m_nArrayIndex);
            }

            public int intValue
            {
                get => m_originalParameter.getIntValue(m_nArrayIndex);
                set => m_originalParameter.setIntValue(value, m_nArrayIndex);
            }

            public int iconIndex
            {
                get => m_originalParameter.iconIndex;
                set => m_originalParameter.iconIndex = value;
            }

            public string errorMessage
            {
                get => m_originalParameter.errorMessage;
                set => m_originalParameter.errorMessage = value;
            }

            /// <summary>
            /// Range limits are shared by all elements; on the base class both throw
            /// NotSupportedException unless a derived parameter overrides them.
            /// </summary>
            public double minValue => m_originalParameter.minValue;

            public double maxValue => m_originalParameter.maxValue;

            public IBaseDatabase database => m_originalParameter.database;

            /// <summary>
            /// Editing, default loading, flag defaults and the pre/post read, edit and write hooks
            /// act on the original as a whole. No index is passed, so they cannot tell which
            /// element the link stands for.
            /// </summary>
            public IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.doEdit(a_treeNode, a_delayedOperations);

            public IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags) => 
                m_originalParameter.getDependentParameters(a_strSourceCol, a_resolveFlags);

            public bool loadDefault(bool a_bForceDefault, bool a_bCheckValid) => m_originalParameter.loadDefault(a_bForceDefault, a_bCheckValid);

            /// <summary>
            /// The index is passed through, unlike the parameterless checkValid on CBaseParameter,
            /// which passes -1.
            /// </summary>
            public void checkValid() => m_originalParameter.checkValid(m_nArrayIndex);

            public void loadDefaultFlags() => m_originalParameter.loadDefaultFlags();

            public IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.postEdit(a_delayedOperations);

            public IActionResult postRead(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.postRead(a_delayedOperations);

            public IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.postWrite(a_delayedOperations);

            public IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.preEdit(a_delayedOperations);

            public IActionResult preRead(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.preRead(a_delayedOperations);

            public IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) => m_originalParameter.preWrite(a_delayedOperations);

            public IEnumerable<IBaseParameter> getDirectCommunicationDependetParameters() => m_originalParameter.getDirectCommunicationDependetParameters();

            /// <summary>
            /// Column lookups use the element index, so "proc" and the empty column name return
            /// this element's processed or raw value. Columns such as "Name" return the original's
            /// name without the "#index" suffix.
            /// </summary>
            public string getValue(string a_strColumnField) => m_originalParameter.getValue(a_strColumnField, m_nArrayIndex);

            /// <summary>
            /// On CBaseParameter, getITreeItems evaluates the column through getValue(string),
            /// which reads index 0, so tree items obtained through a link come from element 0
            /// rather than from this link's index.
            /// </summary>
            public IEnumerable<ITreeItem> getITreeItems(string m_strColumn) => m_originalParameter.getITreeItems(m_strColumn);

            #region pro und raw

            /// <summary>
            /// Reading the processed text also sets the original's shared iconIndex (see
            /// getProcessed(int)), so reading one element can raise iconIndexChangedEvent on the
            /// original.
            /// </summary>
            public string getProcessed() => m_originalParameter.getProcessed(m_nArrayIndex);

            public void setProcessed(string a_strProc) => m_originalParameter.setProcessed(a_strProc, m_nArrayIndex);

            /// <summary>
            /// Conversion between raw and processed text takes no index; it depends only on the
            /// passed string and the original's conversion rules.
            /// </summary>
            public TConvertInResult getProcessedFromRaw(string a_strRawValue) => m_originalParameter.getProcessedFromRaw(a_strRawValue);

            public string getRawFromProcessed(string a_strProcValue) => m_originalParameter.getRawFromProcessed(a_strProcValue);

            #endregion

            #endregion

            #endregion

            #region Abstract members

            /// <summary>
            /// Each concrete link supplies its own data-source storage, while the source-changed
            /// events it exposes above are those of the original.
            /// </summary>
            public abstract TParameterDataSource parameterSource { get; set; }

            #endregion

            #region Member variables

            /// <summary>
            /// The original parameter.
            /// </summary>
            private CBaseParameter m_originalParameter = null;

            /// <summary>
            /// The array index.
            /// </summary>
            protected int m_nArrayIndex = -1;

            #endregion
        }

        #endregion

        #region Member variables

        /// <summary>
        /// The current error message.
        /// </summary>
        private string m_strErrorMessage;

        /// <summary>
        /// The parameter table this parameter belongs to.
        /// </summary>
        protected CBaseParameterTable m_parameterTable;

        /// <summary>
        /// The current parameter flags.
        /// </summary>
        private TParameterFlags m_flags;

        /// <summary>
        /// The default parameter flags.
        /// </summary>
        protected TParameterFlags m_defaultFlags;

        /// <summary>
        /// The current icon index.
        /// </summary>
        private int m_nIconIndex = -1;

        /// <summary>
        /// The parameter data source per array index.
        /// </summary>
        private TParameterDataSource[] m_parameterDataSource = new TParameterDataSource[1];

        #endregion

        #region Override

        /// <summary>
        /// For id 1234 the text is "CParameter1234(0x000004d2)": the same id in decimal and as
        /// eight lowercase hex digits.
        /// </summary>
        public override string ToString() => $"CParameter{id}(0x{id:x8})";

        #endregion

        #region public members

        #region Events

        /// <summary>
        /// For event description see <see cref="IBaseParameter.beforeParameterValueChangedEvent"/>.
        /// </summary>
        public event TBeforeParameterValueChangedDelegate beforeParameterValueChangedEvent;

        /// <summary>
        /// For event description see <see cref="IBaseParameter.parameterValueChangedEvent"/>.
        /// </summary>
        public event TParameterValueChangedDelegate parameterValueChangedEvent;

        /// <summary>
        /// For event description see <see cref="IBaseParameter.parameterValueNotChangedEvent"/>.
        /// </summary>
        public event TParameterValueNotChangedDelegate parameterValueNotChangedEvent;

        /// <summary>
        /// For event description see <see cref="IBaseParameter.parameterFlagsChangedEvent"/>.
        /// </summary>
        public event TParameterFlagsChangedDelegate parameterFlagsChangedEvent;

        /// <summary>
        /// For event description see <see cref="IBaseParameter.errorMessageChangedEvent"/>.
        /// </summary>
        public event TErrorMessageChangedDelegate errorMessageChangedEvent;

        /// <summary>
        /// For event description see <see cref="IBaseParameter.iconIndexChangedEvent"/>.
        /// </summary>
        public event TIconIndexChangedDelegate iconIndexChangedEvent;

        #endregion
        #region public properties

        /// <summary>
        /// For property description see <see cref="IBaseParameter.directCommunicationDependentParameters"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int[][] directCommunicationDependentParameters { protected get; set; } = null;

        /// <summary>
        /// For property description see <see cref="IBaseParameter.defaultFlags"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TParameterFlags defaultFlags
        {
            // The getter is private, so outside code can only assign default flags. They are used
            // through the m_defaultFlags field by loadDefaultFlags and by the Status rule in the
            // parameterFlags setter.
            private get => m_defaultFlags;
            set => m_defaultFlags = value;
        }

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstNameLangID"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int defaultConstNameLangID { private get; set; } = -1;

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstName"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstName { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstShortName"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstShortName { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstComment"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstComment { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstHelp"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstHelp { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstCommentLangID"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int defaultConstCommentLangID { private get; set; } = -1;

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstHelpLangID"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int defaultConstHelpLangID { private get; set; } = -1;

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstDefaultValue"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstDefaultValue { private get; set; } = "0";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstUnit"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstUnit { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstRangeString"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public string defaultConstRangeString { private get; set; } = "";

        /// <summary>
        /// For array description see <see cref="IBaseParameter.communicationColumns"/>.
        /// </summary>
        public string[] communicationColumns { protected get; set; } = null;

        #endregion
        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_parameterTable">The parameter table see also <see cref="m_parameterTable"/>.</param>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public CBaseParameter(CBaseParameterTable a_parameterTable)
        {
            // The database is taken from the table, so a_parameterTable must not be null; the
            // parameter keeps both references for its lifetime.
            m_database = a_parameterTable.database;
            m_parameterTable = a_parameterTable;
        }

        #endregion
        #region Event helper functions

        /// <summary>
        /// This function is called before the parameter value is changed and generates the beforeParameterValueChangedEvent.
        /// </summary>
        /// <returns>True, if the parameter value can be changed.</returns>
        protected virtual bool onBeforeParameterValueChanged()
        {
            // A single CancelEventArgs starting with Cancel == false is handed to every subscribed
            // handler in turn, so a later handler can overwrite a cancel set by an earlier one;
            // only the final Cancel value decides. Without subscribers the change is allowed.
            if (beforeParameterValueChangedEvent != null)
            {
                CancelEventArgs args = new CancelEventArgs(false);
                beforeParameterValueChangedEvent(this, args);
                return !args.Cancel;
            }
            return true;
        }

        /// <summary>
        /// This function is called after the parameter value is changed and generates the parameterValueChangedEvent.
        /// </summary>
        protected virtual void onParameterValueChanged()
        {
            // Handlers receive EventArgs.Empty and learn which parameter changed only from the
            // sender.
            if (parameterValueChangedEvent != null)
            {
                parameterValueChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This function is called after the parameter value has not changed and generates the parameterValueNotChangedEvent.
        /// </summary>
        protected virtual void onParameterValueNotChanged()
        {
            if (parameterValueNotChangedEvent != null)
            {
                parameterValueNotChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This function is called after one parameter flag changed generates the parameterFlagsChangedEvent.
        /// </summary>
        /// <param name="a_changedFlag">The changed flag.</param>
        protected virtual void onParameterFlagChanged(TParameterFlags a_changedFlag)
        {
            // The changed flag is passed in, but the base implementation raises the event with
            // EventArgs.Empty, so handlers cannot tell which flag changed. A bulk parameterFlags
            // assignment that toggles three bits raises the event three times. Derived classes can
            // override this to use a_changedFlag.
            if (parameterFlagsChangedEvent != null)
            {
                parameterFlagsChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This function is called after the error message is changed generates the errorMessageChangedEvent.
        /// </summary>
        protected virtual void onErrorMessageChanged()
        {
            if (errorMessageChangedEvent != null)
            {
                errorMessageChangedEvent(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// This function is called after the icon index changed generates the iconIndexChangedEvent.
        /// </summary>
        protected virtual void onIconIndexChanged()
        {
            if (iconIndexChangedEvent != null)
            {
                iconIndexChangedEvent(this, EventArgs.Empty);
            }
        }

        #endregion
        #region virtual congfiguration funtions

        #region parameter source

        /// <summary>
        /// For member description see <see cref="IBaseParameter.parameterSourceChanged"/>.
        /// </summary>
        public event EventHandler parameterSourceChanged;

        /// <summary>
        /// For member description see <see cref="IBaseParameter.parameterSourceNotChanged"/>.
        /// </summary>
        public event EventHandler parameterSourceNotChanged;

        /// <summary>
        /// For member description see <see cref="IBaseParameter.parameterSource"/>.
        /// </summary>
        public TParameterDataSource parameterSource
        {
            // The non-indexed property addresses element 0 of the per-index source array.
            get => getParameterDataSource(0);
            set => setParameterDataSource(value, 0);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getParameterDataSource"/>.
        /// </summary>
        public TParameterDataSource getParameterDataSource(int a_nArrayIndex) => m_parameterDataSource[a_nArrayIndex];

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setParameterDataSource"/>.
        /// </summary>
        public void setParameterDataSource(TParameterDataSource a_source, int a_nArrayIndex)
        {
            // The index must be below the array length (1 until dimension is set above 1), or this
            // access throws IndexOutOfRangeException.
            if (m_parameterDataSource[a_nArrayIndex] != a_source)
            {
                m_parameterDataSource[a_nArrayIndex] = a_source;
                // The public event fires before the virtual hook, so a derived
                // onParameterDataSourceChanged runs after outside subscribers have already seen
                // the new source. Assigning the source already stored takes the not-changed path
                // instead, so every assignment produces exactly one of the two notifications.
                parameterSourceChanged?.Invoke(this, EventArgs.Empty);
                onParameterDataSourceChanged();
            }
            else
            {
                parameterSourceNotChanged?.Invoke(this, EventArgs.Empty);
                onParameterDataSourceNotChanged();
            }
        }

        /// <summary>
        /// Helper function for parameter source changed events
        /// </summary>
        protected virtual void onParameterDataSourceChanged()
        {
        }

        /// <summary>
        /// Helper function for parameter source not changed events
        /// </summary>
        protected virtual void onParameterDataSourceNotChanged()
        {
        }

        #endregion

        #region Id, Name and Comment

        /// <summary>
        /// For the member description see <see cref="IBaseParameter.id"/>.
        /// </summary>
        public virtual int id => defaultConstID;

        /// <summary>
        /// For array description see <see cref="IBaseParameter.defaultConstID"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public int defaultConstID { private get; set; } = 0;

        /// <summary>
        /// For the member description see <see cref="IBaseParameter.name"/>.
        /// </summary>
        public virtual string name => (defaultConstNameLangID >= 0) ? m_database.translateString(defaultConstNameLangID) : defaultConstName;

        /// <summary>
        /// For the member description see <see cref="IBaseParameter.shortName"/>.
        /// </summary>
        public virtual string shortName => defaultConstShortName;

        /// <summary>
        /// For the member description see <see cref="IBaseParameter.comment"/>.
        /// </summary>
        public virtual string comment => (defaultConstCommentLangID >= 0) ? m_database.translateString(defaultConstCommentLangID) : defaultConstComment;

        /// <summary>
        /// For the member description see <see cref="IBaseParameter.help"/>.
        /// </summary>
        public virtual string help => (defaultConstHelpLangID >= 0) ? m_database.translateString(defaultConstHelpLangID) : defaultConstHelp;

        #endregion

        #region Value behaviour

        /// <summary>
        /// For member description see <see cref="IBaseParameter.Value"/>.
        /// </summary>
        public string Value
        {
            // Value is the raw string of element 0; all typed views below are built on getRawValue
            // and setRawValue, which derived classes implement.
            get => getRawValue(0);
            set => setRawValue(value, 0);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getDoubleValue"/>.
        /// </summary>
        public virtual double getDoubleValue(int a_nArrayIndex)
        {
            // The success flag returned by tryParseDouble is discarded, so for an unparsable raw
            // string the result is whatever the helper leaves in the out value.
            CMathHelper.tryParseDouble(getRawValue(a_nArrayIndex), out double p_fValue);
            return p_fValue;
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setDoubleValue"/>.
        /// </summary>
        public virtual void setDoubleValue(double a_fValue, int a_nArrayIndex) => setRawValue(a_fValue.ToString("r", NumberFormatInfo.InvariantInfo), a_nArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.doubleValue"/>.
        /// </summary>
        public double doubleValue
        {
            get => getDoubleValue(0);
            // setDoubleValue formats with "r" and invariant number info, so the stored text does
            // not depend on the current culture: 0.1 is stored as "0.1" and 1e21 as "1E+21".
            set => setDoubleValue(value, 0);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getDoubleValue"/>.
        /// </summary>
        public int getIntValue(int a_nArrayIndex)
        {
            double p_fValue = getDoubleValue(a_nArrayIndex);
            // Rounds half away from zero by adding or subtracting 0.5 before the truncating cast:
            // 2.5 gives 3, 2.4 gives 2, -2.5 gives -3 and -2.4 gives -2. No range check is made
            // before the cast.
            return (int)(p_fValue >= 0.0 ? p_fValue + 0.5 : p_fValue - 0.5);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setDoubleValue"/>.
        /// </summary>
        public void setIntValue(int a_nValue, int a_nArrayIndex) => setRawValue(a_nValue.ToString(), a_nArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.intValue"/>.
        /// </summary>
        public int intValue
        {
            // setIntValue stores the decimal text of the int, so intValue = 7 stores "7", and
            // reading it back through getDoubleValue and rounding returns 7.
            get => getIntValue(0);
            set => setIntValue(value, 0);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.isParameterValueInitialized"/>.
        /// </summary>
        public bool isParameterValueInitialized { get => getIsParameterValueInitialized(0); }

        #endregion
        #region Parameter flags

        /// <summary>
        /// For member description see <see cref="IBaseParameter.parameterFlags"/>.
        /// </summary>
        public TParameterFlags parameterFlags
        {
            get
            {
                // When the database reports isVersion42OrNewer, the stored m_flags is returned
                // with Read and Write taken from the tree nodes through readFlag and writeFlag,
                // and Visible and Locked OR-ed in from their properties. These bits are only
                // added, never cleared, so a Read bit already in m_flags stays set even if no tree
                // node is readable.
                if (m_database.isVersion42OrNewer)
                {
                    TParameterFlags retValue = m_flags;
                    if (visibleFlag)
                    {
                        retValue |= TParameterFlags.Visible;
                    }

                    if (readFlag)
                    {
                        retValue |= TParameterFlags.Read;
                    }

                    if (writeFlag)
                    {
                        retValue |= TParameterFlags.Write;
                    }

                    if (lockedFlag)
                    {
                        retValue |= TParameterFlags.Locked;
                    }

                    return retValue;
                }

                // For other databases the stored bit set is returned unchanged.
                return m_flags;
            }

            set
            {
                // The comparison is with the stored m_flags, not with the getter result. Under
                // isVersion42OrNewer, assigning back what the getter returned can therefore pass
                // this check when Read or Write were added from tree nodes, and those bits are
                // then stored.
                if (m_flags == value)
                {
                    return;
                }

                // The Invalid bit is handled before the new flags are stored, so each parent
                // directory node's invalid count moves by one per tree node: clearing Invalid
                // calls removeInvalid and setting it calls addInvalid. Nodes without a parent tree
                // node are skipped, and nothing is adjusted when the tree table has no nodes for
                // this parameter.
                if ((m_flags & TParameterFlags.Invalid) != (value & TParameterFlags.Invalid))
                {
                    IList<IBaseTreeNode> p_listTreeNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (p_listTreeNodes != null)
                    {
                        // The bits are known to differ here, so an old Invalid bit means the new
                        // value clears it.
                        if ((m_flags & TParameterFlags.Invalid) == TParameterFlags.Invalid)
                        {
                            foreach (IBaseTreeNode p_node in p_listTreeNodes)
                            {
                                if (p_node.parentTreeNode != null)
                                {
                                    p_node.parentDirectoryTreeNode.removeInvalid();
                                }
                            }
                        }
                        else
                        {
                            foreach (IBaseTreeNode p_node in p_listTreeNodes)
                            {
                                if (p_node.parentTreeNode != null)
                                {
                                    p_node.parentDirectoryTreeNode.addInvalid();
                                }
                            }
                        }
                    }
                }

                // The previous flags are kept so each bit's change can be detected after the
                // assignment below.
                TParameterFlags a_oldFlags = m_flags;

                // Callers cannot set or clear the Status bit; it is copied from the default flags.
                // With Status in m_defaultFlags, an assignment of Modified alone stores Modified |
                // Status; without it, Status is stripped from the value.
                if ((m_defaultFlags & TParameterFlags.Status) == TParameterFlags.Status)
                {
                    m_flags = value | TParameterFlags.Status;
                }
                else
                {
                    m_flags = value & ~TParameterFlags.Status;
                }

                #region events
                // Visible, Locked, Read and Write raise change events only when the database does
                // not report isVersion42OrNewer; under it their individual setters throw. The
                // remaining flags are reported in every version.
                if (!m_database.isVersion42OrNewer)
                {
                    if ((m_flags & TParameterFlags.Visible) != (a_oldFlags & TParameterFlags.Visible))
                    {
                        onParameterFlagChanged(TParameterFlags.Visible);
                    }

                    if ((m_flags & TParameterFlags.Locked) != (a_oldFlags & TParameterFlags.Locked))
                    {
                        onParameterFlagChanged(TParameterFlags.Locked);
                    }

                    if ((m_flags & TParameterFlags.Read) != (a_oldFlags & TParameterFlags.Read))
                    {
                        onParameterFlagChanged(TParameterFlags.Read);
                    }

                    if ((m_flags & TParameterFlags.Write) != (a_oldFlags & TParameterFlags.Write))
                    {
                        onParameterFlagChanged(TParameterFlags.Write);
                    }
                }

                // Each changed bit is reported by its own call, in the fixed order below; the
                // Status bit has no check, so a change to it raises no event.
                if ((m_flags & TParameterFlags.Invalid) != (a_oldFlags & TParameterFlags.Invalid))
                {
                    onParameterFlagChanged(TParameterFlags.Invalid);
                }

                if ((m_flags & TParameterFlags.Modified) != (a_oldFlags & TParameterFlags.Modified))
                {
                    onParameterFlagChanged(TParameterFlags.Modified);
                }

                if ((m_flags & TParameterFlags.LowerLimit) != (a_oldFlags & TParameterFlags.LowerLimit))
                {
                    onParameterFlagChanged(TParameterFlags.LowerLimit);
                }

                if ((m_flags & TParameterFlags.UpperLimit) != (a_oldFlags & TParameterFlags.UpperLimit))
                {
                    onParameterFlagChanged(TParameterFlags.UpperLimit);
                }

                if ((m_flags & TParameterFlags.Execute) != (a_oldFlags & TParameterFlags.Execute))
                {
                    onParameterFlagChanged(TParameterFlags.Execute);
                }

                if ((m_flags & TParameterFlags.Communication) != (a_oldFlags & TParameterFlags.Communication))
                {
                    onParameterFlagChanged(TParameterFlags.Communication);
                }

                if ((m_flags & TParameterFlags.KeepUnchangedByLoadingDefault) != (a_oldFlags & TParameterFlags.KeepUnchangedByLoadingDefault))
                {
                    onParameterFlagChanged(TParameterFlags.KeepUnchangedByLoadingDefault);
                }

                if ((m_flags & TParameterFlags.Action) != (a_oldFlags & TParameterFlags.Action))
                {
                    onParameterFlagChanged(TParameterFlags.Action);
                }

                if ((m_flags & TParameterFlags.Info) != (a_oldFlags & TParameterFlags.Info))
                {
                    onParameterFlagChanged(TParameterFlags.Info);
                }

                if ((m_flags & TParameterFlags.Direct) != (a_oldFlags & TParameterFlags.Direct))
                {
                    onParameterFlagChanged(TParameterFlags.Direct);
                }
                #endregion
            }
        }

        /// <summary>
        /// The tree node associated with this parameter. This member is intern only. Do NOT use.
        /// </summary>
        private IBaseTreeNode m_currentTreeNode = null;

        /// <summary>
        /// The tree node associated with this parameter. This member is intern only. Do NOT use.
        /// </summary>
        public IBaseTreeNode currentTreeNode
        {
            // The node is assigned from outside; treeItemFlags reads and writes through it, so it
            // must be set before those are used.
            get => m_currentTreeNode;
            set => m_currentTreeNode = value;
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.treeItemFlags"/>.
        /// </summary>
        public TTreeItemFlags treeItemFlags
        {
            // With no current tree node the getter throws NullReferenceException.
            get => m_currentTreeNode.treeItemFlags;
            set
            {
                // Under isVersion42OrNewer, tree item flags cannot be written through the
                // parameter.
                if(m_database.isVersion42OrNewer)
                {
                    throw new NotSupportedException();
                }
                m_currentTreeNode.treeItemFlags = value;
            }
        }

        /// <summary>
        /// NOT SUPPORTED. For member description see <see cref="IBaseDirectory.separatorFlags"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TSeparatorFlags separatorFlags { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        /// <summary>
        /// NOT SUPPORTED. For member description see <see cref="IBaseDirectory.directoryFlags"/>.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public TDirectoryFlags directoryFlags { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.actionFlag"/>.
        /// </summary>
        public bool actionFlag
        {
            get => (m_flags & TParameterFlags.Action) == TParameterFlags.Action;
            // The single-flag setters share one pattern: return at once if the bit already has the
            // requested value, otherwise set or clear that one bit in m_flags and raise one
            // flag-changed event. They write m_flags directly rather than going through the
            // parameterFlags setter.
            set
            {
                if (actionFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Action;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Action;
                }

                onParameterFlagChanged(TParameterFlags.Action);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.communicationFlag"/>.
        /// </summary>
        public bool communicationFlag
        {
            get => (m_flags & TParameterFlags.Communication) == TParameterFlags.Communication;
            set
            {
                if (communicationFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Communication;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Communication;
                }

                onParameterFlagChanged(TParameterFlags.Communication);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.defaultFlags"/>.
        /// </summary>
        /// <remarks>
        /// <see cref="m_flags"/>
        /// </remarks>
        public void loadDefaultFlags()
        {
            // Defaults replace all current flags except Modified, which is kept if set: with
            // defaults Visible|Read and Modified currently set, the result is
            // Visible|Read|Modified. The assignment goes through the parameterFlags setter, so the
            // Status rule, the invalid counters and the per-bit events all apply.
            if (modifiedFlag)
            {
                parameterFlags = m_defaultFlags | TParameterFlags.Modified;
            }
            else
            {
                parameterFlags = m_defaultFlags;
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.executeFlag"/>.
        /// </summary>
        public bool executeFlag
        {
            get => (m_flags & TParameterFlags.Execute) == TParameterFlags.Execute;
            set
            {
                if (executeFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Execute;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Execute;
                }

                onParameterFlagChanged(TParameterFlags.Execute);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.invalidFlag"/>.
        /// </summary>
        public bool invalidFlag
        {
            get => (m_flags & TParameterFlags.Invalid) == TParameterFlags.Invalid;
            // The same tree rule as the bulk setter applies, but here the bit is stored first and
            // the directory counters are updated afterwards. The new value decides the direction:
            // false calls removeInvalid and true calls addInvalid on each parent directory node.
            set
            {
                if (invalidFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Invalid;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Invalid;
                }

                // Without tree nodes for this parameter, the flag changes without touching any
                // counter.
                IList<IBaseTreeNode> p_listTreeNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                if (p_listTreeNodes != null)
                {
                    if (!value)
                    {
                        foreach (IBaseTreeNode p_node in p_listTreeNodes)
                        {
                            if (p_node.parentTreeNode != null)
                            {
                                p_node.parentDirectoryTreeNode.removeInvalid();
                            }
                        }
                    }
                    else
                    {
                        foreach (IBaseTreeNode p_node in p_listTreeNodes)
                        {
                            if (p_node.parentTreeNode != null)
                            {
                                p_node.parentDirectoryTreeNode.addInvalid();
                            }
                        }
                    }
                }

                // Handlers run after the parent directory counters have been adjusted.
                onParameterFlagChanged(TParameterFlags.Invalid);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.keepUnchangedByLoadingDefaultFlag"/>.
        /// </summary>
        public bool keepUnchangedByLoadingDefaultFlag
        {
            get => (m_flags & TParameterFlags.KeepUnchangedByLoadingDefault) == TParameterFlags.KeepUnchangedByLoadingDefault;
            set
            {
                if (keepUnchangedByLoadingDefaultFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.KeepUnchangedByLoadingDefault;
                }
                else
                {
                    m_flags &= ~TParameterFlags.KeepUnchangedByLoadingDefault;
                }

                onParameterFlagChanged(TParameterFlags.KeepUnchangedByLoadingDefault);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.infoFlag"/>.
        /// </summary>
        public bool infoFlag
        {
            get => (m_flags & TParameterFlags.Info) == TParameterFlags.Info;
            set
            {
                if (infoFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Info;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Info;
                }

                onParameterFlagChanged(TParameterFlags.Info);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.directFlag"/>.
        /// </summary>
        public bool directFlag
        {
            get => (m_flags & TParameterFlags.Direct) == TParameterFlags.Direct;
            set
            {
                if (directFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Direct;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Direct;
                }

                onParameterFlagChanged(TParameterFlags.Direct);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.lockedFlag"/>.
        /// </summary>
        public bool lockedFlag
        {
            get => (m_flags & TParameterFlags.Locked) == TParameterFlags.Locked;
            set
            {
                // The version check comes before the equality check, so under isVersion42OrNewer
                // even assigning the current value throws NotSupportedException.
                if (m_database.isVersion42OrNewer)
                {
                    throw new NotSupportedException();
                }

                if (lockedFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Locked;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Locked;
                }

                onParameterFlagChanged(TParameterFlags.Locked);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.lowerLimitFlag"/>.
        /// </summary>
        public bool lowerLimitFlag
        {
            get => (m_flags & TParameterFlags.LowerLimit) == TParameterFlags.LowerLimit;
            set
            {
                if (lowerLimitFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.LowerLimit;
                }
                else
                {
                    m_flags &= ~TParameterFlags.LowerLimit;
                }

                onParameterFlagChanged(TParameterFlags.LowerLimit);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.modifiedFlag"/>.
        /// </summary>
        public bool modifiedFlag
        {
            get => (m_flags & TParameterFlags.Modified) == TParameterFlags.Modified;
            set
            {
                if (modifiedFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Modified;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Modified;
                }

                onParameterFlagChanged(TParameterFlags.Modified);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.readFlag"/>.
        /// </summary>
        public bool readFlag
        {
            get 
            {
                // Under isVersion42OrNewer the stored Read bit is ignored. The parameter counts as
                // readable when at least one of its tree nodes in the current tree table is
                // readable, and as unreadable when it has none.
                if (m_database.isVersion42OrNewer)
                {
                    IList<IBaseTreeNode> nodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if(nodes == null)
                    {
                        return false;
                    }

                    return nodes.Any(node => node.isTreeNodeReadable); 
                }
                // Otherwise the stored bit is used.
                return (m_flags & TParameterFlags.Read) == TParameterFlags.Read; 
            }
            set
            {
                // Read rights cannot be assigned under isVersion42OrNewer, since the getter
                // derives them from the tree nodes.
                if (m_database.isVersion42OrNewer)
                {
                    throw new NotSupportedException();
                }

                if (readFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Read;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Read;
                }

                onParameterFlagChanged(TParameterFlags.Read);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.statusFlag"/>.
        /// </summary>
        public bool statusFlag { get => (m_flags & TParameterFlags.Status) == TParameterFlags.Status; }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.upperLimitFlag"/>.
        /// </summary>
        public bool upperLimitFlag
        {
            get => (m_flags & TParameterFlags.UpperLimit) == TParameterFlags.UpperLimit;
            set
            {
                if (upperLimitFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.UpperLimit;
                }
                else
                {
                    m_flags &= ~TParameterFlags.UpperLimit;
                }

                onParameterFlagChanged(TParameterFlags.UpperLimit);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.writeFlag"/>.
        /// </summary>
        public bool writeFlag
        {
            get
            {
                // Same tree-node rule as readFlag, using isTreeNodeWriteable.
                if (m_database.isVersion42OrNewer)
                {
                    IList<IBaseTreeNode> nodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (nodes == null)
                    {
                        return false;
                    }
                    return nodes.Any(node => node.isTreeNodeWriteable);
                }
                return (m_flags & TParameterFlags.Write) == TParameterFlags.Write;
            }
            set
            {
                if (m_database.isVersion42OrNewer)
                {
                    throw new NotSupportedException();
                }

                if (writeFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Write;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Write;
                }

                onParameterFlagChanged(TParameterFlags.Write);
            }
        }

        /// <summary>
        /// For array description see <see cref="IParameterFlags.visibleFlag"/>.
        /// </summary>
        public bool visibleFlag
        {
            get => (m_flags & TParameterFlags.Visible) == TParameterFlags.Visible;
            set
            {
                // Visibility cannot be assigned under isVersion42OrNewer, although the getter
                // still reads the stored bit.
                if (m_database.isVersion42OrNewer)
                {
                    throw new NotSupportedException();
                }
                if (visibleFlag == value)
                {
                    return;
                }

                if (value)
                {
                    m_flags |= TParameterFlags.Visible;
                }
                else
                {
                    m_flags &= ~TParameterFlags.Visible;
                }

                onParameterFlagChanged(TParameterFlags.Visible);
            }
        }

        #endregion
        #region Communication

        /// <summary>
        /// For member description see <see cref="IBaseParameter.communicationItem"/>. <br />
        /// The global SDC index is used to chose the correct communication item.
        /// </summary>
        public virtual string communicationItem => (communicationColumns == null) ? null : communicationColumns[m_database.currentSdcGlobalIndex];

        /// <summary>
        /// For member description see <see cref="IBaseParameter.hasCommunicationEntries"/>.
        /// </summary>
        public virtual bool hasCommunicationEntries
        {
            get
            {
                // A parameter with a non-empty own item counts as having entries at once. Without
                // one, it still counts when some parameter reachable through its direct
                // communication dependencies has a non-empty item.
                if (String.IsNullOrEmpty(communicationItem))
                {
                    if(getDirectCommunicationDependetParameters() == null)
                    {
                        return false;
                    }

                    // A new visited set is made for each query, so nothing is cached between
                    // calls.
                    if(!hasAnyDependentParameterCommunicationEntries(this, new HashSet<IBaseParameter>()))
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Helper function for the <see cref="hasCommunicationEntries"/> property. <br />
        /// Check the full dependency tree and till add hasCommunicationEntries == false.
        /// </summary>
        /// <param name="a_parameter">The parameter to check</param>
        /// <param name="a_usedSet">The already used parameters.</param>
        /// <returns>Returns true, if a new useful communication item is found</returns>
        public static bool hasAnyDependentParameterCommunicationEntries(IBaseParameter a_parameter, HashSet<IBaseParameter> a_usedSet)
        {
            // Walks the dependencies depth-first and returns true at the first dependent whose
            // communicationItem is non-empty. Dependents join a_usedSet before the walk descends,
            // so cycles end: for A depending on B and B on A, both without items, it visits B,
            // then A from B, finds B already used and returns false.
            IEnumerable<IBaseParameter> dependentParameters = a_parameter.getDirectCommunicationDependetParameters();
            // A parameter reporting no dependency list adds nothing to the search.
            if (dependentParameters == null)
            {
                return false;
            }

            foreach (IBaseParameter a_dependentParameter in dependentParameters)
            {
                if (a_usedSet.Contains(a_dependentParameter))
                {
                    continue;
                }

                a_usedSet.Add(a_dependentParameter);
                if (String.IsNullOrEmpty(a_dependentParameter.communicationItem))
                {
                    if(hasAnyDependentParameterCommunicationEntries(a_dependentParameter, a_usedSet))
                    {
                        return true;
                    }
                    continue;
                }

                // A dependent with a non-empty item ends the whole search with true without
                // looking at that dependent's own dependencies.
                return true;
            }

            // Reached when every dependent was already visited, had no item and led to none.
            return false;
        }

        #endregion
        #region Bonding to object

        /// <summary>
        /// For member description see <see cref="IBaseParameter.objectParameterLink"/>.
        /// </summary>
        public IBaseObjectParameterLink objectParameterLink
        { get; set; } = null;

        #endregion

        #endregion

        #region virtual or abstract functions

        #region Object Parameter Link

        /// <summary>
        /// For member description see <see cref="IBaseParameter.preRead"/>.
        /// </summary>
        public virtual IActionResult preRead(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.preEdit"/>.
        /// </summary>
        public virtual IActionResult preEdit(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.preWrite"/>.
        /// </summary>
        public virtual IActionResult preWrite(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.postRead"/>.
        /// </summary>
        public virtual IActionResult postRead(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.postEdit"/>.
        /// </summary>
        public virtual IActionResult postEdit(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.postWrite"/>.
        /// </summary>
        public virtual IActionResult postWrite(IList<IDelayedOperation> a_delayedOperations) => ((CSimpleActionResult)true);

        #endregion

        #region value range

        /// <summary>
        /// For member description see <see cref="IBaseParameter.minValue"/>.
        /// </summary>
        public virtual double minValue => throw new NotSupportedException();

        /// <summary>
        /// For member description see <see cref="IBaseParameter.maxValue"/>.
        /// </summary>
        public virtual double maxValue => throw new NotSupportedException();

        /// <summary>
        /// For member description see <see cref="IBaseParameter.rangeString"/>.
        /// </summary>
        public virtual string rangeString => defaultConstRangeString;

        #endregion

        #region pro und raw

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getProcessed()"/>
        /// <seealso cref="getProcessed(int)"/>
        /// </summary>
        public string getProcessed() => getProcessed(0);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getProcessed(int)"/>
        /// <seealso cref="getProcessed()"/>
        /// </summary>
        public string getProcessed(int a_nArrayIndex)
        {
            // Converts the current raw value of the element, then copies the icon index chosen by
            // the conversion into the shared iconIndex, which raises iconIndexChangedEvent when it
            // differs. Reading the processed value therefore has that side effect, and with
            // several elements the icon reflects the element read last.
            TConvertInResult p_convertInResult = getProcessedFromRaw(getRawValue(a_nArrayIndex));
            iconIndex = p_convertInResult.iconIndex;
            // The processed text comes from TConvertInResult's conversion to string.
            return (string)p_convertInResult;
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setProcessed(string)"/>.
        /// </summary>
        public void setProcessed(string a_strProc) => setProcessed(a_strProc, 0);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setProcessed(string, int)"/>.
        /// <seealso cref="setProcessed(string)"/>
        /// </summary>
        public void setProcessed(string a_strProc, int a_nArrayIndex) => setRawValue(getRawFromProcessed(a_strProc), a_nArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getRawFromProcessed(string)"/>.
        /// </summary>
        public virtual string getRawFromProcessed(string a_strProcValue) => a_strProcValue; // default

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getProcessedFromRaw(string)"/>.
        /// </summary>
        public virtual TConvertInResult getProcessedFromRaw(string a_strRawValue) => new TConvertInResult(a_strRawValue); // default

        #endregion

        #region Icon and error message

        /// <summary>
        /// For member description see <see cref="IBaseParameter.iconIndex"/>.
        /// </summary>
        public virtual int iconIndex
        {
            get => m_nIconIndex;
            set
            {
                // Assigning the current index raises nothing.
                if (m_nIconIndex != value)
                {
                    m_nIconIndex = value;
                    onIconIndexChanged();
                }
            }
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.errorMessage"/>.
        /// </summary>
        public virtual string errorMessage
        {
            get => m_strErrorMessage;
            set
            {
                // Only transitions between empty (null or "") and non-empty text touch the parent
                // directory error counters. "" to "Timeout" calls addErrorMessage on each parent
                // directory node, "Timeout" to "Range" touches no counter but raises the event,
                // and "" to null touches none but still raises the event, since the strings
                // differ.
                bool p_bHadErrorMessage = !String.IsNullOrEmpty(m_strErrorMessage);
                // String inequality is ordinal, so a difference in case alone counts as a change.
                bool p_bChanged = m_strErrorMessage != value;
                m_strErrorMessage = value;
                bool p_bHasErrorMessage = !String.IsNullOrEmpty(m_strErrorMessage);

                if (p_bHasErrorMessage != p_bHadErrorMessage)
                {
                    IList<IBaseTreeNode> p_listTreeNodes = m_database.currentTreeTable.getParameterTreeNodes(this);
                    if (p_listTreeNodes != null)
                    {
                        foreach (IBaseTreeNode p_node in p_listTreeNodes)
                        {
                            // Top-level nodes have no parent and are skipped.
                            if (p_node.parentTreeNode == null)
                            {
                                continue;
                            }

                            if (p_bHadErrorMessage)
                            {
                                p_node.parentDirectoryTreeNode.removeErrorMessage();
                            }
                            else
                            {
                                p_node.parentDirectoryTreeNode.addErrorMessage();
                            }
                        }
                    }
                }

                // The event is raised after the counters have been adjusted.
                if (p_bChanged)
                {
                    onErrorMessageChanged();
                }
            }
        }

        #endregion

        #endregion

        #region virtual functions

        #region directories

        /// <summary>
        /// For member description see <see cref="IBaseParameter.defaultValue"/>.
        /// </summary>
        public virtual string defaultValue => defaultConstDefaultValue;

        /// <summary>
        /// For member description see <see cref="IBaseParameter.isDefaultValueConst"/>.
        /// </summary>
        public virtual bool isDefaultValueConst => true;

        /// <summary>
        /// For member description see <see cref="IBaseParameter.unit"/>.
        /// </summary>
        public virtual string unit => defaultConstUnit;

        /// <summary>
        /// For member description see <see cref="IBaseParameter.dimension"/>.
        /// </summary>
        private int m_dimension = 1; //Default dimension

        /// <summary>
        /// For member description see <see cref="IBaseParameter.dimension"/>.
        /// </summary>
        public virtual int dimension
        {
            get => m_dimension;
            set
            {
                // The source array is reallocated only for dimensions above 1, which drops any
                // sources stored so far. Setting 1 or less keeps the existing array, so going from
                // 4 back to 1 leaves four slots. Dimension has to be set before per-index sources
                // are assigned.
                m_dimension = value;
                if (m_dimension > 1)
                {
                    m_parameterDataSource = new TParameterDataSource[m_dimension];
                }
            }
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.dimensionIDInc"/>.
        /// </summary>
        public int dimensionIDInc { get; set; }

        #endregion

        #endregion

        #region abstract functions

        #region Value behaviour

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getRawValue"/>.
        /// </summary>
        public abstract string getRawValue(int a_nArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getIsParameterValueInitialized"/>.
        /// </summary>
        public abstract bool getIsParameterValueInitialized(int a_nArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.setRawValue"/>.
        /// </summary>
        public abstract void setRawValue(string a_strRawValue, int a_nArrayIndex);

        #endregion
        #region Persistent

        /// <summary>
        /// For member description see <see cref="IBaseParameter.doEdit"/>.
        /// </summary>
        public abstract IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations);

        #endregion
        #region Volatile

        /// <summary>
        /// For member description see <see cref="IBaseParameter.loadDefault"/>.
        /// </summary>
        public abstract bool loadDefault(bool a_bForceDefault, bool a_bCheckValid);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.checkValid"/>.
        /// </summary>
        public abstract void checkValid(int a_nChangedArrayIndex);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.checkValid"/>.
        /// </summary>
        public void checkValid() => checkValid(-1);

        #endregion

        #region interface <-> database

        /// <summary>
        /// For member description see <see cref="IBaseParameter.createArrayLinkParameter"/>.
        /// </summary>
        public abstract IBaseParameter createArrayLinkParameter(int a_nArrayIndex);

        #endregion

        #endregion


        #region IBaseParameter

        #region Referencing, Special doMenu Actions (e.g. Help)

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getValue"/>.
        /// </summary>
        public string getValue(string a_strColumnField) => getValue(a_strColumnField, 0);

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getValue"/>.
        /// </summary>
        public virtual string getValue(string a_strColumnField, int a_nArrayIndex)
        {
            // A null column name returns null, and the empty string returns the raw value at the
            // index. Names are matched case-sensitively, first narrowed by length and then by one
            // character; a name that matches no case returns null.
            if(a_strColumnField != null)
            {
                switch (a_strColumnField.Length)
                {
                    case 4:

                        // For four-character names the first character picks the only candidate:
                        // "Name", "Unit", "comm", "Edit" or "proc".
                        switch (a_strColumnField[0])
                        {
                            case 'N':
                                switch (a_strColumnField)
                                {
                                    case "Name": return name;
                                }
                                break;

                            case 'U':
                                switch (a_strColumnField)
                                {
                                    case "Unit": return unit;
                                }
                                break;

                            case 'c':
                                switch (a_strColumnField)
                                {
                                    case "comm": return communicationItem;
                                }
                                break;

                            case 'E':
                                switch (a_strColumnField)
                                {
                                    // Edit references through this lookup are rejected with
                                    // NotSupportedException naming the concrete type; "Conversion"
                                    // below is handled the same way.
                                    case "Edit": throw new NotSupportedException("&ID.Edit Verweise sind nicht erlaubt. ID:" + this.GetType().Name);
                                }
                                break;

                            case 'p':
                                switch (a_strColumnField)
                                {
                                    case "proc": return getProcessed(a_nArrayIndex);
                                }
                                break;
                        }
                        break;

                    case 7:

                        switch (a_strColumnField[0])
                        {
                            case 'D':
                                switch (a_strColumnField)
                                {
                                    case "Default": return defaultValue;
                                }
                                break;

                            case 'C':
                                switch (a_strColumnField)
                                {
                                    case "Comment": return comment;
                                }
                                break;
                        }
                        break;

                    case 9:
                        // Character 7 tells the four nine-character names apart: "ShortName" has
                        // 'm' there, "Range.Min" 'i', "Range.Max" 'a' and "Dimension" 'o'.
                        switch (a_strColumnField[7])
                        {
                            case 'm':
                                switch (a_strColumnField)
                                {
                                    case "ShortName": return shortName;
                                }
                                break;

                            case 'i':
                                switch (a_strColumnField)
                                {
                                    // Range limits use the same round-trip invariant format as
                                    // setDoubleValue. On the base class they throw
                                    // NotSupportedException unless minValue and maxValue are
                                    // overridden.
                                    case "Range.Min": return minValue.ToString("r", NumberFormatInfo.InvariantInfo);
                                }
                                break;

                            case 'a':
                                switch (a_strColumnField)
                                {
                                    case "Range.Max": return maxValue.ToString("r", NumberFormatInfo.InvariantInfo);
                                }
                                break;

                            case 'o':
                                switch (a_strColumnField)
                                {
                                    case "Dimension": return dimension.ToString();
                                }
                                break;
                        }
                        break;

                    case 2:

                        switch (a_strColumnField)
                        {
                            case "ID": return id.ToString();
                        }
                        break;

                    case 5:

                        switch (a_strColumnField)
                        {
                            case "Range": return rangeString;
                        }
                        break;

                    case 10:

                        switch (a_strColumnField)
                        {
                            case "Conversion": throw new NotSupportedException("&ID.Conversion Verweise sind nicht erlaubt. ID:" + this.GetType().Name);
                        }
                        break;

                    case 14:

                        switch (a_strColumnField)
                        {
                            case "DimensionIDInc": return dimensionIDInc.ToString();
                        }
                        break;

                    // Length 0 is the empty column name, which stands for the raw value itself.
                    case 0:
                        return getRawValue(a_nArrayIndex);
                }
            }

            return null;
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getITreeItems"/>.
        /// </summary>
        public virtual IEnumerable<ITreeItem> getITreeItems(string a_strColumnField) => new ITreeItem[] { new TConstStringITreeItem(getValue(a_strColumnField)) };

        #endregion

        #region Dependencies

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getDependentParameters"/>.
        /// </summary>
        public IEnumerable<IBaseParameter> getDependentParameters(string a_strSourceCol, TDependencyResolveFlags a_resolveFlags)
        {
            // Check direct communication
            if (a_strSourceCol == "COMM_DEPENDENCY")
            {
                // The "COMM_DEPENDENCY" column returns the direct communication dependencies for
                // the database's currentSdcGlobalIndex instead of going through the general
                // resolver.
                return getDirectCommunicationDependetParameters();
            }

            // Other columns go to getDependentParametersInternal with array index -1 and the
            // caller's resolve flags.
            return getDependentParametersInternal(a_strSourceCol, -1, a_resolveFlags);
        }

        /// <summary>
        /// For member description see <see cref="IBaseParameter.getDependentParameters"/>. <br />
        /// Normally only the columns from the TumDataTable. For a specific column containing "comm" the parameter which this parameter depends from direct communication. 
        /// </summary>
        public IEnumerable<IBaseParameter> getDirectCommunicationDependetParameters()
        {
            // As an iterator, this body runs only when the result is enumerated, so
            // currentSdcGlobalIndex and the current parameter table are read then, not at the
            // call. A missing outer array or inner list yields an empty sequence.
            if (directCommunicationDependentParameters != null && directCommunicationDependentParameters[m_database.currentSdcGlobalIndex] != null)
            {
                foreach (int dependentParameterId in directCommunicationDependentParameters[m_database.currentSdcGlobalIndex])
                {
                    // Each stored id indexes database.currentParameterTable.parameters directly,
                    // so every id must be valid for that table at enumeration time.
                    yield return database.currentParameterTable.parameters[dependentParameterId];
                }
            }
        }

        #endregion

        #region IMenu

        /// <summary>
        /// For member description see <see cref="IMenuHandler.callerID"/>.
        /// </summary>
        public override int callerID => id;

        #endregion

        #endregion
    }

    #endregion
}
