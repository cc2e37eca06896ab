/*
 * Builds a text log of one export run in the base class's string builder. The constructor writes a
 * start line with timestamps enabled. Callers then add database fields, a column table of items,
 * per-item status lines, user-interaction lines and framed sections. WriteToFile appends a footer,
 * writes the buffer to the given path, runs CZipBuilder.zipFile on that file and then deletes the
 * plain text file. Timestamps are switched off only while the item table is written.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IXRIRIO.View4.LorraVia.Model {
    public class RenvirexExportDataRecordProtocol: CLogInStringBuilderService {

        public RenvirexExportDataRecordProtocol() {
            // Timestamp prefixes stay on for every line except those written by
            // LogDataRecordItems.
            isTimestampPrefixEnabled = true;
            logLine("Starting SAP Export " + LorraVia.GetAddOnVersionText(LorraVia.AddOnVersionLength.Full) + " ...");
            logEmptyLine();
        }

        public void LogDatabaseData(IDictionary<String, String> a_databaseData) {
            LogSectionBegin("Logging database data ...");
            if (a_databaseData != null) {
                logLine($"{a_databaseData.Count} data fields received from database:");
                // An empty dictionary counts as a longest key of 0. The 2 leaves room for the quotes added to
                // each key: with a longest key "abc", keys are padded to 5 characters.
                Int32 maxKeyLength = a_databaseData.Keys.Select(a_string => a_string.Length).DefaultIfEmpty(0).Max() + 2;
                // Values are quoted but not padded; a null value prints as ''.
                foreach (KeyValuePair<String, String> kvp in a_databaseData) {
                    String key = ("'" + kvp.Key + "'").PadRight(maxKeyLength);
                    logLine(key + " = '" + kvp.Value + "'");
                }
            } else {
                // A null dictionary still gets a closed section, so the log keeps its framing.
                logLine("ERROR! No database data available!");
            }
            LogSectionEnd();
        }

        /// <summary>
        /// Each column is as wide as its longest entry plus 7. The 2 quote characters leave at
        /// least 5 spaces: a longest OracleParameterId "P1000" gives width 12, and "'P1000'" is
        /// padded with 5 spaces. Max throws on an empty sequence, so at least one item is required.
        /// The sequence is enumerated ten times.
        /// </summary>
        public void LogDataRecordItems(IEnumerable<RenvirexExportDataRecordItem> a_dataRecordItems) {
            // Without timestamps every row starts at the same column; the prefix is turned back on
            // at the end.
            isTimestampPrefixEnabled = false;
            var padding = 7;
            Int32 trovisViewParameterIdMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.TrovisViewParameterId?.Length ?? 0) + padding;
            Int32 trovisViewParameterNameMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.TrovisViewParameterName?.Length ?? 0) + padding;
            Int32 trovisViewParameterValueMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.TrovisViewParameterValue?.Length ?? 0) + padding;
            Int32 oracleParameterIdMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.OracleParameterId?.Length ?? 0) + padding;
            Int32 oracleParameterValueMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.OracleParameterValue?.Length ?? 0) + padding;
            Int32 exportValueMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.ExportValue?.Length ?? 0) + padding;
            Int32 exportStateMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.ExportState.ToString().Length) + padding;
            // A null manipulator counts as length 0 and prints as '' in the row.
            Int32 exportStateManipulatorMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.ExportStateManipulator?.ToString().Length ?? 0) + padding;
            Int32 originMaximumLength = a_dataRecordItems.Max(a_dataRecordItem => a_dataRecordItem.Origin.ToString().Length) + padding;
            // Headers are padded but never cut, so a header longer than its column width shifts
            // the rest of that line.
            log("TV4 ID".PadRight(trovisViewParameterIdMaximumLength));
            log("TV4 Param".PadRight(trovisViewParameterNameMaximumLength));
            log("TV4 Value".PadRight(trovisViewParameterValueMaximumLength));
            log("Oracle Param".PadRight(oracleParameterIdMaximumLength));
            log("Oracle Value".PadRight(oracleParameterValueMaximumLength));
            log("Export Value".PadRight(exportValueMaximumLength));
            log("Export State".PadRight(exportStateMaximumLength));
            log("Export State Manipulator".PadRight(exportStateManipulatorMaximumLength));
            logLine("Origin".PadRight(originMaximumLength));
            // The dash row uses the same widths, so it lines up under the headers.
            log("".PadRight(trovisViewParameterIdMaximumLength, '-'));
            log("".PadRight(trovisViewParameterNameMaximumLength, '-'));
            log("".PadRight(trovisViewParameterValueMaximumLength, '-'));
            log("".PadRight(oracleParameterIdMaximumLength, '-'));
            log("".PadRight(oracleParameterValueMaximumLength, '-'));
            log("".PadRight(exportValueMaximumLength, '-'));
            log("".PadRight(exportStateMaximumLength, '-'));
            log("".PadRight(exportStateManipulatorMaximumLength, '-'));
            logLine("".PadRight(originMaximumLength, '-'));
            foreach (RenvirexExportDataRecordItem dri in a_dataRecordItems) {
                log(("'" + dri.TrovisViewParameterId + "'").PadRight(trovisViewParameterIdMaximumLength));
                log(("'" + dri.TrovisViewParameterName + "'").PadRight(trovisViewParameterNameMaximumLength));
                log(("'" + dri.TrovisViewParameterValue + "'").PadRight(trovisViewParameterValueMaximumLength));
                log(("'" + dri.OracleParameterId + "'").PadRight(oracleParameterIdMaximumLength));
                log(("'" + dri.OracleParameterValue + "'").PadRight(oracleParameterValueMaximumLength));
                log(("'" + dri.ExportValue + "'").PadRight(exportValueMaximumLength));
                log(($"'{dri.ExportState}'").PadRight(exportStateMaximumLength));
                log(($"'{dri.ExportStateManipulator}'").PadRight(exportStateManipulatorMaximumLength));
                logLine(($"'{dri.Origin}'").PadRight(originMaximumLength));
            }
            logSeparator();
            isTimestampPrefixEnabled = true;
        }

        /// <summary>
        /// Writes one line per status entry; any severity other than Message or Warning is labelled
        /// ERROR. Items without a status entry produce no line.
        /// </summary>
        public void LogDataRecordItemsStatusInfoObjects(IEnumerable<RenvirexExportDataRecordItem> a_dataRecordItems) {
            foreach (RenvirexExportDataRecordItem dri in a_dataRecordItems) {
                foreach (StatusInfo si in dri.GetStatusInfo()) {
                    switch (si.Severity) {
                        case StatusSeverity.Message:
                            logLine("Param: '" + dri.OracleParameterId + "', MESSAGE: " + si.Text);
                            break;
                        case StatusSeverity.Warning:
                            logLine("Param: '" + dri.OracleParameterId + "', WARNING: " + si.Text);
                            break;
                        default:
                            logLine("Param: '" + dri.OracleParameterId + "', ERROR: " + si.Text);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sections open with a separator and blank lines around the header, and LogSectionEnd
        /// closes them with a "Done" line.
        /// </summary>
        public void LogSectionBegin(String a_sectionHeader) {
            logSeparator();
            logEmptyLine();
            logLine(a_sectionHeader);
            logEmptyLine();
        }

        public void LogSectionEnd() {
            logEmptyLine();
            logLine("Done");
            logEmptyLine();
        }

        /// <summary>
        /// Called from an item's parameter value-change handler when the item was given this
        /// protocol.
        /// </summary>
        public void LogUserInteraction(String a_logMessage) {
            logLine("UserInteraction: " + a_logMessage);
        }

        /// <summary>
        /// The footer is appended even for a blank file name, in which case nothing is written and
        /// the text stays in the buffer.
        /// </summary>
        public void WriteToFile(String a_fileName) {
            logEmptyLine();
            logSeparator();
            logEmptyLine();
            logLine("SAP Export finished");
            if (String.IsNullOrWhiteSpace(a_fileName)) {
                return;
            }
            String directoryPath = Path.GetDirectoryName(a_fileName);
            // A bare file name has an empty directory part, so no directory is created and the
            // file is written relative to the current directory.
            if (!String.IsNullOrWhiteSpace(directoryPath) && !Directory.Exists(directoryPath)) {
                Directory.CreateDirectory(directoryPath);
            }
            File.WriteAllText(a_fileName, stringBuilder.ToString());
            CZipBuilder.zipFile(a_fileName);
            // Runs after zipFile, so the plain text file is removed once it has been passed to
            // CZipBuilder.
            File.Delete(a_fileName);
        }
    }
}
