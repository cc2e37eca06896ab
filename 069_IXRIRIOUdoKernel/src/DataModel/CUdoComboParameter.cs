/*
 * Implements a combo-box parameter that also carries online state: it keeps an original-value
 * snapshot, a data source, online state flags, a communication error text and read/write
 * timestamps, and raises an event when each of these is set. Most of the work is passed to
 * CUdoParameterHelper, which gets the original value and online state fields by ref and so updates
 * this instance's own state. Value change notifications validate against the original value before
 * the base notification runs. Loading defaults takes the loaded value as the new original value
 * and clears the Modified flag. Applying read/write results and handling edits both lock on the
 * instance.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Kernel.DataModel
{
    [System.Diagnostics.DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
    public class CUdoComboParameter : CComboParameter,
                                      IUdoParameter
    {
        private string m_communicationErrorMessage;
        /// <summary>
        /// Starts as user input, and loadDefault sets it back to user input.
        /// </summary>
        private TParameterDataSource m_dataSource = TParameterDataSource.UserInput;
        /// <summary>
        /// Holds at most one request; a newer registration replaces the older one.
        /// </summary>
        private CUdoParameterModificationRequest m_currentRegisteredModificationRequest;
        private EUdoParameterOnlineStates m_onlineState;
        /// <summary>
        /// Baseline value, unit and data source: restoreOldValue rolls back to it and
        /// validateManagedValue compares against it. The helpers rewrite it through ref.
        /// </summary>
        private TUdoOriginalValue m_originalValue;
        /// <summary>
        /// MinValue marks a parameter that has never been read or written.
        /// </summary>
        private DateTime m_lastReadDateTime = DateTime.MinValue;
        private DateTime m_lastWrittenDateTime = DateTime.MinValue;

        public CUdoComboParameter(CBaseParameterTable a_parameterTable)
            : base(a_parameterTable)
        {
        }

        /// <summary>
        /// Returns a new empty result and does not use the tree node or the delayed operations.
        /// </summary>
        public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations)
        {
            return new CSimpleEditActionResult();
        }

        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid)
        {
            bool bDefault = base.loadDefault(a_bForceDefault, a_bCheckValid);

            // Takes the just-loaded default as the baseline, so a later restoreOldValue returns to
            // the default and the parameter counts as unmodified.
            m_originalValue.value = m_strValue;
            m_originalValue.unit = this.unit;
            m_originalValue.dataSource = TParameterDataSource.UserInput;

            // Assigning through the property raises DataSourceChanged only when the source was not
            // already user input.
            dataSource = TParameterDataSource.UserInput;
            this.errorMessage = null;
            // Goes through setModifiedFlags, so onParameterFlagsChanged runs only if Modified was
            // actually set before.
            setModifiedFlags(false);

            return bDefault;
        }

        protected override void onParameterFlagsChanged(TParameterFlags a_oldFlags)
        {
            // While the data model is initializing, both the helper and the base notification are
            // skipped.
            if (dataModel.isStateSet(EUdoDataModelStates.Initializing))
            {
                return;
            }

            // Identical flags mean nothing changed, so no helper work and no base notification
            // happen.
            if (a_oldFlags == base.parameterFlags)
            {
                return;
            }

            // The helper runs before the base class raises its own flag notification.
            CUdoParameterHelper.onParameterFlagsChanged(this, a_oldFlags);

            base.onParameterFlagsChanged(a_oldFlags);
        }

        protected override void onParameterValueChanged()
        {
            //Validate value first before triggering any event
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueChanged();
        }

        protected override void onParameterValueNotChanged()
        {
            //Validate value first before triggering any event
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueNotChanged();
        }

        public event EventHandler CommunicationErrorMessageChanged;
        public event EventHandler DataSourceChanged;
        public event EventHandler LastReadDateTimeChanged;
        public event EventHandler LastWrittenDateTimeChanged;
        public event EventHandler OnlineStateChanged;
        public event EventHandler ReadabilityChanged;
        public event EventHandler SpecialValueSet;

        public string communicationErrorMessage
        {
            get
            {
                return m_communicationErrorMessage;
            }
            set
            {
                // Equal strings raise no event. Null and empty count as different, so moving from
                // null to an empty string still raises CommunicationErrorMessageChanged.
                if (value == m_communicationErrorMessage)
                {
                    return;
                }

                m_communicationErrorMessage = value;

                if (CommunicationErrorMessageChanged != null)
                {
                    CommunicationErrorMessageChanged(this, EventArgs.Empty);
                }
            }
        }

        public CUdoDataModel dataModel
        {
            // The owning database must be a CUdoDatabase. Otherwise the as-cast gives null and
            // this access throws.
            get { return (database as CUdoDatabase).dataModel; }
        }

        public TParameterDataSource dataSource
        {
            get
            {
                return m_dataSource;
            }
            set
            {
                if (value == m_dataSource)
                {
                    return;
                }

                m_dataSource = value;

                if (DataSourceChanged != null)
                {
                    DataSourceChanged(this, EventArgs.Empty);
                }
            }
        }

        public int defaultColor { get; set; }

        /// <summary>
        /// Combo parameters have no numeric range, so both range properties read NaN and reject
        /// writes.
        /// </summary>
        public double defaultRangeMax
        {
            get
            {
                return Double.NaN;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public double defaultRangeMin
        {
            get
            {
                return Double.NaN;
            }
            set
            {
                throw new NotSupportedException();
            }
        }

        public CUdoParameterModificationRequest initiatedModificationRequest { get; set; }

        public DateTime lastReadDateTime
        {
            get
            {
                return m_lastReadDateTime;
            }
            set
            {
                // There is no equality check, so every assignment raises LastReadDateTimeChanged,
                // even one with the same timestamp.
                m_lastReadDateTime = value;

                if (LastReadDateTimeChanged != null)
                {
                    LastReadDateTimeChanged(this, EventArgs.Empty);
                }
            }
        }

        public DateTime lastWrittenDateTime
        {
            get
            {
                return m_lastWrittenDateTime;
            }
            set
            {
                // Like lastReadDateTime, every assignment raises the event, even one with an
                // unchanged value.
                m_lastWrittenDateTime = value;

                if (LastWrittenDateTimeChanged != null)
                {
                    LastWrittenDateTimeChanged(this, EventArgs.Empty);
                }
            }
        }

        public bool managedInvalidFlag
        {
            get
            {
                // True if either the base invalid flag is set or an error message is present, so a
                // non-empty errorMessage alone marks the parameter invalid.
                return base.invalidFlag || !String.IsNullOrEmpty(this.errorMessage);
            }
        }

        public string managedProcessedValue
        {
            // Returns the value after the base class processing, whereas managedValue returns the
            // raw stored string.
            get { return base.getProcessed(); }
        }

        public string managedValue
        {
            get { return m_strValue; }
        }

        public EUdoParameterOnlineStates onlineState
        {
            get
            {
                return m_onlineState;
            }
        }

        public TUdoOriginalValue originalValue
        {
            get { return m_originalValue; }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void applyCurrentValueAsOriginalValue()
        {
            // Makes the current value the new baseline for the modified check and for
            // restoreOldValue.
            CUdoParameterHelper.applyCurrentValueAsOriginalValue(this, ref m_originalValue);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam)
        {
            // All calls to managedValue and managedProcessedValue are not multithread safe. If there is a change while
            // the graphical user interface accesses these members it will cause an exception. Therefore the
            // code is blocked.
            lock (this)
            {
                CUdoParameterHelper.applyReadWriteParameter(this, a_readWriteParam);
            }
        }

        public string determineValueErrorText(string a_value)
        {
            // Combo values produce no per-value error text; the result is always an empty string.
            return String.Empty;
        }

        public string generateTranslatedErrorMessage()
        {
            // Returns the stored errorMessage as it is.
            return this.errorMessage;
        }

        public bool isOnlineStateSet(EUdoParameterOnlineStates a_onlineState)
        {
            // Every bit in the argument must be set. An argument that combines two states needs
            // both of them, and an argument of zero always gives true because x & 0 == 0.
            return (m_onlineState & a_onlineState) == a_onlineState;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void onEdited()
        {
            // Takes the same instance lock as applyReadWriteParameter, so an edit and an incoming
            // read/write result cannot interleave.
            lock (this)
            {
                CUdoParameterHelper.onEdited(this);
            }
        }

        /// <summary>
        /// Intentionally empty: closing a request changes nothing on a combo parameter.
        /// </summary>
        public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest,
                                                EUdoCommunicationTypes a_communicationType)
        {
        }

        public void onOnlineStateChanged()
        {
            if (OnlineStateChanged != null)
            {
                OnlineStateChanged(this, EventArgs.Empty);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public bool onPostRead()
        {
            // The helper may rewrite the original value after a read, and its result is returned
            // unchanged.
            return CUdoParameterHelper.onPostRead(this, ref m_originalValue);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public bool onPostWrite()
        {
            return CUdoParameterHelper.onPostWrite(this, ref m_originalValue);
        }

        public void onReadabilityChanged()
        {
            if (ReadabilityChanged != null)
            {
                ReadabilityChanged(this, EventArgs.Empty);
            }
        }

        public void onSpecialValueSet()
        {
            if (SpecialValueSet != null)
            {
                SpecialValueSet(this, EventArgs.Empty);
            }
        }

        public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
        {
            // Only the latest request is kept; an earlier registration is overwritten.
            m_currentRegisteredModificationRequest = a_modificationRequest;
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void removeOnlineState(EUdoParameterOnlineStates a_onlineState)
        {
            // Online state bits change only through the helper via ref. The OnlineStateChanged
            // event is raised separately by onOnlineStateChanged.
            CUdoParameterHelper.removeOnlineState(this, ref m_onlineState, a_onlineState);
        }

        public void restoreOldValue()
        {
            // The saved value string only makes sense in its own unit, so restoring happens only
            // when the unit is unchanged. Otherwise a warning is traced and the current value and
            // data source stay as they are.
            if (this.unit == m_originalValue.unit)
            {
                this.Value = m_originalValue.value;
                dataSource = m_originalValue.dataSource;
            }
            else
            {
                // This should never happen.
                string strTrace = "Restoring old value failed due to mismatching units! ParamId: "
                                + this.id.ToString();
                CTracer.traceWarning("CUdoComboParameter.restoreOldValue", strTrace);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setManagedProcessedValue(string a_strValue)
        {
            // Both setters pass the same arguments to the same helper call, so setManagedValue and
            // setManagedProcessedValue behave the same here.
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setManagedValue(string a_strValue)
        {
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
        }

        /// <summary>
        /// Example: if the flags contain Modified and false is passed, Modified is cleared and
        /// onParameterFlagsChanged receives the old flags. If Modified was already clear, the flags
        /// match and no notification is sent.
        /// </summary>
        public void setModifiedFlags(bool a_bModifiedFlag)
        {
            TParameterFlags oldFlags = parameterFlags;
            if (a_bModifiedFlag)
            {
                parameterFlags |= TParameterFlags.Modified;
            }
            else
            {
                parameterFlags &= ~TParameterFlags.Modified;
            }

            if (oldFlags != parameterFlags)
            {
                onParameterFlagsChanged(oldFlags);
            }
        }

        [System.Diagnostics.DebuggerStepThrough]
        public void setOnlineState(EUdoParameterOnlineStates a_onlineState)
        {
            CUdoParameterHelper.setOnlineState(this, ref m_onlineState, a_onlineState);
        }

        public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest)
        {
            // Clears the stored request whichever request is passed in.
            m_currentRegisteredModificationRequest = null;
        }

        public void validateManagedValue(string a_strValue)
        {
            // Note: Setting this flag to an empty value will remove the flag. It is not guaranteed that
            // no other conditions don't trigger the communication error flag. So they need to be checked separetly.
            communicationErrorMessage = String.Empty;

            // This has to be set here because of CUdoParameterCollection.hasInvalidUsedRequiredParameters.
            // Do not just override managedInvalidFlag and calculate it there because this happens every time the checkbox
            // the parameter belongs to is checked.
            base.invalidFlag = !String.IsNullOrEmpty(this.errorMessage);

            // The parameter is modified when the new string differs from the baseline. With
            // baseline "A", passing "A" gives false and passing "B" gives true.
            CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_strValue, ref m_originalValue);
        }
    }
}
