/*
 * Models one exported parameter: a value taken from the oracle data, linked through a mapping
 * entry to a TV4 parameter. Validate works out an export state from the mapping flags, the oracle
 * value and the linked parameter. Each state change raises StatusInfoInvalidated. The constructor
 * validates before any parameter is linked. SetTrovisViewParameter then links one, may write the
 * export value into it, subscribes to its events and validates again. Later edits to that
 * parameter re-run Validate in user-interaction mode. GetStatusInfo turns the state into at most
 * one localized StatusInfo, which HasError, ErrorMessage and the comparer read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common;
using IXRIRIO.View4.LorraVia.Model.MappingFile;
using IXRIRIO.View4.LorraVia.Model.TypeExtensions;
using IXRIRIO.View4.LorraVia.Resources;

namespace IXRIRIO.View4.LorraVia.Model {
    [System.Diagnostics.DebuggerDisplay("{OracleParameterId}={OracleParameterValue}   [{ExportState}]")]
    public class RenvirexExportDataRecordItem: CNotifyPropertyChangedObject, IDisposable, INotifyStatusInfo {

        /// <summary>
        /// Resource keys that GetStatusInfo looks up through LanguageManager.getString; the
        /// formatted ones get OracleParameterId or the oracle and export values as arguments.
        /// </summary>
        internal const String COMPARISON_FAILED = "ComparisonFailed";
        internal const String MISSING_MAPPING_ENTRY = "MissingMappingEntry";
        internal const String MISSING_REQUIRED_ORACLE_PARAM_VALUE = "MissingRequiredOracleParameterValue";
        internal const String MISSING_REQUIRED_TV4_PARAM_VALUE = "MissingRequiredTV4ParameterValue";
        internal const String RECOMMENDED_PARAMETER_IS_EMPTY = "RecommendedParameterIsEmpty";
        internal const String TAG_MANIPULATED = "TagManipulated";

        /// <summary>
        /// Written only through the ExportState setter, so every change goes through setProperty
        /// and the invalidation event.
        /// </summary>
        private RenvirexExportDataRecordItemStates m_exportState;
        private ParameterMappingEntry m_paramMappingEntry;
        private RenvirexExportDataRecordProtocol m_protocol;
        private IBaseParameter m_trovisViewParameter;
        private String m_trovisViewParameterName;
        private String m_trovisViewParameterValue;

        /// <summary>
        /// Raised when ExportState changes and again at the end of each Validate pass, so one
        /// validation can raise it twice; listeners should re-read GetStatusInfo.
        /// </summary>
        public event EventHandler StatusInfoInvalidated;

        /// <summary>
        /// GetStatusInfo yields at most one entry, so this is that entry's text when its severity
        /// is Error, otherwise an empty string.
        /// </summary>
        public String ErrorMessage {
            get {
                StatusInfo errorMessage = GetStatusInfo().FirstOrDefault(a => a.Severity == StatusSeverity.Error);
                if (errorMessage != null) {
                    return errorMessage.Text;
                } else {
                    return String.Empty;
                }
            }
        }

        /// <summary>
        /// Identity fixed at construction, unlike the Guid given to each StatusInfo, which is new
        /// on every GetStatusInfo enumeration.
        /// </summary>
        public Guid Guid { get; } = Guid.NewGuid();

        public RenvirexExportDataRecordItemStates ExportState {
            get => m_exportState;
            private set {
                // The event is raised only when setProperty reports a change, so setting the same
                // state twice notifies once.
                if (setProperty(ref m_exportState, value, nameof(ExportState))) {
                    StatusInfoInvalidated?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Set by SetExportValue and SetState to their caller; Validate never clears it, so it can
        /// outlive the state it explained.
        /// </summary>
        public Object ExportStateManipulator { get; private set; }

        public String ExportValue { get; private set; }

        /// <summary>
        /// Each of these three properties builds the status list again; nothing is cached.
        /// </summary>
        public Boolean HasError => GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Error);

        public Boolean HasMessage => GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Message);

        public Boolean HasWarning => GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Warning);

        public String OracleParameterId { get; }

        public String OracleParameterValue { get; private set; }

        public RenvirexExportDataRecordItemOrigin Origin { get; private set; }

        /// <summary>
        /// Null while no mapping entry was supplied.
        /// </summary>
        public String TrovisViewParameterId => m_paramMappingEntry?.TrovisViewParameterId;

        public String TrovisViewParameterName {
            get => m_trovisViewParameterName;
            set => setProperty(ref m_trovisViewParameterName, value, nameof(TrovisViewParameterName));
        }

        /// <summary>
        /// Null when the linked parameter has no database.
        /// </summary>
        public IBaseTreeNode TrovisViewParameterTreeNode { get; private set; }

        public String TrovisViewParameterValue {
            get => m_trovisViewParameterValue;
            set => setProperty(ref m_trovisViewParameterValue, value, nameof(TrovisViewParameterValue));
        }

        /// <summary>
        /// Creates a new RenvirexExportDataRecordItem object.
        /// </summary>
        public RenvirexExportDataRecordItem(String a_oracleParameterId, String a_oracleParameterValue, ParameterMappingEntry a_paramMappingEntry, RenvirexExportDataRecordItemOrigin a_origin, RenvirexExportDataRecordProtocol a_protocol = null) {
            // Whitespace-only ids are rejected as well as null ones.
            if (String.IsNullOrWhiteSpace(a_oracleParameterId)) {
                throw new ArgumentNullException("The oracle parameter id may not be null or empty!");
            }
            m_paramMappingEntry = a_paramMappingEntry;
            m_protocol = a_protocol;
            // Both the export value and the oracle value start as this trimmed input; null stays
            // null.
            ExportValue = a_oracleParameterValue?.Trim();
            OracleParameterId = a_oracleParameterId.Trim();
            // No TV4 parameter is linked yet, so a non-blank value ends here in
            // MissingMappingEntry or NotExportableDueToMissingTV4Param until
            // SetTrovisViewParameter runs.
            SetOracleParameterValue(ExportValue, a_origin);
        }

        /// <summary>
        /// Flag changes on the linked parameter re-run Validate in user-interaction mode, which
        /// skips the guards that protect manipulated states.
        /// </summary>
        private void m_trovisViewParameter_parameterFlagsChangedEvent(object a_sender, EventArgs a_args) {
            Validate(true);
        }

        /// <summary>
        /// The cast assumes the sender is the linked IBaseParameter; name, raw value and processed
        /// value are logged before revalidating.
        /// </summary>
        private void m_trovisViewParameter_parameterValueChangedEvent(object a_senderObject, EventArgs a_args) {
            IBaseParameter a_sender = (IBaseParameter)a_senderObject;
            m_protocol?.LogUserInteraction("TV4 param '" + a_sender.name + "': value changed to '" + a_sender.Value + "' ('" + a_sender.getProcessed() + "')");
            Validate(true);
        }

        /// <summary>
        /// Detaches only the two parameter handlers added in SetTrovisViewParameter.
        /// </summary>
        public void Dispose() {
            if (m_trovisViewParameter != null) {
                m_trovisViewParameter.parameterFlagsChangedEvent -= m_trovisViewParameter_parameterFlagsChangedEvent;
                m_trovisViewParameter.parameterValueChangedEvent -= m_trovisViewParameter_parameterValueChangedEvent;
            }
        }

        /// <summary>
        /// Lazy iterator yielding one entry for the seven listed states and nothing for any other
        /// state, for example ReadyForExport or Manipulated.
        /// </summary>
        public IEnumerable<StatusInfo> GetStatusInfo() {
            switch (ExportState) {
                case RenvirexExportDataRecordItemStates.MissingMappingEntry:
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.MissingMappingEntry, String.Format(LorraViaResources.LanguageManager.getString(MISSING_MAPPING_ENTRY), OracleParameterId));
                    break;
                case RenvirexExportDataRecordItemStates.MissingRequiredOracleParameterValue:
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.MissingRequiredOracleParameterValue, String.Format(LorraViaResources.LanguageManager.getString(MISSING_REQUIRED_ORACLE_PARAM_VALUE), OracleParameterId));
                    break;
                case RenvirexExportDataRecordItemStates.MissingRequiredTV4ParameterValue:
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.MissingRequiredTV4ParameterValue, LorraViaResources.LanguageManager.getString(MISSING_REQUIRED_TV4_PARAM_VALUE));
                    break;
                case RenvirexExportDataRecordItemStates.RecommendationFailed:
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.RecommendationFailed, LorraViaResources.LanguageManager.getString(RECOMMENDED_PARAMETER_IS_EMPTY));
                    break;
                case RenvirexExportDataRecordItemStates.TrovisViewParameterError:
                    // The text comes from the linked parameter itself rather than from a resource
                    // key.
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.TrovisViewParameterError, TrovisViewParamaterErrorAnalyzer.GetTranslatedErrorMessage(m_trovisViewParameter));
                    break;
                case RenvirexExportDataRecordItemStates.TagManipulated:
                    // Shows the original oracle value next to the export value that replaced it.
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.TagManipulated, String.Format(LorraViaResources.LanguageManager.getString(TAG_MANIPULATED), OracleParameterValue, ExportValue));
                    break;
                case RenvirexExportDataRecordItemStates.ComparisonFailed:
                    yield return CreateStatusInfo(RenvirexExportDataRecordItemStates.ComparisonFailed, String.Format(LorraViaResources.LanguageManager.getString(COMPARISON_FAILED), ExportValue));
                    break;
            }
        }

        /// <summary>
        /// Message bits are checked before Warning bits, so a state carrying both counts as
        /// Message; a state with neither counts as Error.
        /// </summary>
        private StatusInfo CreateStatusInfo(RenvirexExportDataRecordItemStates a_dataRecordItemState, String a_statusInfoText) {
            StatusSeverity currentSeverity = StatusSeverity.Error;
            if ((a_dataRecordItemState & RenvirexExportDataRecordItemStates.Message) == RenvirexExportDataRecordItemStates.Message) {
                currentSeverity = StatusSeverity.Message;
            } else if ((a_dataRecordItemState & RenvirexExportDataRecordItemStates.Warning) == RenvirexExportDataRecordItemStates.Warning) {
                currentSeverity = StatusSeverity.Warning;
            }
            return new StatusInfo(a_statusInfoText, currentSeverity, Guid.NewGuid(), this);
        }

        /// <summary>
        /// Falls back to the oracle value when there is no mapping entry, no value table, or the
        /// table returns null for that key.
        /// </summary>
        internal String GetMappedTrovisViewValue(String a_oracleValue) => m_paramMappingEntry?.SapValueMapping?[a_oracleValue] ?? a_oracleValue;

        /// <summary>
        /// All bits of a_flag must be set; without a mapping entry every flag reads as unset.
        /// </summary>
        internal Boolean IsFlagSet(ParameterMappingEntryFlags a_flag) => m_paramMappingEntry != null && ((m_paramMappingEntry.Flags & a_flag) == a_flag);

        /// <summary>
        /// The Manipulated state makes later non-interactive validations return early, so this
        /// value survives until a user edit revalidates; OracleParameterValue is left unchanged.
        /// </summary>
        internal void SetExportValue(String a_exportValue, Object a_caller) {
            ExportValue = a_exportValue;
            ExportState = RenvirexExportDataRecordItemStates.Manipulated;
            ExportStateManipulator = a_caller;
        }

        /// <summary>
        /// Resets the export value to the oracle value without trimming. If the state is
        /// Manipulated or TagManipulated, Validate keeps that state even though the manipulated
        /// export value is overwritten here.
        /// </summary>
        internal void SetOracleParameterValue(String a_oracleParameterValue, RenvirexExportDataRecordItemOrigin a_origin) {
            ExportValue = a_oracleParameterValue;
            OracleParameterValue = a_oracleParameterValue;
            Origin = a_origin;
            Validate();
        }

        /// <summary>
        /// Leaving the state at Manipulated or TagManipulated freezes it against non-interactive
        /// validation, as in SetExportValue.
        /// </summary>
        internal void SetState(RenvirexExportDataRecordItemStates a_exportState, Object a_caller) {
            ExportState = a_exportState;
            ExportStateManipulator = a_caller;
        }

        internal void SetTrovisViewParameter(IBaseParameter a_trovisViewParameter) {
            // A null argument leaves any earlier link and state untouched.
            if (a_trovisViewParameter == null) { return; }
            m_trovisViewParameter = a_trovisViewParameter;
            TrovisViewParameterName = m_trovisViewParameter.name;
            // Captured once here; the value-change handler below logs and validates but does not
            // refresh this property.
            TrovisViewParameterValue = m_trovisViewParameter.Value;
            TrovisViewParameterTreeNode = m_trovisViewParameter.database?.getSapExportSuitableTreeNode(m_trovisViewParameter);
            // Runs before the handlers are attached, so writing the export value into the
            // parameter does not trigger this item's own value-change handler.
            if (!String.IsNullOrWhiteSpace(ExportValue) && IsFlagSet(ParameterMappingEntryFlags.Apply)) {
                m_trovisViewParameter.Value = ExportValue;
            }
            m_trovisViewParameter.parameterFlagsChangedEvent += m_trovisViewParameter_parameterFlagsChangedEvent;
            m_trovisViewParameter.parameterValueChangedEvent += m_trovisViewParameter_parameterValueChangedEvent;
            if (m_trovisViewParameter.database != null) {
                // Keeps the displayed name in step with the database's language.
                m_trovisViewParameter.database.languageChangedEvent += (sender, e) => TrovisViewParameterName = m_trovisViewParameter.name;
            }
            Validate();
        }

        /// <summary>
        /// Two modes. The automatic pass respects manipulated states, checks the blank oracle value
        /// case, then checks mapping, link and validity before the flag rules. The user-interaction
        /// pass needs a linked parameter, which holds because only the parameter handlers pass
        /// true.
        /// </summary>
        private void Validate(bool a_IsInvokedByUserInteraction = false) {
            if (!a_IsInvokedByUserInteraction) {
                if (ExportState == RenvirexExportDataRecordItemStates.Manipulated) { return; }
                if (ExportState == RenvirexExportDataRecordItemStates.TagManipulated) { return; }
                // A blank oracle value with a non-blank parameter value falls through to the
                // checks below instead of stopping here.
                if (String.IsNullOrWhiteSpace(OracleParameterValue)) {
                    if (String.IsNullOrWhiteSpace(m_trovisViewParameter?.Value)) {
                        if (IsFlagSet(ParameterMappingEntryFlags.Required)) {
                            ExportState = RenvirexExportDataRecordItemStates.MissingRequiredOracleParameterValue;
                        } else if (IsFlagSet(ParameterMappingEntryFlags.Recommended)) {
                            ExportState = RenvirexExportDataRecordItemStates.RecommendationFailed;
                        } else {
                            // Neither Required nor Recommended is set, so a missing value just
                            // excludes the item without producing a status entry.
                            ExportState = RenvirexExportDataRecordItemStates.NotExportableDueToMissingOracleParamValue;
                        }
                        StatusInfoInvalidated?.Invoke(this, EventArgs.Empty);
                        return;
                    }
                }
                if (m_paramMappingEntry == null) {
                    ExportState = RenvirexExportDataRecordItemStates.MissingMappingEntry;
                } else if (m_trovisViewParameter == null) {
                    ExportState = RenvirexExportDataRecordItemStates.NotExportableDueToMissingTV4Param;
                } else if (m_trovisViewParameter.invalidFlag) {
                    ExportState = RenvirexExportDataRecordItemStates.TrovisViewParameterError;
                } else {
                    // Compare is checked before Recommended, so with both flags set only the
                    // comparison decides.
                    if (IsFlagSet(ParameterMappingEntryFlags.Compare)) {
                        setExportStateAccordingToCompareFlag();
                    } else if (IsFlagSet(ParameterMappingEntryFlags.Recommended)) {
                        setExportStateAccordingToRecommendedFlag();
                    } else {
                        ExportState = RenvirexExportDataRecordItemStates.ReadyForExport;
                    }
                }
            } else {
                if (m_trovisViewParameter.invalidFlag) {
                    ExportState = RenvirexExportDataRecordItemStates.TrovisViewParameterError;
                } else {
                    if (IsFlagSet(ParameterMappingEntryFlags.Required)) {
                        // After trimming, "-/-" counts as missing, the same as a blank value.
                        if (String.IsNullOrWhiteSpace(m_trovisViewParameter.Value) || m_trovisViewParameter.Value.Trim() == "-/-") {
                            ExportState = RenvirexExportDataRecordItemStates.MissingRequiredTV4ParameterValue;
                            StatusInfoInvalidated?.Invoke(this, EventArgs.Empty);
                            return;
                        }
                    }
                    if (IsFlagSet(ParameterMappingEntryFlags.Compare)) {
                        setExportStateAccordingToCompareFlag();
                    } else if (IsFlagSet(ParameterMappingEntryFlags.Recommended)) {
                        setExportStateAccordingToRecommendedFlag();
                    } else {
                        ExportState = RenvirexExportDataRecordItemStates.ReadyForExport;
                    }
                }
            }
            StatusInfoInvalidated?.Invoke(this, EventArgs.Empty);

            // Case-insensitive invariant comparison of the parameter value with the export value:
            // "ABC" against "abc" gives NotExportableDueToComparison, while "ABC" against "ABD"
            // gives ComparisonFailed. Two nulls count as equal.
            void setExportStateAccordingToCompareFlag() {
                if (!String.Equals(m_trovisViewParameter.Value, ExportValue, StringComparison.InvariantCultureIgnoreCase)) {
                    ExportState = RenvirexExportDataRecordItemStates.ComparisonFailed;
                } else {
                    ExportState = RenvirexExportDataRecordItemStates.NotExportableDueToComparison;
                }
            }

            void setExportStateAccordingToRecommendedFlag() {
                // Checks the oracle value, not the parameter value; "-/-" or blank gives
                // RecommendationFailed.
                if (OracleParameterValue?.Trim() == "-/-" || String.IsNullOrWhiteSpace(OracleParameterValue)) {
                    ExportState = RenvirexExportDataRecordItemStates.RecommendationFailed;
                } else {
                    ExportState = RenvirexExportDataRecordItemStates.ReadyForExport;
                }
            }
        }

    }



    /// <summary>
    /// Sorts items with errors first, then by OracleParameterId using string.CompareTo. Example: if
    /// A has an error and B does not, the result is -1, so A comes first. Each comparison rebuilds
    /// both status lists through HasError.
    /// </summary>
    public class RenvirexExportDataRecordItemsComparer: Comparer<RenvirexExportDataRecordItem> {

        public override int Compare(RenvirexExportDataRecordItem a_dataRecordItemA, RenvirexExportDataRecordItem a_dataRecordItemB) {
            if (a_dataRecordItemA.HasError) {
                if (!a_dataRecordItemB.HasError) {
                    return -1;
                }
            } else if (a_dataRecordItemB.HasError) {
                return 1;
            }
            return a_dataRecordItemA.OracleParameterId.CompareTo(a_dataRecordItemB.OracleParameterId);
        }
    }
}
