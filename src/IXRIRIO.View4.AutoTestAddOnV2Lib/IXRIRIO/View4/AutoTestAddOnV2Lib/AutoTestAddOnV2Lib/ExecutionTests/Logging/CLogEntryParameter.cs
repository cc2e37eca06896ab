/*
 * Keeps a log entry tied to an execution parameter and builds its expected, actual, title and
 * message texts lazily from translation keys. Each text is filled in from the parameter's tree id,
 * item id, name, type, values and extra key/value pairs. Built texts are cached in base fields and
 * set back to null when the language manager raises its change event, so the next read builds them
 * again in the new language. CreateDataSetTable and WriteToDataSet store one entry as a row of a
 * table named after this class. LoadFromDataSet, or Load followed by LogEntryParameterFactory,
 * read rows back and pick the concrete subclass from the stored parameter source.
 */
using IXRIRIO.TurboDataSet;
using IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities;
using IXRIRIO.View4.AutoTestAddOnV2Lib.TestCreation.DataModel;
using Newtonsoft.Json;
using IXRIRIO.CoreObjects;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.ExecutionTests.Logging {
    /// <summary>
    /// Base for start, config and watch parameter log entries; subclasses differ only in the source
    /// passed through and, for active watch entries, an extra value result.
    /// </summary>
    public class CLogEntryParameter : CLogEntryBase {
        /// <summary>
        /// Each key is looked up in the language manager; if it is empty or not found, the key
        /// string itself is used as the template.
        /// </summary>
        protected string m_ExpectedTranslationKey;
        protected string m_ActualTranslationKey;
        protected string m_TitleTranslationKey;
        protected string m_MessageTranslationKey;
        /// <summary>
        /// Maps placeholder names to replacement text; each key K replaces "{K}" in every rendered
        /// text, and the dictionary is persisted as JSON.
        /// </summary>
        protected Dictionary<string, string>? m_AdditionalMessages { get; set; }

        /// <summary>
        /// Stored as its name in the ParameterSource column and used on load to choose which
        /// subclass to create.
        /// </summary>
        public enum EParameterSource {
            Config,
            Pre,
            Start,
            Active,
            Expected
        }

        /// <summary>
        /// ParameterSource is resolved last because getSource may read ParameterItem through the
        /// parent handed to the base constructor.
        /// </summary>
        public CLogEntryParameter(ELogLevel a_Level, DateTime a_Timestamp, CExecutionParameterBase a_Parent, string a_ExpectedTranslationKey, string a_ActualTranslationKey, string a_TitleTranslationKey, string a_MessageTranslationKey, EParameterSource? a_Source = null, Dictionary<string, string>? a_AdditionalMessages = null)
            : base(a_Level, a_Timestamp, a_Parent) {
            m_ExpectedTranslationKey = a_ExpectedTranslationKey;
            m_ActualTranslationKey = a_ActualTranslationKey;
            m_TitleTranslationKey = a_TitleTranslationKey;
            m_MessageTranslationKey = a_MessageTranslationKey;
            m_AdditionalMessages = a_AdditionalMessages;
            ParameterSource = getSource(a_Source);

            // Only with a language manager present do cached texts get cleared on a language
            // switch; the cast requires the manager to be the base language resource manager type.
            if (CSingletonData.Instance.LanguageManager != null) {
                ((IXRIRIO.BaseResourceManager.CBaseLanguageResourceManager)CSingletonData.Instance.LanguageManager).languageChangedEvent += LanguageManager_languageChangedEvent;
            }
        }

        /// <summary>
        /// Only clears the caches; the getters rebuild each text on their next read, so no change
        /// notification is raised here.
        /// </summary>
        protected void LanguageManager_languageChangedEvent(object? sender, EventArgs e) {
            m_Expected = null;
            m_Actual = null;
            m_Title = null;
            m_Message = null;
        }

        /// <summary>
        /// An explicit source always wins; otherwise config items map to Config, start items to
        /// Start, and anything else, such as a watch item, to Expected.
        /// </summary>
        protected EParameterSource getSource(EParameterSource? a_Source) {
            if (a_Source == null) {
                if (ParameterItem is CConfigurationParameterItem) {
                    return EParameterSource.Config;
                }
                else if (ParameterItem is CStartParameterItem) {
                    return EParameterSource.Start;
                }
                return EParameterSource.Expected;
            }
            return (EParameterSource)a_Source;
        }

        /// <summary>
        /// Casts the stored parent, so an entry whose parent is not an execution parameter fails
        /// here and in everything built on ParameterItem.
        /// </summary>
        public CExecutionParameterBase ExecutionParameter {
            get {
                return (CExecutionParameterBase)m_Parent;
            }
        }

        public CAutoTestBasisParameter ParameterItem {
            get {
                return ExecutionParameter.ParameterItem;
            }
        }

        /// <summary>
        /// Set once in the constructor from getSource and written out by WriteToDataSet.
        /// </summary>
        public EParameterSource ParameterSource { get; protected set; }

        /// <summary>
        /// The first read renders from the key, stores the result and raises a change notification
        /// so bound views refresh; later reads return the cache until a language change clears it.
        /// </summary>
        public override string Expected {
            get {
                if (m_Expected == null) {
                    m_Expected = logTemplate(m_ExpectedTranslationKey);
                    OnPropertyChanged(nameof(Expected));
                }
                return m_Expected ?? "";
            }
            // The assigned value is ignored: the text is always rendered from the key again, and a
            // notification is raised only when that result differs from the cache.
            protected set {
                var newVal = logTemplate(m_ExpectedTranslationKey);
                if (m_Expected != newVal) {
                    m_Expected = newVal;
                    OnPropertyChanged(nameof(Expected));
                }
            }
        }

        /// <summary>
        /// Same lazy render-and-cache pattern as Expected, using the actual translation key.
        /// </summary>
        public override string Actual {
            get {
                if (m_Actual == null) {
                    m_Actual = logTemplate(m_ActualTranslationKey);
                    OnPropertyChanged(nameof(Actual));
                }
                return m_Actual ?? "";
            }
            protected set {
                var newVal = logTemplate(m_ActualTranslationKey);
                if (m_Actual != newVal) {
                    m_Actual = newVal;
                    OnPropertyChanged(nameof(Actual));
                }
            }
        }

        /// <summary>
        /// Same lazy render-and-cache pattern, using the title translation key.
        /// </summary>
        public override string Title {
            get {
                if (m_Title == null) {
                    m_Title = logTemplate(m_TitleTranslationKey);
                    OnPropertyChanged(nameof(Title));
                }
                return m_Title ?? "";
            }
            protected set {
                var newVal = logTemplate(m_TitleTranslationKey);
                if (m_Title != newVal) {
                    m_Title = newVal;
                    OnPropertyChanged(nameof(Title));
                }
            }
        }

        /// <summary>
        /// Same lazy render-and-cache pattern, using the message translation key; ToString relies
        /// on it.
        /// </summary>
        public override string Message {
            get {
                if (m_Message == null) {
                    m_Message = logTemplate(m_MessageTranslationKey);
                    OnPropertyChanged(nameof(Message));
                }
                return m_Message ?? "";
            }
            protected set {
                var newVal = logTemplate(m_MessageTranslationKey);
                if (m_Message != newVal) {
                    m_Message = newVal;
                    OnPropertyChanged(nameof(Message));
                }
            }
        }

        public Dictionary<string, string>? AdditionalMessages {
            get {
                return m_AdditionalMessages;
            }
        }

        public string TitleTranslationKey {
            get {
                return m_TitleTranslationKey;
            }
        }

        public string MessageTranslationKey {
            get {
                return m_MessageTranslationKey;
            }
        }

        public override string ToString() {
            return string.Format("{0} {1}", base.ToString(), Message);
        }

        /// <summary>
        /// A non-null initialMessage is used as is and skips translation; otherwise a key such as
        /// "X" that the manager does not contain, or no manager at all, leaves the literal text "X"
        /// as the template.
        /// </summary>
        protected StringBuilder makeLogOrInitialMessage(string translationKeyTemplate, string? initialMessage = null) {
            if (initialMessage == null) {
                var startString = translationKeyTemplate;

                if (translationKeyTemplate != "") {
                    if (CSingletonData.Instance.LanguageManager?.containsString(translationKeyTemplate) ?? false) {
                        startString = CSingletonData.Instance.LanguageManager.getString(translationKeyTemplate);
                    }
                }
                return new StringBuilder(startString);
            }
            else {
                return new StringBuilder(initialMessage);
            }
        }

        /// <summary>
        /// Replacement order matters: extra messages go first, so their values may themselves
        /// contain built-in placeholders like {treeId} that the later replacements then fill.
        /// </summary>
        protected virtual string logTemplate(string translationKeyTemplate, string? initialMessage = null) {
            // Null when there is no singleton, database or tree node for this tree id, which makes
            // every processed value below "-".
            IBaseParameter? parameter = CSingletonData.Instance?.Database?.currentTreeTable.nodeDictionary.GetValueOrDefault(ParameterItem.treeId)?.treeItemParameter;
            // The tree parameter's name is preferred; the item's translated name is the fallback.
            string parameterName = parameter?.name ?? ParameterItem.translatedParameterName;

            var treeId = ParameterItem.treeId.ToString();
            // Eight upper-case hex digits with prefix, for example tree id 255 becomes
            // "0x000000FF".
            var treeIdHex = string.Format("0x{0:X8}", ParameterItem.treeId);
            var parameterId = ParameterItem.itemId.ToString();
            var parameterIdHex = string.Format("0x{0:X8}", ParameterItem.itemId);



            StringBuilder message = makeLogOrInitialMessage(translationKeyTemplate, initialMessage);
            // A missing dictionary acts as empty, and a null value is written as "-".
            foreach (var messageEntry in AdditionalMessages ?? new Dictionary<string, string>()) {
                message.Replace("{" + messageEntry.Key + "}", messageEntry.Value != null ? messageEntry.Value : "-");
            }

            message.Replace("{treeId}", treeId);
            message.Replace("{treeIdHex}", treeIdHex);
            message.Replace("{parameterId}", parameterId);
            message.Replace("{parameterIdHex}", parameterIdHex);
            message.Replace("{parameterName}", parameterName);
            message.Replace("{parameterType}", ParameterItem.ParameterType);


            // Placeholders that do not apply to the item type are replaced with empty text, so for
            // example {preValues} vanishes from a config entry's message.
            string strValueProcessed = "";
            string strValueRaw = ""; // This is the string coming directly from tst file (not manipulated by conversions)
            string strPreValuesProcessed = "";
            string strPreValuesRaw = "";
            string strActiveValuesProcessed = "";
            string strActiveValuesRaw = "";
            string strExpectedValuesProcessed = "";
            string strExpectedValuesRaw = "";
            // Config and start items fill only the single-value placeholders; watch items fill the
            // pre, active and expected value placeholders; other item types leave all of them
            // empty.
            switch (ParameterItem) {
                case CConfigurationParameterItem configProcessed:
                    // The processed value is converted from the raw value by the tree parameter
                    // and cast to string.
                    strValueProcessed = parameter != null ? (string)parameter.getProcessedFromRaw(configProcessed.rawValue) : "-";
                    strValueRaw = configProcessed.rawValue;
                    break;
                case CStartParameterItem startProcessed:
                    strValueProcessed = parameter != null ? (string)parameter.getProcessedFromRaw(startProcessed.rawValue) : "-";
                    strValueRaw = startProcessed.rawValue;
                    break;
                case CWatchParameterItem watchProcessed:
                    // For watch items the processed strings are what gets passed through
                    // getProcessedFromRaw, while the raw placeholders take the unconverted
                    // strings.
                    strPreValuesProcessed = parameter != null ? (string)parameter.getProcessedFromRaw(watchProcessed.PreValuesStrProcessed) : "-";
                    strPreValuesRaw = watchProcessed.PreValuesStr;
                    strActiveValuesProcessed = parameter != null ? (string)parameter.getProcessedFromRaw(watchProcessed.ActiveValuesStrProcessed) : "-";
                    strActiveValuesRaw = watchProcessed.ActiveValuesStr;
                    strExpectedValuesProcessed = parameter != null ? (string)parameter.getProcessedFromRaw(watchProcessed.ExpectedValuesStrProcessed) : "-";
                    strExpectedValuesRaw = watchProcessed.ExpectedValuesStr;
                    break;
            }
            // "{parameterValue}" is not part of "{parameterValueRaw}" because the braces differ,
            // so these two replacements do not interfere.
            message.Replace("{parameterValueRaw}", strValueRaw);
            message.Replace("{parameterValue}", strValueProcessed);
            message.Replace("{parameterValueRaw}", strValueRaw); // Formatted to legacy
            message.Replace("{preValues}", strPreValuesProcessed);
            message.Replace("{preValuesRaw}", strPreValuesRaw);
            message.Replace("{activeValues}", strActiveValuesProcessed);
            message.Replace("{activeValuesRaw}", strActiveValuesRaw);
            message.Replace("{expectedValues}", strExpectedValuesProcessed);
            message.Replace("{expectedValuesRaw}", strExpectedValuesRaw);

            // These use whatever is cached right now: while Expected itself is being built
            // m_Expected is still null, and StringBuilder.Replace with null removes "{expected}",
            // so the other texts only show it once Expected has been read first.
            message.Replace("{expected}", m_Expected);
            message.Replace("{actual}", m_Actual);
            return message.ToString();
        }

        /// <summary>
        /// Adds this class's columns after the base columns; the values in WriteToDataSet's row
        /// must follow the same column order.
        /// </summary>
        public override CTurboDataTable CreateDataSetTable(CTurboDataSet ds) {
            var table = base.CreateDataSetTable(ds);
            table.addColumn("ExpectedTranslationKey");
            table.addColumn("ActualTranslationKey");
            table.addColumn("TitleTranslationKey");
            table.addColumn("MessageTranslationKey");
            table.addColumn("AdditionalMessages");
            table.addColumn("ParameterSource");
            return table;
        }

        /// <summary>
        /// Load in the nested record looks up the same class name, so both must stay in step.
        /// </summary>
        override public string TABLE_NAME => typeof(CLogEntryParameter).Name;

        /// <summary>
        /// The index is the row count before the add, so the first entry gets 0; it is also the
        /// return value.
        /// </summary>
        public override int WriteToDataSet(CTurboDataSet ds) {
            var table = createOrGetTable(ds);
            var i = table.getRowCount();

            // Reading Expected, Actual, Title and Message here renders any text not yet cached, so
            // stored texts are in the current language.
            table.addRow([
                i.ToString(),
                Level.ToString(),
                Timestamp.ToString("o"),
                Parent?.GetType().Name.ToString() ?? "",
                Expected,
                Actual,
                Title,
                Message,
                m_ExpectedTranslationKey,
                m_ActualTranslationKey,
                m_TitleTranslationKey,
                m_MessageTranslationKey,
                AdditionalMessages != null ? JsonConvert.SerializeObject(AdditionalMessages, Formatting.Indented) : "{}",
                ParameterSource.ToString()
            ]);
            return i;
        }

        /// <summary>
        /// Matches by Idx instead of list position because Load skips rows it cannot read, so
        /// positions and indices can differ; no match returns null.
        /// </summary>
        public static CLogEntryParameter? LogEntryParameterFactory(CExecutionParameterBase executionParameterParent, List<CLogEntryParameterData> loadedLogEntriesData, int index) {
            var target = loadedLogEntriesData.FirstOrDefault(l => l.Idx == index);
            if (target == null) {
                return null;
            }

            // Stays NOTSET only when the Level value is null; a value that fails to parse leaves
            // whatever TryParse assigned on failure.
            var level = ELogLevel.NOTSET;

            if (target.Level != null) {
                Enum.TryParse<ELogLevel>(target.Level, out level);
            }

            // A null or unparsable timestamp ends up as DateTime.MinValue.
            var timestamp = DateTime.MinValue;
            if (target.Timestamp != null) {
                DateTime.TryParse(target.Timestamp, out timestamp);
            }

            // A missing source defaults to Pre, while text that is present but fails to parse
            // throws, because TryParse is only reached for non-null text.
            var parameterSource = EParameterSource.Pre;
            // Parsing is case-sensitive, so "config" throws; a numeric string such as "7" parses
            // to an undefined value and reaches the default branch below.
            if (target.ParameterSource != null && !Enum.TryParse<EParameterSource>(target.ParameterSource, out parameterSource)) {
                throw new InvalidEnumArgumentException("Unknown Parmeter Source " + target.ParameterSource + " for log entry");
            }

            // Stored "{}" becomes an empty dictionary; a null column leaves the entry without
            // extra messages.
            var additionalMessages = target.AdditionalMessages != null ? JsonConvert.DeserializeObject<Dictionary<string, string>>(target.AdditionalMessages) : null;

            // Unlike LoadFromDataSet, each case checks that the parent's type matches the source
            // and throws an ArgumentException when it does not.
            switch(parameterSource) {
                case EParameterSource.Start:
                    if (!(executionParameterParent is CExecutionStartParameter)) {
                        throw new ArgumentException("Parent parameter has the wrong type, expected start, is: " + executionParameterParent.GetType().Name);
                    }
                    return new CLogEntryStartParameter(level, timestamp, executionParameterParent, target.ExpectedTranslationKey ?? "", target.ActualTranslationKey ?? "", target.TitleTranslationKey ?? "", target.MessageTranslationKey ?? "", parameterSource, additionalMessages);
                case EParameterSource.Config:
                    if (!(executionParameterParent is CExecutionConfigureParameter)) {
                        throw new ArgumentException("Parent parameter has the wrong type, expected config, is: " + executionParameterParent.GetType().Name);
                    }
                    return new CLogEntryConfigParameter(level, timestamp, executionParameterParent, target.ExpectedTranslationKey ?? "", target.ActualTranslationKey ?? "", target.TitleTranslationKey ?? "", target.MessageTranslationKey ?? "", parameterSource, additionalMessages);
                case EParameterSource.Active:
                    if (!(executionParameterParent is CExecutionWatchParameter)) {
                        throw new ArgumentException("Parent parameter has the wrong type, expected watch, is: " + executionParameterParent.GetType().Name);
                    }
                    // The stored actual text is the only value available after loading, so it
                    // becomes both the raw and the processed value of the result.
                    return new CLogEntryWatchActiveParameter(level, timestamp, executionParameterParent, target.ExpectedTranslationKey ?? "", target.ActualTranslationKey ?? "", target.TitleTranslationKey ?? "", target.MessageTranslationKey ?? "", new RParameterValueResult(){ RawValue =target.Actual, ProcessedValue = target.Actual }, parameterSource, additionalMessages);
                case EParameterSource.Expected:
                    if (!(executionParameterParent is CExecutionWatchParameter)) {
                        throw new ArgumentException("Parent parameter has the wrong type, expected watch, is: " + executionParameterParent.GetType().Name);
                    }
                    return new CLogEntryWatchExpectedParameter(level, timestamp, executionParameterParent, target.ExpectedTranslationKey ?? "", target.ActualTranslationKey ?? "", target.TitleTranslationKey ?? "", target.MessageTranslationKey ?? "", parameterSource, additionalMessages);
                case EParameterSource.Pre:
                    if (!(executionParameterParent is CExecutionWatchParameter)) {
                        throw new ArgumentException("Parent parameter has the wrong type, expected watch, is: " + executionParameterParent.GetType().Name);
                    }
                    return new CLogEntryWatchPreParameter(level, timestamp, executionParameterParent, target.ExpectedTranslationKey ?? "", target.ActualTranslationKey ?? "", target.TitleTranslationKey ?? "", target.MessageTranslationKey ?? "", parameterSource, additionalMessages);
                default:
                    // Reached for parsed numeric values that are not defined members of the enum.
                    throw new NotImplementedException($"Unknown parameter source {parameterSource}");
            }
        }

        /// <summary>
        /// Rows that cannot be read yield null instead of throwing, and no parent type check is
        /// made; an empty table or a parent that is not an execution parameter also gives null.
        /// </summary>
        public override CLogEntryBase? LoadFromDataSet(CTurboDataTable table, int rowIdx, object? parent) {
            CExecutionParameterBase? executionParameterParent = parent as CExecutionParameterBase;
            if (table.getRowCount() == 0 || executionParameterParent == null) {
                return null;
            }

            // Each column is read only if it exists, so tables written before a column was added
            // still load with null for it.
            var strLevel = table.containsColumn("Level") ? table.getItem("Level", rowIdx) : null;
            var strTimestamp = table.containsColumn("Timestamp") ? table.getItem("Timestamp", rowIdx) : null;
            ELogLevel level = ELogLevel.NOTSET;
            // Enum.TryParse fails on null, so a missing Level column rejects the row.
            if (!Enum.TryParse<ELogLevel>(strLevel, out level)) {
                return null; // invalid level
            }
            DateTime timestamp = DateTime.MinValue;
            if (!DateTime.TryParse(strTimestamp, out timestamp)) {
                return null; // invalid timestamp
            }

            var strParameterSource = table.containsColumn("ParameterSource") ? table.getItem("ParameterSource", rowIdx) : null;
            EParameterSource parameterSource;
            // A missing ParameterSource column fails the same way and rejects the row; there is no
            // default source here, unlike the factory.
            if (!Enum.TryParse<EParameterSource>(strParameterSource, out parameterSource)) {
                return null; // invalid parameterSource
            }

            var expectedTranslationKey = table.containsColumn("ExpectedTranslationKey") ? table.getItem("ExpectedTranslationKey", rowIdx) : null;
            var actualTranslationKey = table.containsColumn("ActualTranslationKey") ? table.getItem("ActualTranslationKey", rowIdx) : null;
            var titleTranslationKey = table.containsColumn("TitleTranslationKey") ? table.getItem("TitleTranslationKey", rowIdx) : null;
            var messageTranslationKey = table.containsColumn("MessageTranslationKey") ? table.getItem("MessageTranslationKey", rowIdx) : null;

            var strAdditionalMessages = table.containsColumn("AdditionalMessages") ? table.getItem("AdditionalMessages", rowIdx) : null;
            // Deserialized as in the factory: "{}" gives an empty dictionary, a missing column
            // gives null.
            Dictionary<string, string>? additionalMessages = strAdditionalMessages != null ? JsonConvert.DeserializeObject<Dictionary<string, string>>(strAdditionalMessages) : null;

            // Only the actual text is passed on, as both raw and processed value of the active
            // watch result.
            var actual = table.containsColumn("Actual") ? table.getItem("Actual", rowIdx) : null;
            var expected = table.containsColumn("Expected") ? table.getItem("Expected", rowIdx) : null;
            // Picks the subclass from the source; numeric text that parsed to an undefined source
            // reaches the default case and yields null.
            switch (parameterSource) {
                case EParameterSource.Start:
                    return new CLogEntryStartParameter(level, timestamp, executionParameterParent, expectedTranslationKey ?? "", actualTranslationKey ?? "", titleTranslationKey ?? "", messageTranslationKey ?? "", parameterSource, additionalMessages);
                case EParameterSource.Config:
                    return new CLogEntryConfigParameter(level, timestamp, executionParameterParent, expectedTranslationKey ?? "", actualTranslationKey ?? "", titleTranslationKey ?? "", messageTranslationKey ?? "", parameterSource, additionalMessages);

                case EParameterSource.Active:
                    return new CLogEntryWatchActiveParameter(level, timestamp, executionParameterParent, expectedTranslationKey ?? "", actualTranslationKey ?? "", titleTranslationKey ?? "", messageTranslationKey ?? "", new RParameterValueResult(){ RawValue =actual, ProcessedValue = actual }, parameterSource, additionalMessages);

                case EParameterSource.Expected:
                    return new CLogEntryWatchExpectedParameter(level, timestamp, executionParameterParent, expectedTranslationKey ?? "", actualTranslationKey ?? "", titleTranslationKey ?? "", messageTranslationKey ?? "", parameterSource, additionalMessages);
                case EParameterSource.Pre:
                    return new CLogEntryWatchPreParameter(level, timestamp, executionParameterParent, expectedTranslationKey ?? "", actualTranslationKey ?? "", titleTranslationKey ?? "", messageTranslationKey ?? "", parameterSource, additionalMessages);

                default:
                    return null;
            }

        }

        /// <summary>
        /// The Tab and Col descriptions name the table and the columns each property is read from.
        /// </summary>
        [Description("Tab=CLogEntryParameter")]
        public record CLogEntryParameterData
        {
            [Description("Col=Idx")] public int? Idx { get; set; }
            [Description("Col=Level")] public string? Level { get; set; }
            [Description("Col=Timestamp")] public string? Timestamp { get; set; }
            [Description("Col=Parent")] public string? Parent { get; set; }
            [Description("Col=Expected")] public string? Expected { get; set; }
            [Description("Col=Actual")] public string? Actual { get; set; }
            [Description("Col=Title")] public string? Title { get; set; }
            [Description("Col=Message")] public string? Message { get; set; }
            [Description("Col=ExpectedTranslationKey")] public string? ExpectedTranslationKey { get; set; }
            [Description("Col=ActualTranslationKey")] public string? ActualTranslationKey { get; set; }
            [Description("Col=TitleTranslationKey")] public string? TitleTranslationKey { get; set; }
            [Description("Col=MessageTranslationKey")] public string? MessageTranslationKey { get; set; }
            [Description("Col=AdditionalMessages")] public string? AdditionalMessages { get; set; }
            [Description("Col=ParameterSource")] public string? ParameterSource { get; set; }

            /// <summary>
            /// Returns an empty list when the table is absent or has no rows; a row the helper
            /// cannot read is dropped, not added as an empty record.
            /// </summary>
            public static List<CLogEntryParameterData> Load(CTurboDataSet ds) {
                var infos = new List<CLogEntryParameterData>();
                CTurboDataTable tableHeader = ds.getTable(typeof(CLogEntryParameter).Name);

                if (tableHeader != null && tableHeader.rowCount > 0) {
                    for (int i = 0; i < tableHeader.rowCount; ++i) {
                        var info = new CLogEntryParameterData();
                        if (CTurboDataSetHelper.ReadLineFromTurboDataTable(i, info, tableHeader)) {
                            infos.Add(info);
                        }
                    }
                    return infos;
                }
                return infos;
            }
        }
    }
}
