using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;

using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.CoreObjects;
using IXRIRIO.TV4Interfaces;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Kernel.Communication;
using IXRIRIO.Udo.Kernel.DataModel;
using IXRIRIO.Udo.Kernel.TV4Contracts;

namespace IXRIRIO.Udo.Kernel.DataModel {
    /// <summary>
    /// Base parameter class for parameters with a value type (integer, double, ...).
    /// </summary>
    [DebuggerDisplay("Param = {name}, ID = {id}, Value = {Value}")]
    public class CUdoValueParameter : CValueParameter, IUdoParameter {
        #region Fields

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
        /// The mod.requests, that have modified this parameter.
        /// </summary>
        private List<CUdoParameterModificationRequest> m_modificationRequests = null;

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
        public double defaultRangeMin { get; set; } = Double.NaN;

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.defaultRangeMax"/>.
        /// </summary>
        public double defaultRangeMax { get; set; } = Double.NaN;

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
        /// Initializes a new instance of the <see cref="CUdoValueParameter" /> class.
        /// </summary>
        /// <param name="a_parameterTable">The parameter table.</param>
        public CUdoValueParameter(CBaseParameterTable a_parameterTable) : base(a_parameterTable) {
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
		/// Gets/sets the double value of this parameter.
		/// Set - a) stores the passed double value as the current value
		///       b) adds the modification request to the list of currently modifying requests, if not yet existing
		///       c) sets the flag modifiedFlag for the parameter, if not yet set
		///          else, resets the flag modifiedFlag, because the original and current value are identical (for this modification request)
		///          In either case, a non-persistent update of the parameter is triggered, for which onParameterValueChanged of this parameter is called
		/// Get - returns the current value
		/// </summary>
		/// <see cref="CUdoParameter.doubleValue"/>
		/// <returns><see cref="CUdoParameter.doubleValue"/></returns>
		public override Double doubleValue {
			get {
				return base.doubleValue;
			}
			set {
				// Modified tracking only happens while a request registered under the "PostEdit"
				// column is active; otherwise the value is just stored.
				if (m_currentRegisteredModificationRequest != null &&
					m_currentRegisteredModificationRequest.affectedDatabaseColumnName == "PostEdit") {
					Double fOriginalValue = 0;
					// If the original value does not parse as a number, flags and the request list
					// stay untouched and only the value is stored.
					if (CMathHelper.tryParseDouble(m_originalValue.value, out fOriginalValue)) { // if original value can be parsed
						if (fOriginalValue != value) { // and additionally, if the values differ...
                            // set MODIFIED Flag
							if ((bool)database.getAdditionalValue("isOnlineMode")) {
								// The online state is marked only in online mode; the Modified
								// flag is set in both modes.
								setOnlineState(EUdoParameterOnlineStates.ModifiedByDataModelAction);
							}
							setModifiedFlags(true);
							// The list is created only when a first request actually changes this
							// parameter.
							if (m_modificationRequests == null) {
								m_modificationRequests = new List<CUdoParameterModificationRequest>();
							}
							// Each request is kept once, however often it sets a value.
							if (!m_modificationRequests.Contains(m_currentRegisteredModificationRequest)) {
								m_modificationRequests.Add(m_currentRegisteredModificationRequest);
							}

							// Remember that the modification request has been modified this parameter
							m_currentRegisteredModificationRequest.affectedParameters[this] = true;
						} else {
							// clear MODIFIED Flag
							if ((bool)database.getAdditionalValue("isOnlineMode") && isOnlineStateSet(EUdoParameterOnlineStates.ModifiedByDataModelAction)) {
								// The online mark is removed only if it is set, so no state-change
								// notification fires for nothing.
								removeOnlineState(EUdoParameterOnlineStates.ModifiedByDataModelAction);
							}
							setModifiedFlags(false);
							// The request records this parameter as not modified, so setting the
							// value back to the original undoes the earlier true entry.
							m_currentRegisteredModificationRequest.affectedParameters[this] = false;
							if (m_modificationRequests != null && m_modificationRequests.Contains(m_currentRegisteredModificationRequest)) {
								m_modificationRequests.Remove(m_currentRegisteredModificationRequest);
							}
						}
					}
				}

				// The base setter runs last, after flags and request bookkeeping are already
				// updated for the new value.
				base.doubleValue = value;
			}
		}

		/// <summary>
		/// Sets the default value for this parameter and loads it.
		/// <see cref="CValueParameter.loadDefault"/>
		/// </summary>
		/// <see cref="CUdoParameter.applyCurrentValueAsOriginalValue"/>
		/// <returns><see cref="CValueParameter.loadDefault"/>.</returns>
		public override bool loadDefault(bool a_bForceDefault, bool a_bCheckValid) {
			bool bIsParamChanged = base.loadDefault(a_bForceDefault, a_bCheckValid);

			// The original value is copied only when the base reported no change, unlike the
			// string type, which always copies.
			if (!bIsParamChanged) {
                // Not changed,  so set it manuelly
				m_originalValue.value = m_strValue;
				m_originalValue.unit = unit;
				m_originalValue.dataSource = TParameterDataSource.Default;
			}
			// Any held rejected input is dropped, so managedValue returns the default afterwards.
			m_strInvalidValue = null;
			dataSource = TParameterDataSource.Default;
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
            // The old value is restored only when the unit still matches; on a mismatch only a
            // warning is traced.
            if (unit == m_originalValue.unit) {
                Value = m_originalValue.value;
                // Not write to database (yet)
                dataSource = m_originalValue.dataSource;
            } else {
                String strMessage = "Restoring old value failed due to mismatching units! ParamId: " + id.ToString();
                CTracer.traceWarning("CUdoValueParameter.restoreOldValue", strMessage);
            }
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setManagedProcessedValue"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.setManagedProcessedValue"/>.</param>
        public void setManagedProcessedValue(String a_strValue) {
            // Round value if it is a double value
            Double fValue = 0;
            // Input that does not parse is passed on unchanged, so validation can flag it.
            if (CMathHelper.tryParseDouble(a_strValue, out fValue)) {
                // Rounds to the nearest multiple of stepWidth, half away from zero: with step 0.5,
                // 1.3 gives 2.6+0.5=3.1, floored to 3, then 1.5; and -1.3 gives -3.1, ceiled to
                // -3, then -1.5.
                Double fOffset = 0.5 * Math.Sign(fValue);

                fValue = fValue / stepWidth + fOffset;
                if (fValue >= 0) {
                    fValue = Math.Floor(fValue);
                } else {
                    fValue = Math.Ceiling(fValue);
                }
                fValue *= stepWidth;

                // Invariant culture always writes a dot as the decimal separator, whatever the
                // user's locale.
                a_strValue = fValue.ToString(CultureInfo.InvariantCulture);
            }

            // Set rounded value
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, true);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.setManagedValue"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.setManagedValue"/>.</param>
        [DebuggerStepThrough]
        public void setManagedValue(String a_strValue) {
            // Raw values are not rounded; only setManagedProcessedValue snaps to the step width.
            CUdoParameterHelper.setManagedProcessedValue(this, a_strValue, onParameterValueChanged, false);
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
        /// For detailed description see <see cref="CUdoParameter.determineValueErrorText"/>.
        /// </summary>
        /// <see cref="CUdoParameter.determineValueErrorText(System.String)"/>
        public string determineValueErrorText(string a_value) {
            Double processedValue = 0;
            // Out of range values and unparsable text both produce a message; the parsed number is
            // discarded here.
            return determineValueErrorText(a_value, out processedValue);
        }

        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.generateTranslatedErrorMessage"/>.
        /// </summary>
        /// <returns><see cref="CUdoParameter.generateTranslatedErrorMessage"/>.</returns>
        public string generateTranslatedErrorMessage() {
            Double fValue = 0;
            // Checks managedValue, so a held rejected input is reported.
            return determineValueErrorText(managedValue, out fValue);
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
        /// </summary>
        /// <param name="a_modificationRequest"><see cref="CUdoParameter.onModificationRequestClosed"/>.</param>
        /// <param name="a_communicationType"><see cref="CUdoParameter.onModificationRequestClosed"/>.</param>
        public void onModificationRequestClosed(CUdoParameterModificationRequest a_modificationRequest, EUdoCommunicationTypes a_communicationType) {
            // Only requests that actually modified this parameter are acted on; other requests are
            // ignored.
            if (m_modificationRequests != null && m_modificationRequests.Contains(a_modificationRequest)) {
                m_modificationRequests.Remove(a_modificationRequest);

                // Reset the online state (in case the parameter was able to compile (ModifiedByThisRequest/Full Modify),
                // but in fact was not part of the current request -> Communication Type = ReadAll)
                if (m_modificationRequests.Count == 0) {
                    CUdoParameterHelper.validateParameter(this, ref m_originalValue);
					if ((bool)database.getAdditionalValue("isOnlineMode")) {
						if (a_communicationType == EUdoCommunicationTypes.Read ||
							m_originalValue.value == Value) {
							removeOnlineState(EUdoParameterOnlineStates.ModifiedByDataModelAction);
						}
					}
                }
            }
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
            Double fValue = 0;
			// Clears any communication error as soon as a new input is validated.
			communicationErrorMessage = String.Empty;
			errorMessage = determineValueErrorText(a_strValue, out fValue);

            String strInvalidValue = !String.IsNullOrEmpty(errorMessage) ? a_strValue : null;
            // Listeners are told when the held rejected text changes even if the flags stay the
            // same, so the base notification is called directly, bypassing this class's own
            // equality filter.
            bool bInvalidValueChanged = strInvalidValue != m_strInvalidValue;
            TParameterFlags oldFlags = parameterFlags;
            m_strInvalidValue = strInvalidValue;
            invalidFlag = !String.IsNullOrEmpty(errorMessage);
            if (bInvalidValueChanged) {
                base.onParameterFlagsChanged(oldFlags);
            }
            if (!invalidFlag) {
                Double fOriginalValue = 0;
                // Values are compared as numbers when possible, so "1.0" and "1" count as
                // unchanged.
                if (CMathHelper.tryParseDouble(m_originalValue.value, out fOriginalValue)) {
                    // NaN never equals NaN, so an explicit check keeps two NaN values from
                    // counting as a change.
                    if (Double.IsNaN(fOriginalValue) && Double.IsNaN(fValue)) {
                        // When both are NaN, they are treated as identical
                        setModifiedFlags(false);
                    } else {
                        CUdoParameterHelper.handleModifiedFlag(this, fOriginalValue != fValue, ref m_originalValue);
                    }
                } else {
                    // If the original value is not numeric, the raw text is compared instead.
                    CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_strValue, ref m_originalValue);
                }
            } else {
                // Invalid input is compared as text, so a rejected entry still marks the parameter
                // as modified if it differs.
                CUdoParameterHelper.handleModifiedFlag(this, m_originalValue.value != a_strValue, ref m_originalValue);
            }
        }


        /// <summary>
        /// For detailed description, see <see cref="CUdoParameter.determineValueErrorText"/>.
        /// </summary>
        /// <param name="a_strValue"><see cref="CUdoParameter.determineValueErrorText(System.String, System.Double)"/></param>
        /// <param name="a_fValue"><see cref="CUdoParameter.determineValueErrorText(System.String, System.Double)"/></param>
        /// <returns><see cref="CUdoParameter.determineValueErrorText(System.String, System.Double)"/></returns>
        public string determineValueErrorText(string a_strValue, out Double a_fValue) {
            string errorMessage = null;

            String rangeString = getProcessedRangeString();
            // Text that is not a number is still accepted when it equals defaultValue exactly.
            if (!CMathHelper.tryParseDouble(a_strValue, out a_fValue) && defaultValue != a_strValue) {
                errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("InvalidCharacters");
                if (!String.IsNullOrEmpty(rangeString)) {
                    errorMessage += "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineValueClass").Replace("$range$", rangeString);
                }
            }

            // The range does not matter while comparing, but only for displaying error string
            if (errorMessage == null && !String.IsNullOrEmpty(rangeString)) {
                // Bounds are inclusive: minValue and maxValue themselves pass.
                if ((a_fValue > maxValue) || (a_fValue < minValue)) {
                    errorMessage = CUdoKernelResources.LANGUAGE_MANAGER.getString("ValueOutOfRange") + "! " + CUdoKernelResources.LANGUAGE_MANAGER.getString("SecondLineValueClass").Replace("$range$", rangeString);
                }
            }
            return errorMessage;
        }

		#endregion
	}
}
