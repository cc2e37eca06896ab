using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.DeviceIntegration.Configuration;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.TV4Contracts;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Base parameter class for parameters with a string type.
    /// </summary>
    [DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
    public abstract class CUdoStringParameter : CStringParameter, IUdoParameter {
        #region Fields

        /// <summary>
        /// An array containg whether or not a character is allowed.
        /// </summary>
        private bool[] m_allowedCharacters;

        /// <summary>
        /// The data source
        /// </summary>
        private TParameterDataSource m_dataSource = TParameterDataSource.Default;

        /// <summary>
        /// The date of the last successful read action
        /// </summary>
        private DateTime m_lastReadDateTime = DateTime.MinValue;

        /// <summary>
        /// The date of the last successful write action.
        /// </summary>
        private DateTime m_lastWrittenDateTime = DateTime.MinValue;

        /// <summary>
        /// The communicationErrorMessage
        /// </summary>
        private String m_communicationErrorMessage = null;

        /// <summary>
        /// The modification request that is currently registered for this parameter.
        /// </summary>
        private CUdoParameterModificationRequest m_currentRegisteredModificationRequest = null;

        /// <summary>
        /// This is the online state of this parameter
        /// </summary>
        private EUdoParameterOnlineStates m_onlineState;

        /// <summary>
        /// The original value of this parameter.
        /// </summary>
        private TUdoOriginalValue m_originalValue;

        /// <summary>
        /// This is a non processed, not checked value contained by the parameter.
        /// </summary>
        private String m_strInvalidValue;

        #endregion

        #region EventHandlers

        /// <summary>
        /// A custom event handler which should be called when the <see cref="communicationErrorMessage"/> was updated.
        /// </summary>
        public event EventHandler CommunicationErrorMessageChanged;

        /// <summary>
        /// Occurs when the value of the <see cref="dataSource"/> has changed.
        /// </summary>
        public event EventHandler DataSourceChanged;

        /// <summary>
        /// Occurs when the value of the <see cref="lastReadDateTime"/> has changed.
        /// </summary>
        public event EventHandler LastReadDateTimeChanged;

        /// <summary>
        /// Occurs when the value of the <see cref="lastWrittenDateTime"/> has changed.
        /// </summary>
        public event EventHandler LastWrittenDateTimeChanged;

        /// <summary>
        /// This event occurs, if the onlineState of the parameter changed.
        /// <see cref="EUdoParameterOnlineStates"/> for detailed information.
        /// </summary>
        public event EventHandler OnlineStateChanged;

        /// <summary>
        /// This event occurs, if the readability of the parameter changed.
        /// </summary>
        public event EventHandler ReadabilityChanged;

        /// <summary>
        /// This event is called when the special value was set for this parameter.
        /// </summary>
        public event EventHandler SpecialValueSet;

        #endregion

        #region Properties

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.communicationErrorMessage"/>.
        /// </summary>
		public String communicationErrorMessage {
            get {
                return m_communicationErrorMessage;
            }
            set {
                // Equal values return early, so listeners hear only real changes; setting the same
                // message twice raises no event.
                if (value == m_communicationErrorMessage) {
                    return;
                }
                m_communicationErrorMessage = value;
                if (CommunicationErrorMessageChanged != null) {
                    CommunicationErrorMessageChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.dataModel"/>.
        /// </summary>
        public CUdoDataModel dataModel {
            get {
                // Uses "as" without a null check, so a database that is not a CUdoDatabase makes
                // this throw a NullReferenceException instead of an invalid-cast error.
                return (database as CUdoDatabase).dataModel;
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.dataSource"/>.
        /// </summary>
        public TParameterDataSource dataSource {
            get {
                return m_dataSource;
            }
            set {
                if (value == m_dataSource) {
                    return;
                }
                m_dataSource = value;

                if (DataSourceChanged != null) {
                    DataSourceChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.defaultColor"/>.
        /// </summary>
		public int defaultColor { get; set; }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.defaultRangeMin"/>.
        /// </summary>
        public double defaultRangeMin {
            get {
                // String parameters have no numeric range, so both bounds always read as NaN and
                // any attempt to set them throws.
                return Double.NaN;
            }
            set {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.defaultRangeMax"/>.
        /// </summary>
        public double defaultRangeMax {
            get {
                return Double.NaN;
            }
            set {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.initiatedModificationRequest"/>.
        /// </summary>
		public CUdoParameterModificationRequest initiatedModificationRequest { get; set; }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.lastReadDateTime"/>.
        /// </summary>
        public DateTime lastReadDateTime {
            get {
                return m_lastReadDateTime;
            }
            set {
                // Unlike dataSource, there is no equality check here: every assignment raises
                // LastReadDateTimeChanged, even with the same time.
                m_lastReadDateTime = value;

                if (LastReadDateTimeChanged != null) {
                    LastReadDateTimeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.lastWrittenDateTime"/>.
        /// </summary>
        public DateTime lastWrittenDateTime {
            get {
                return m_lastWrittenDateTime;
            }
            set {
                // Every assignment raises LastWrittenDateTimeChanged, even when the time is
                // unchanged.
                m_lastWrittenDateTime = value;

                if (LastWrittenDateTimeChanged != null) {
                    LastWrittenDateTimeChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Describes whether this parameter contains an invalid value, but a non processed value,
        /// represented via the <see cref="managedValue"/> property.
        /// </summary>
        public bool managedInvalidFlag {
            get {
                // Any one of three sources counts as invalid: a held rejected input, a non-empty
                // error message, or the base flag.
                return m_strInvalidValue != null || !String.IsNullOrEmpty(errorMessage) || base.invalidFlag;
            }
        }

        /// <summary>
        /// Gets the processed value of this parameter.
        /// This is the default originalValue or the originalValue that is predefined by the model, but converted in a processed value.
        /// If the <see cref="invalidFlag"/> is true, then this property is not true.
        /// For detailed description, see <see cref="managedValue"/>.
        /// </summary>
        public String managedProcessedValue {
            get {
                // With no rejected input held, the processed form of the accepted value is
                // returned; otherwise the rejected text is converted so the user sees what was
                // typed.
                if (m_strInvalidValue == null) {
                    return base.getProcessed();
                } else {
                    return getProcessedFromRaw(m_strInvalidValue).Value;
                }

            }
        }

        /// <summary>
        /// Returns the value of this parameter even if this value is incorrect and would therefore not be accepted by Base as a valid value.
        /// At the same time, the <see cref="invalidFlag"/> is set.
        /// When the proper value is again set (e.g. correction of the input by the user), the <see cref="invalidFlag"/> will then be reset.
        /// Use property <see cref="invalidFlag"/>.
        /// </summary>
        public String managedValue {
            get {
                // A held rejected input takes priority over the stored value, so the editor keeps
                // showing what the user typed until it is corrected.
                if (m_strInvalidValue == null) {
                    return m_strValue;
                } else {
                    return m_strInvalidValue;
                }

            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onlineState"/>.
        /// </summary>
		public EUdoParameterOnlineStates onlineState {
            get {
                return m_onlineState;
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.originalValue"/>.
        /// </summary>
		public TUdoOriginalValue originalValue {
            get {
                return m_originalValue;
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Initializes a new instance of the <see cref="CUdoStringParameter" /> class.
        /// </summary>
        /// <param name="a_parameterTable">The parameter table.</param>
        public CUdoStringParameter(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
        }

        /// <summary>
        /// <see cref="CBaseParameter.doEdit"/>.
        /// It does not support edit operations (for the moment).
        /// </summary>
        /// <param name="a_treeNode"><see cref="CBaseParameter.doEdit"/>.</param>
        /// <param name="a_delayedOperations"><see cref="CBaseParameter.doEdit"/>.</param>
        /// <returns><see cref="CBaseParameter.doEdit"/>.</returns>
        public override IEditActionResult doEdit(IBaseTreeNode a_treeNode, IList<IDelayedOperation> a_delayedOperations) {
            // Editing is not supported here; an empty result is returned so callers get a non-null
            // object.
            return new CSimpleEditActionResult();
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.applyCurrentValueAsOriginalValue"/>.
        /// Override <see cref="CUdoParameterHelper.generateNotificationChangedEvent"/>
        /// 
        /// Note: This method differs in the implementation from the other parameter base types. The other parameter base types
        /// shall override <see cref="CUdoParameterHelper.generateNotificationChangedEvent"/>, while this type must override this method.
        /// The reason here is, that the called method <see cref="CBaseParameter.loadDefault"/> calls the Validate method before
        /// the original value is set. The other parameter types instead do first the reset of our original value and do directly
        /// call the method without the Validate.
        /// </summary>
        /// <returns><see cref="CBaseParameter.loadDefault(bool, bool)"/>.</returns>
        public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid) {
            // The base call runs first because it validates against the old original value; the
            // original value is overwritten only afterwards, always, whether or not the value
            // changed.
            bool bIsParamChanged = base.loadDefault(a_bForceDefault, a_bCheckValid);

            m_originalValue.value = m_strValue;
            m_originalValue.unit = unit;
            m_originalValue.dataSource = TParameterDataSource.Default;
            // Any held rejected input is dropped, so after a reset managedValue returns the
            // default again.
            m_strInvalidValue = null;
            dataSource = TParameterDataSource.Default;

            // Clearing Modified last means the flag event fires after the original value already
            // matches the current one.
            setModifiedFlags(false);

            return bIsParamChanged;
        }

        /// <summary>
        /// Forwards a change of the parameter flags to the helper, unless the data model is initializing
        /// or the flags did not change.
        /// </summary>
        /// <param name="a_oldFlags">The flags before the change.</param>
        protected override void onParameterFlagsChanged(TParameterFlags a_oldFlags) {
            // No flag notifications are passed on while the data model is initializing.
            if (dataModel.isStateSet(EUdoDataModelStates.Initializing)) {
                return;
            }
            // Equal old and new flags are ignored, so a caller passing the current flags produces
            // no notification.
            if (a_oldFlags == parameterFlags) {
                return;
            }
            CUdoParameterHelper.onParameterFlagsChanged(this, a_oldFlags);
            base.onParameterFlagsChanged(a_oldFlags);
        }

        /// <summary>
        /// Validates the parameter before the value change is passed on.
        /// </summary>
        protected override void onParameterValueChanged() {
            // Validation runs before the base notification, so listeners see errorMessage and
            // flags that already fit the new value.
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueChanged();
        }

        /// <summary>
        /// Validates the parameter before the unchanged value is passed on.
        /// </summary>
        protected override void onParameterValueNotChanged() {
            CUdoParameterHelper.validateParameter(this, ref m_originalValue);
            base.onParameterValueNotChanged();
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.applyCurrentValueAsOriginalValue"/>.
        /// </summary>
        [DebuggerStepThrough]
        public void applyCurrentValueAsOriginalValue() {
            CUdoParameterHelper.applyCurrentValueAsOriginalValue(this, ref m_originalValue);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onPostRead"/>.
        /// </summary>
        /// <returns><see cref="CUdoParameter.onPostRead"/>.</returns>
        [DebuggerStepThrough]
        public bool onPostRead() {
            return CUdoParameterHelper.onPostRead(this, ref m_originalValue);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onPostWrite"/>.
        /// </summary>
        /// <returns><see cref="CUdoParameter.onPostWrite"/>.</returns>
        [DebuggerStepThrough]
        public bool onPostWrite() {
            return CUdoParameterHelper.onPostWrite(this, ref m_originalValue);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setModifiedFlags"/>.
        /// </summary>
        /// <param name="a_bModifiedFlag"><see cref="CUdoParameter.setModifiedFlags"/>.</param>
        public void setModifiedFlags(bool a_bModifiedFlag) {
            // The old flags are saved so that a notification is raised only when the Modified bit
            // really flips.
            TParameterFlags oldFlags = parameterFlags;
            if (a_bModifiedFlag) {
                // switch Modified flag ON in the flags
                parameterFlags = parameterFlags | TParameterFlags.Modified;
            } else {
                // switch Modified flag OFF in the flags
                parameterFlags = parameterFlags & ~TParameterFlags.Modified;
            }
            if (oldFlags != parameterFlags) {
                onParameterFlagsChanged(oldFlags);
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.registerModificationRequest"/>.
        /// </summary>
        /// <param name="a_modificationRequest"><see cref="CUdoParameter.registerModificationRequest"/>.</param>
        public void registerModificationRequest(CUdoParameterModificationRequest a_modificationRequest) {
            // Only one request is held; registering another replaces the previous one.
            m_currentRegisteredModificationRequest = a_modificationRequest;
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.restoreOldValue"/>.
        /// </summary>
        public void restoreOldValue() {
            // The old value is restored only when the unit still matches, because the stored text
            // would be read in a different unit otherwise; a mismatch is only traced.
            if (unit == m_originalValue.unit) {
                // Goes through the Value setter, so the restored text is trimmed.
                Value = m_originalValue.value;
                // Not write to database (yet)
                dataSource = m_originalValue.dataSource;
            } else {
                // On a unit mismatch the value stays as it is; only a warning is traced.
                String strMessage = "Restoring old value failed due to mismatching units! ParamId: " + id.ToString();
                CTracer.traceWarning("CUdoStringParameter.restoreOldValue", strMessage);
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setManagedProcessedValue"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.setManagedProcessedValue"/>.</param>
        [DebuggerStepThrough]
        public void setManagedProcessedValue(String a_strValue) {
            // The last argument selects between a processed and a raw value; true here, false in
            // setManagedValue.
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, true);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setManagedValue"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.setManagedValue"/>.</param>
        [DebuggerStepThrough]
        public void setManagedValue(String a_strValue) {
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
        }

        /// <summary>
        /// Override the default setter to trim the value, if it is changed.
        /// </summary>
        public override String Value {
            get {
                return base.Value;
            }
            set {
                // A null assignment is ignored and keeps the current value; any other value is
                // stored without leading or trailing whitespace, e.g. " ab " becomes "ab".
                if (value != null) {
                    base.Value = value.Trim();
                }
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.unregisterModificationRequest"/>.
        /// </summary>
        /// <param name="a_modificationRequest"><see cref="CUdoParameter.unregisterModificationRequest"/>.</param>
        public void unregisterModificationRequest(CUdoParameterModificationRequest a_modificationRequest) {
            // The argument is not compared, so any call clears whichever request is currently
            // registered.
            m_currentRegisteredModificationRequest = null;
        }

        /// <summary>
        /// Is used to check if all passed characters of the string are allowed for a ASCII string type.
        /// </summary>
        /// <param name="a_strValue">The string to check.</param>
        /// <returns>True, if the family member has all characters in the string, else false.</returns>
        private bool checkForValidCharacters(String a_strValue) {

            // The lookup table is built once, on first use, and only for ASCII strings; it is not
            // rebuilt when isCharInRange would give a different answer later.
            if (m_allowedCharacters == null && stringType == StringType.ASCII) {
                // Create a mask for quick lookup
                m_allowedCharacters = new bool[256];

                for (Int32 i = 0; i < 256; i++) {
                    // Control characters and everything above 126 are always rejected, whatever
                    // isCharInRange says.
                    if (i < 32 || i > 126) {
                        // ASCII Printable Characters: 32-126
                        m_allowedCharacters[i] = false;
                    } else if (isCharInRange((char)i)) {
                        m_allowedCharacters[i] = true;
                    } else {
                        m_allowedCharacters[i] = false;
                    }
                }
            }

			// For non-ASCII string types every character is accepted; only the byte length is
			// checked later.
			if (stringType == StringType.ASCII) {
				// A null string throws here for ASCII types.
				foreach (char ch in a_strValue) {
					// Prevent index out of bounds, e.g. for some characters > 255 
					if (ch > 255) {
                        // Characters above 255 are out of the table's bounds and are rejected
                        // before indexing.
                        return false;
                    } else if (!m_allowedCharacters[ch]) {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// For detailed description see <see cref="CUdoParameter.determineValueErrorText"/>.
        /// </summary>
        /// <see cref="CUdoParameter.determineValueErrorText(System.String)"/>
        public string determineValueErrorText(string a_value)
        {
            // The encoding matters only for the byte count: one ASCII character is 1 byte, "ä" is
            // 2 bytes in UTF-8, and each UTF-16 code unit is 2 bytes.
            Encoding encoding = null;
            switch (stringType)
            {
                case StringType.ASCII:
                    encoding = Encoding.ASCII;
                    break;
                case StringType.UTF8:
                    encoding = Encoding.UTF8;
                    break;
                case StringType.UTF16:
                    encoding = Encoding.Unicode;
                    break;
                default:
                    // An unknown string type is reported as an error before any character or
                    // length check runs.
                    return CUdoKernelResources.LANGUAGE_MANAGER.getString("UnknownStringType"); 
            }

            string errorMessage;
            // Character errors are reported before length errors, so only one message is returned
            // at a time.
            if (!checkForValidCharacters(a_value))
            {
                errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("InvalidCharacters");
                if (stringType == StringType.ASCII)
                {
                    // Only ASCII types add the allowed-range line, because only they built the
                    // character table that getAsciiRangeString reads.
                    errorMessage += "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineValueClass").Replace("$range$", getAsciiRangeString());
                }

                return errorMessage;
            }
            else if (encoding.GetByteCount(a_value) > maxStringByteLength)
            {
                // Taking into account of int - Overflow for older CS versions.
                // In next CS versions, there will be a new property: maxStringLengthValid,
                // which shows whether the string length is resticted or not.

                errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("StringTooLong");
                // When the limit is Int32.MaxValue, the count line is left out.
                if (maxStringByteLength != Int32.MaxValue)
                {
                    // Because of int overflow Exception
                    errorMessage += CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineStringClass").Replace("$count$", maxStringByteLength.ToString());
                }

                return errorMessage;
            }

            // Null means the value is valid.
            return null;
        }


        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.generateTranslatedErrorMessage"/>.
        /// </summary>
        /// <returns><see cref="CUdoParameter.generateTranslatedErrorMessage"/>.</returns>
        public String generateTranslatedErrorMessage() {
            // Checks managedValue, so a held rejected input is reported, not the last accepted
            // value.
            return determineValueErrorText(managedValue);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.isOnlineStateSet"/>.
        /// </summary>
        /// <param name="a_onlineState"><see cref="CUdoParameter.isOnlineStateSet"/>.</param>
        /// <returns><see cref="CUdoParameter.isOnlineStateSet"/>.</returns>
        public Boolean isOnlineStateSet(EUdoParameterOnlineStates a_onlineState) {
            // Every requested bit must be set; asking for several states at once returns false if
            // any one of them is missing.
            return (m_onlineState & a_onlineState) == a_onlineState;
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onEdited"/>.
        /// </summary>
        [DebuggerStepThrough]
        public void onEdited() {
            CUdoParameterHelper.onEdited(this);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onModificationRequestClosed"/>.
        /// Nothing to do here.
        /// </summary>
        /// <param name="a_modificationRequest"><see cref="CUdoParameter.onModificationRequestClosed"/>.</param>
        /// <param name="a_communicationType"><see cref="CUdoParameter.onModificationRequestClosed"/>.</param>
        public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType) {

        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onOnlineStateChanged"/>.
        /// </summary>
        public void onOnlineStateChanged() {
            if (OnlineStateChanged != null) {
                OnlineStateChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onReadabilityChanged"/>.
        /// </summary>
        public void onReadabilityChanged() {
            if (ReadabilityChanged != null) {
                ReadabilityChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.onSpecialValueSet"/>.
        /// </summary>
        public void onSpecialValueSet() {
            if (SpecialValueSet != null) {
                SpecialValueSet(this, EventArgs.Empty);
            }
        }



        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.applyReadWriteParameter"/>.
        /// </summary>
        /// <param name="a_readWriteParam"><see cref="CUdoParameter.applyReadWriteParameter"/>.</param>
        [DebuggerStepThrough]
        public void applyReadWriteParameter(CUdoReadWriteParameter a_readWriteParam) {
            CUdoParameterHelper.applyReadWriteParameter(this, a_readWriteParam);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.removeOnlineState"/>.
        /// </summary>
        /// <param name="a_onlineState"><see cref="CUdoParameter.removeOnlineState"/>.</param>
        [DebuggerStepThrough]
        public void removeOnlineState(EUdoParameterOnlineStates a_onlineState) {
            CUdoParameterHelper.removeOnlineState(this, ref m_onlineState, a_onlineState);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setOnlineState"/>.
        /// </summary>
        /// <see cref="CUdoParameter.setOnlineState(EUdoParameterOnlineStates)"/>
        [DebuggerStepThrough]
        public void setOnlineState(EUdoParameterOnlineStates a_onlineState) {
            CUdoParameterHelper.setOnlineState(this, ref m_onlineState, a_onlineState);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.validateManagedValue"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.validateManagedValue"/>.</param>
        public void validateManagedValue(string a_strValue) {
            // The value is trimmed before checking, which matches what the Value setter stores; a
            // null argument throws here.
            a_strValue = a_strValue.Trim();
            // Clears any communication error as soon as a new input is validated.
            communicationErrorMessage = String.Empty;
            errorMessage = determineValueErrorText(a_strValue);

            String strInvalidValue = !String.IsNullOrEmpty(errorMessage) ? a_strValue : null;
            bool bInvalidValueChanged = strInvalidValue != m_strInvalidValue;
            TParameterFlags oldFlags = parameterFlags;
            // A valid input clears the held rejected text, so managedValue falls back to the
            // stored value.
            m_strInvalidValue = strInvalidValue;
            invalidFlag = !String.IsNullOrEmpty(errorMessage);
            // Listeners are told when the held rejected text changes even if the flags stay the
            // same, so the base notification is called directly, bypassing this class's own
            // equality filter.
            if (bInvalidValueChanged) {
                base.onParameterFlagsChanged(oldFlags);
            }

            // The comparison is plain text, so "1" and " 1" differ, but trimming above already
            // removed outer whitespace.
            CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_strValue, ref m_originalValue);
        }

        /// <summary>
        /// Provides the ASCII range string for error text generation.
        /// </summary>
        /// <returns>Range string.</returns>
        private String getAsciiRangeString() {
            if (stringType != StringType.ASCII) {
                // The character table exists only for ASCII types, so any other type is refused.
                throw new InvalidOperationException("Invalid string type!");
            }

            String rangeString = "";
            for (Int32 i = 0; i < 256; i++) {
                // Assumes checkForValidCharacters ran first and built m_allowedCharacters, which
                // determineValueErrorText ensures.
                if (m_allowedCharacters[i]) {
                    rangeString += ((char)i).ToString();
                }
            }

            // A full run is shortened, e.g. "0123456789-" becomes "0..9-"; partial runs stay
            // listed one by one.
            if (rangeString.Contains("0123456789")) {
                rangeString = "0..9" + rangeString.Replace("0123456789", "");
            }
            EUdoCharacterCasings currentCasing = (this.database as CUdoDatabase).characterCasing;
            if (rangeString.Contains("ABCDEFGHIJKLMNOPQRSTUVWXYZ")) {
                // In the BokuLowerCase casing the uppercase range is removed without being shown;
                // the lowercase block below does the same for BokuUpperCase.
                if (currentCasing != EUdoCharacterCasings.BokuLowerCase) {
                    rangeString = "A..Z" + rangeString;
                }
                rangeString = rangeString.Replace("ABCDEFGHIJKLMNOPQRSTUVWXYZ", "");
            }
            if (rangeString.Contains("abcdefghijklmnopqrstuvwxyz")) {
                if (currentCasing != EUdoCharacterCasings.BokuUpperCase) {
                    rangeString = "a..z" + rangeString;
                }
                rangeString = rangeString.Replace("abcdefghijklmnopqrstuvwxyz", "");
            }

            return rangeString;
        }

        #endregion
    }
}
