/*
 * Adds communication state to a combo parameter: an error message, read and write timestamps,
 * online-state flags and a snapshot of the original value, which is used for restoring and for
 * detecting modification. Most work goes to CUdoParameterHelper, which receives the private
 * snapshot and online-state fields by ref so it can update them in place. loadDefault resets the
 * snapshot to the freshly loaded default. While the data model is in the Initializing state,
 * flag-change notifications are dropped. The nested array-link class views one element: shared
 * state and events forward to the owning parameter, and per-element UDO operations throw
 * NotSupportedException.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.TV4Interfaces;

namespace IXRIRIO.Udo.Kernel.DataModel.Parameters
{
    [DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
    public class CUdoComboParameter :
        CComboParameter,
        IUdoParameter
    {
        #region Constructors and Destructor

        /// <summary>
        /// Only the base is initialised here; the timestamps come from the field initialisers and
        /// start at DateTime.MinValue.
        /// </summary>
        public CUdoComboParameter(CBaseParameterTable a_parameterTable)
            : base(a_parameterTable)
        {
        }

        #endregion

        #region CBaseParameter overrides

        /// <summary>
        /// Each call creates a new link object bound to this parameter and the given index; nothing
        /// is cached here.
        /// </summary>
        public override IBaseParameter createArrayLinkParameter(int a_nArrayIndex)
        {
            return new CArrayLinkUdoComboParameter(this, a_nArrayIndex);
        }

        /// <summary>
        /// Ignores both arguments and returns a fresh CSimpleEditActionResult, so no delayed
        /// operations are added to the list.
        /// </summary>
        public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations)
        {
            return new CSimpleEditActionResult();
        }

        /// <summary>
        /// The base loads the default first so that getRawValue(0) and unit already hold the
        /// default. The snapshot then records that value, the current unit and the Default source.
        /// Afterwards restoreOldValue brings back the default, and because errorMessage is cleared,
        /// managedInvalidFlag depends only on invalidFlag. The base result is returned unchanged.
        /// </summary>
        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
        {
            bool bResult = base.loadDefault(a_bForceDefault, a_bCheckValid);
            m_originalValue.value = getRawValue(0);
            m_originalValue.unit = unit;
            m_originalValue.dataSource = TParameterDataSource.Default;
            parameterSource = TParameterDataSource.Default;
            errorMessage = null;
            return bResult;
        }

        protected override void onParameterFlagChanged(TParameterFlags a_changedFlag)
        {
            // The early return also skips the base notification, so no flag change made during
            // initialisation reaches any listener.
            if (dataModel.isStateSet(EUdoDataModelStates.Initializing))
            {
                return;
            }
            CUdoParameterHelper.onParameterFlagsChanged(this, a_changedFlag);
            base.onParameterFlagChanged(a_changedFlag);
        }

        protected override void onParameterValueChanged()
        {
            // Validation runs before the base notification, with the snapshot passed by ref so the
            // helper can update it before listeners see the change.
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueChanged();
        }

        protected override void onParameterValueNotChanged()
        {
            // Validation also runs when the value did not change, so the validation state is
            // refreshed on every assignment attempt.
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueNotChanged();
        }
        #endregion

        #region IUdoParameter u. ä. Members

        /// <summary>
        /// Raised only by the communicationErrorMessage setter, and only when the new text differs
        /// from the old.
        /// </summary>
        public event EventHandler CommunicationErrorMessageChanged;

        [DebuggerStepThrough]
        public void applyCurrentValueAsOriginalValue()
        {
            CUdoParameterHelper.applyCurrentValueAsOriginalValue(this, ref m_originalValue);
        }

        [DebuggerStepThrough]
        public void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam)
        {
            // Locks this instance, the same lock onEdited takes, so the two never run at the same
            // time on one parameter.
            lock (this)
            {
                CUdoParameterHelper.applyReadWriteParameter(this, a_readWriteParam);
            }
        }

        public string communicationErrorMessage
        {
            get
            {
                return m_communicationErrorMessage;
            }
            set
            {
                // String equality compares content, and null differs from empty. Going from null
                // to "" (as validateManagedValue does on first use) therefore raises the event
                // once, and later "" assignments do not.
                if (value == m_communicationErrorMessage)
                {
                    return;
                }

                m_communicationErrorMessage = value;
                {
                    // Copying the delegate into a local keeps a concurrent unsubscribe between the
                    // null check and the call from causing a null dereference; the same pattern is
                    // used for every event below.
                    EventHandler handler = CommunicationErrorMessageChanged;
                    if (null != handler)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }

        public CUdoDataModel dataModel
        {
            get
            {
                // The 'as' cast yields null when database is not a CUdoDatabase, and reading
                // dataModel from it then throws NullReferenceException.
                return (database as CUdoDatabase).dataModel;
            }
        }

        public int defaultColor
        {
            get;
            set;
        }

        /// <summary>
        /// A combo has no numeric range. The getter always gives NaN and the setter always throws,
        /// including when it is reached through an array link.
        /// </summary>
        public double defaultRangeMin
        {
            get { return double.NaN; }
            set { throw new NotSupportedException(); }
        }

        public double defaultRangeMax
        {
            get { return double.NaN; }
            set { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Always the empty string, so combo values never produce per-value error text here.
        /// </summary>
        public string determineValueErrorText(string a_value)
        {
            return string.Empty;
        }

        public string generateTranslatedErrorMessage()
        {
            // Returns errorMessage as stored; no translation happens in this class.
            return errorMessage;
        }

        public CUdoParameterModificationRequest initiatedModificationRequest
        {
            get;
            set;
        }

        public bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState)
        {
            // True only when every bit of the argument is set. For example, with two flags
            // requested and only one set, the result is false. An argument of 0 always yields
            // true.
            return ((m_onlineState & a_onlineState) == a_onlineState);
        }

        public DateTime lastReadDateTime
        {
            get
            {
                return m_lastReadDateTime;
            }
            // Unlike communicationErrorMessage, the event fires on every assignment, even when the
            // same time is written again.
            set
            {
                m_lastReadDateTime = value;
                {
                    EventHandler handler = LastReadDateTimeChanged;
                    if (null != handler)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }
        public event EventHandler LastReadDateTimeChanged;

        public DateTime lastWrittenDateTime
        {
            get
            {
                return m_lastWrittenDateTime;
            }
            set
            {
                m_lastWrittenDateTime = value;
                {
                    EventHandler handler = LastWrittenDateTimeChanged;
                    if (null != handler)
                    {
                        handler(this, EventArgs.Empty);
                    }
                }
            }
        }
        public event EventHandler LastWrittenDateTimeChanged;

        public bool managedInvalidFlag
        {
            get
            {
                // Invalid if either the base flag is set or any error text exists. For example,
                // invalidFlag false with errorMessage "x" still counts as invalid.
                return invalidFlag || !string.IsNullOrEmpty(errorMessage);
            }
        }

        public string managedProcessedValue
        {
            get
            {
                // The processed form, as opposed to managedValue, which is the raw text of element
                // 0.
                return getProcessed();
            }
        }

        public string managedValue
        {
            get
            {
                return getRawValue(0);
            }
        }

        [DebuggerStepThrough]
        public void onEdited()
        {
            lock (this)
            {
                CUdoParameterHelper.onEdited(this);
            }
        }

        /// <summary>
        /// Closing a request changes nothing in this parameter.
        /// </summary>
        public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest,
                                                EUdoCommunicationTypes a_communicationType)
        {
        }

        /// <summary>
        /// Read-only; the flags change only through setOnlineState and removeOnlineState, which
        /// hand the field to the helper by ref. onOnlineStateChanged only raises the event and does
        /// not alter the flags.
        /// </summary>
        public EUdoParameterOnlineStates onlineState
        {
            get
            {
                return m_onlineState;
            }
        }
        public event EventHandler OnlineStateChanged;
        public void onOnlineStateChanged()
        {
            {
                EventHandler handler = OnlineStateChanged;
                if (null != handler)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        [DebuggerStepThrough]
        public bool onPostRead()
        {
            // The helper may update the snapshot in place, and its return value is passed through
            // unchanged; onPostWrite follows the same pattern.
            return CUdoParameterHelper.onPostRead(this, ref m_originalValue);
        }

        [DebuggerStepThrough]
        public bool onPostWrite()
        {
            return CUdoParameterHelper.onPostWrite(this, ref m_originalValue);
        }

        public void onReadabilityChanged()
        {
            {
                EventHandler handler = ReadabilityChanged;
                if (null != handler)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        public TUdoOriginalValue originalValue
        {
            get
            {
                return m_originalValue;
            }
        }

        public void onSpecialValueSet()
        {
            {
                EventHandler handler = SpecialValueSet;
                if (null != handler)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }
        public event EventHandler ReadabilityChanged;

        /// <summary>
        /// Holds only the most recent request; a second registration replaces the first.
        /// </summary>
        public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
        {
            m_currentRegisteredModificationRequest = a_modificationRequest;
        }

        [DebuggerStepThrough]
        public void removeOnlineState(EUdoParameterOnlineStates a_onlineState)
        {
            CUdoParameterHelper.removeOnlineState(this, ref m_onlineState, a_onlineState);
        }

        public void restoreOldValue()
        {
            // The stored text only makes sense in the unit it was captured in. If the unit has
            // changed since the snapshot, nothing is restored and only a warning with the
            // parameter id is traced.
            if (unit == m_originalValue.unit)
            {
                Value = m_originalValue.value;
                parameterSource = m_originalValue.dataSource;
            }
            else
            {
                string strMessage = "Restoring old value failed due to mismatching units! ParamId: " + id;
                CTracer.traceWarning("CUdoComboParameter.restoreOldValue", strMessage);
            }
        }

        [DebuggerStepThrough]
        public void setManagedProcessedValue(string a_strValue)
        {
            // Passes this instance's onParameterValueChanged as the callback, so a change applied
            // by the helper goes through validation and the base notification.
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
        }

        [DebuggerStepThrough]
        public void setManagedValue(string a_strValue)
        {
            // Uses exactly the same helper call and arguments as setManagedProcessedValue.
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
        }

        public void setModifiedFlags(bool a_bModifiedFlag)
        {
            // Takes a copy of the flags before the change so that a notification goes out only
            // when the Modified bit actually flips. For example, setting it when it is already set
            // raises nothing. The notification goes through this class's override, so it is also
            // dropped during initialisation.
            TParameterFlags flags = parameterFlags;
            if (a_bModifiedFlag)
            {
                parameterFlags |= TParameterFlags.Modified;
            }
            else
            {
                parameterFlags &= ~(TParameterFlags.Modified);
            }
            if (flags != parameterFlags)
            {
                onParameterFlagChanged(TParameterFlags.Modified);
            }
        }

        [DebuggerStepThrough]
        public void setOnlineState(EUdoParameterOnlineStates a_onlineState)
        {
            CUdoParameterHelper.setOnlineState(this, ref m_onlineState, a_onlineState);
        }

        public event EventHandler SpecialValueSet;

        public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
        {
            // Clears the stored request whatever argument is passed.
            m_currentRegisteredModificationRequest = null;
        }

        public void validateManagedValue(string a_strValue)
        {
            // Order matters. The communication error is cleared first (raising its event if the
            // text was not empty), then invalidFlag mirrors whether errorMessage has text. Finally
            // the helper is told whether the candidate differs from the snapshot. For example, a
            // snapshot of "2" with candidate "2" passes false.
            communicationErrorMessage = string.Empty;
            invalidFlag = !string.IsNullOrEmpty(errorMessage);
            CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_strValue, ref m_originalValue);
        }

        #endregion

        #region ArrayLink

        /// <summary>
        /// Represents one element of the owning parameter. Event add and remove calls are forwarded
        /// to the owner, so subscribers are actually registered there and receive the owner, not
        /// the link, as sender.
        /// </summary>
        public class CArrayLinkUdoComboParameter :
            CArrayLinkComboParameter,
            IUdoParameter
        {
            private CUdoComboParameter m_originalParameter;

            #region Constructors and Destructor

            protected internal CArrayLinkUdoComboParameter(CUdoComboParameter a_originalParameter, int a_nArrayIndex)
                : base(a_originalParameter, a_nArrayIndex)
            {
                // The owner is stored here as well as given to the base, so UDO members can reach
                // its concrete type.
                m_originalParameter = a_originalParameter;
            }

            #endregion

            #region CBaseParameter.CArrayLinkBaseParameter overrides

            /// <summary>
            /// Reads and writes the owner's per-index source; dataSource below uses the same
            /// storage, so the two properties always agree.
            /// </summary>
            public override TParameterDataSource parameterSource
            {
                get
                {
                    return m_originalParameter.getParameterDataSource(m_nArrayIndex);
                }
                set
                {
                    m_originalParameter.setParameterDataSource(value, m_nArrayIndex);
                }
            }

            /// <summary>
            /// Subscribes to the owner's parameterSourceChanged, so the handler fires for a source
            /// change on the owner, not only on this element.
            /// </summary>
            public event EventHandler ParameterSourceChanged
            {
                add { m_originalParameter.parameterSourceChanged += value; }
                remove { m_originalParameter.parameterSourceChanged -= value; }
            }

            #endregion

            #region IUdoParameter u. ä. Members

            public event EventHandler CommunicationErrorMessageChanged
            {
                add { m_originalParameter.CommunicationErrorMessageChanged += value; }
                remove { m_originalParameter.CommunicationErrorMessageChanged -= value; }
            }

            /// <summary>
            /// Snapshot, validation and request handling exist only on the owner; every operation
            /// of that kind on a link throws NotSupportedException.
            /// </summary>
            public void applyCurrentValueAsOriginalValue()
            {
                throw new NotSupportedException();
            }

            public void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// A single error message is shared by the owner and all its elements.
            /// </summary>
            public string communicationErrorMessage
            {
                get
                {
                    return m_originalParameter.communicationErrorMessage;
                }
                set
                {
                    m_originalParameter.communicationErrorMessage = value;
                }
            }

            public CUdoDataModel dataModel
            {
                get
                {
                    return m_originalParameter.dataModel;
                }
            }

            public TParameterDataSource dataSource
            {
                get { return m_originalParameter.getParameterDataSource(m_nArrayIndex); }
                set { m_originalParameter.setParameterDataSource(value, m_nArrayIndex); }
            }

            public string determineValueErrorText(string a_value)
            {
                throw new NotSupportedException();
            }

            public string generateTranslatedErrorMessage()
            {
                throw new NotSupportedException();
            }

            public CUdoParameterModificationRequest initiatedModificationRequest
            {
                get
                {
                    throw new NotSupportedException();
                }
                set
                {
                    throw new NotSupportedException();
                }
            }

            public bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Timestamps are shared; setting one through a link raises the owner's event.
            /// </summary>
            public DateTime lastReadDateTime
            {
                get
                {
                    return m_originalParameter.lastReadDateTime;
                }
                set
                {
                    m_originalParameter.lastReadDateTime = value;
                }
            }

            public event EventHandler LastReadDateTimeChanged
            {
                add { m_originalParameter.LastReadDateTimeChanged += value; }
                remove { m_originalParameter.LastReadDateTimeChanged -= value; }
            }

            public DateTime lastWrittenDateTime
            {
                get
                {
                    return m_originalParameter.lastWrittenDateTime;
                }
                set
                {
                    m_originalParameter.lastWrittenDateTime = value;
                }
            }

            public event EventHandler LastWrittenDateTimeChanged
            {
                add { m_originalParameter.LastWrittenDateTimeChanged += value; }
                remove { m_originalParameter.LastWrittenDateTimeChanged -= value; }
            }

            public bool managedInvalidFlag
            {
                get
                {
                    throw new NotSupportedException();
                }
            }

            public string managedProcessedValue
            {
                get
                {
                    throw new NotSupportedException();
                }
            }

            public string managedValue
            {
                get
                {
                    // Reads the raw value at this link's index, whereas the owner's managedValue
                    // always reads index 0.
                    return m_originalParameter.getRawValue(m_nArrayIndex);
                }
            }

            public void onEdited()
            {
                throw new NotSupportedException();
            }

            public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest,
                                                    EUdoCommunicationTypes a_communicationType)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Online state belongs to the owner. setOnlineState and removeOnlineState on a link do
            /// nothing, so it can only change through the owner.
            /// </summary>
            public EUdoParameterOnlineStates onlineState
            {
                get
                {
                    return m_originalParameter.onlineState;
                }
            }

            public event EventHandler OnlineStateChanged
            {
                add { m_originalParameter.OnlineStateChanged += value; }
                remove { m_originalParameter.OnlineStateChanged -= value; }
            }

            public void onOnlineStateChanged()
            {
                throw new NotSupportedException();
            }

            public bool onPostRead()
            {
                throw new NotSupportedException();
            }

            public bool onPostWrite()
            {
                throw new NotSupportedException();
            }

            public void onReadabilityChanged()
            {
                throw new NotSupportedException();
            }

            public TUdoOriginalValue originalValue
            {
                get
                {
                    throw new NotSupportedException();
                }
            }

            public void onSpecialValueSet()
            {
                throw new NotSupportedException();
            }

            public event EventHandler ReadabilityChanged
            {
                add { m_originalParameter.ReadabilityChanged += value; }
                remove { m_originalParameter.ReadabilityChanged -= value; }
            }

            public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Does nothing, unlike most other unsupported members here, which throw.
            /// </summary>
            public void removeOnlineState(EUdoParameterOnlineStates a_onlineState)
            {
            }

            public void restoreOldValue()
            {
                throw new NotSupportedException();
            }

            public void setManagedProcessedValue(string a_strValue)
            {
                throw new NotSupportedException();
            }

            public void setManagedValue(string a_strValue)
            {
                throw new NotSupportedException();
            }

            public void setModifiedFlags(bool a_bModifiedFlag)
            {
                throw new NotSupportedException();
            }

            public void setOnlineState(EUdoParameterOnlineStates a_onlineState)
            {
            }

            public event EventHandler SpecialValueSet
            {
                add { m_originalParameter.SpecialValueSet += value; }
                remove { m_originalParameter.SpecialValueSet -= value; }
            }

            public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
            {
                throw new NotSupportedException();
            }

            public void validateManagedValue(string a_strValue)
            {
                throw new NotSupportedException();
            }

            /// <summary>
            /// Shared with the owner; writing through any link changes the colour for all elements.
            /// </summary>
            public int defaultColor
            {
                get
                {
                    return m_originalParameter.defaultColor;
                }
                set
                {
                    m_originalParameter.defaultColor = value;
                }
            }

            public double defaultRangeMin
            {
                // Both range getters give NaN via the owner, and both setters throw
                // NotSupportedException from the owner's setter.
                get
                {
                    return m_originalParameter.defaultRangeMin;
                }
                set
                {
                    m_originalParameter.defaultRangeMin = value;
                }
            }

            public double defaultRangeMax
            {
                get
                {
                    return m_originalParameter.defaultRangeMax;
                }
                set
                {
                    m_originalParameter.defaultRangeMax = value;
                }
            }

            #endregion
        }

        #endregion

        /// <summary>
        /// Starts as null, so the first assignment of any string, including "", raises
        /// CommunicationErrorMessageChanged.
        /// </summary>
        private string m_communicationErrorMessage;
        private CUdoParameterModificationRequest m_currentRegisteredModificationRequest;
        /// <summary>
        /// DateTime.MinValue means no read has been recorded yet; the same holds for the write
        /// timestamp below.
        /// </summary>
        private DateTime m_lastReadDateTime = DateTime.MinValue;
        private DateTime m_lastWrittenDateTime = DateTime.MinValue;
        /// <summary>
        /// Starts with no flags set (the enum's zero value) and is updated only by the helper
        /// through setOnlineState and removeOnlineState.
        /// </summary>
        private EUdoParameterOnlineStates m_onlineState;
        /// <summary>
        /// Value, unit and source captured by loadDefault or by the helper; restoreOldValue and
        /// validateManagedValue compare against it.
        /// </summary>
        private TUdoOriginalValue m_originalValue;
    }
}
