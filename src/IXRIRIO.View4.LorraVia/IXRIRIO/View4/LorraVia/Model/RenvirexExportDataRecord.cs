using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using IXRIRIO.BaseResourceManager;
using IXRIRIO.Common;
using IXRIRIO.View4.LorraVia.Model.MappingFile;
using IXRIRIO.View4.LorraVia.Resources;

namespace IXRIRIO.View4.LorraVia.Model
{
    [DebuggerDisplay("{DeviceType} [{SerialNumber}]")]
    public class RenvirexExportDataRecord : CNotifyPropertyChangedObject, IRenvirexExportDataRecord, IDisposable, INotifyStatusInfo
    {
        #region nested types, enums, and delegates

        internal const string NO_DATABASE_DATA_FOR_SERIAL_NUMBER = "NoDatabaseDataForSerialNumber";
        internal const string MISSING_DATABASE_DATA__DEVICE_TYPE = "MissingDatabaseData_DeviceType";
        internal const string MISSING_DATABASE_DATA__FIRMWARE_VERSION = "MissingDatabaseData_FirmwareVersion";
        internal const string MISSING_DATABASE_DATA__ORDER_NUMBER = "MissingDatabaseData_OrderNumber";
        internal const string MISSING_DATABASE_DATA__CUSTOMER_ORDER_POSITION = "MissingDatabaseData_CustomerOrderPosition";
        internal const string MISSING_DATABASE_DATA__SERIAL_NUMBER = "MissingDatabaseData_SerialNumber";

        internal const string MISSING_EXPORT_MAPPING_DATA = "MissingExportMappingData";
        internal const string MISSING_EXPORT_MAPPING_FILE = "MissingExportMappingFile";

        #endregion

        #region fields

        private string m_customerOrderPosition;
        private string m_deviceType;
        private string m_firmwareVersion;
        private string m_internalErrorMessage;
        private string m_orderNumber;
        private string m_serialNumber;
        private List<RenvirexExportDataRecordItem> m_sourceItems;

        #endregion

        #region constructors and destructor

        internal RenvirexExportDataRecord()
        {
        }

        /// <summary>
        /// Every exception from logging, database checks or mapping loading is caught and stored as
        /// the internal error, so construction never throws and callers must check HasError.
        /// </summary>
        internal RenvirexExportDataRecord(IDictionary<string, string> a_databaseData)
        {
            try
            {
                Protocol.LogDatabaseData(a_databaseData);

                //dem TROVIS-VIEW Exportdaten übergeben ...
                ApplyDatabaseData(a_databaseData);

                //prüfen, ob eventuell ein Fehler aufgetreten ist, in diesem Fall nicht auch noch weitermachen ...
                if (!HasError)
                {
                    //nun geht es los mit den Exportdateninformationen
                    String exportMappingFileName = Path.Combine(
                        Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                        "LorraVia", "MappingFiles", DeviceType + ".xml");
                    //Daten aus der Exportmapping-Datei ablesen ...
                    ApplyDataFromMappingFile(exportMappingFileName, a_databaseData);
                }
            }
            catch (Exception ex)
            {
                InternalErrorMessage = ex.Message;
            }
        }

        #endregion

        #region events

        public event EventHandler StatusInfoInvalidated;

        #endregion

        #region properties

        public Guid Guid { get; } = Guid.NewGuid();

        internal string InternalErrorMessage
        {
            get { return m_internalErrorMessage; }
            private set
            {
                m_internalErrorMessage = value;
                // Every assignment is logged, including the message from a caught exception.
                Protocol.logLine("Internal Error: " + value);
            }
        }

        internal RenvirexExportDataRecordProtocol Protocol { get; } = new RenvirexExportDataRecordProtocol();

        public string TrovisViewModuleKey { get; private set; } = string.Empty;

        #endregion

        #region methods

        public void Dispose()
        {
            // Items exist only after a successful mapping load; before that there is nothing to
            // dispose.
            m_sourceItems?.ForEach(a_dataRecordItem => a_dataRecordItem.Dispose());
        }

        public string DeviceType
        {
            get { return m_deviceType; }
        }

        /// <summary>
        /// All items that are ready for export
        /// </summary>
        public IEnumerable<RenvirexExportDataRecordItem> ExportItems
        {
            get
            {
                // only export items that are ready for export
                var ready = m_sourceItems?.Where(a_item =>
                    a_item.ExportState.HasFlag(RenvirexExportDataRecordItemStates.ReadyForExport));

                return ready;
            }
        }

        public RenvirexExportMappingFile ExportMappingFile { get; private set; }

        public string FirmwareVersion
        {
            get { return m_firmwareVersion; }
        }

        public bool HasError
        {
            // Each Has* property re-enumerates GetStatusInfo, which walks every item's status info
            // again, so the cost grows with the number of items on each call.
            get { return GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Error); }
        }

        public bool HasMessage
        {
            get { return GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Message); }
        }

        public bool HasWarning
        {
            get { return GetStatusInfo().Any(a_statusInfo => a_statusInfo.Severity == StatusSeverity.Warning); }
        }

        public void InvalidateStatusInfo()
        {
            StatusInfoInvalidated?.Invoke(this, EventArgs.Empty);
        }

        public string MountingFileNameWithoutExtension { get; internal set; }
        
        /// <summary>
        /// Berechnet den Namen für die Trovis View Montagedatei, abhängig von den Datenbankinformationen und ggf.
        /// einem Tag
        /// </summary>
        /// <param name="a_TAG">ein eventuell eingebener TAG für die Montagedatei, als String</param>
        internal string CreateMountingFileNameWithoutExtension(string a_TAG)
        {
            //Prüfen, ob den Tag existiert ...
            if (string.IsNullOrWhiteSpace(a_TAG) || a_TAG == "-/-")
            {
                //TAG ist leer, generiere Namen nur auf Basis der Datenbankinformation
                MountingFileNameWithoutExtension = OrderNumber + "_" + CustomerOrderPosition + "_" +
                                                   SerialNumber + "_" + DateTime.Now.ToString("yyyyMMdd") + "_" +
                                                   DateTime.Now.ToString("Hmmss");
            }
            else
            {
                // TAG existiert
                // TAG ggf. von unerlaubten Dateinamen-Zeichen befreien
                a_TAG = a_TAG.Trim();
                char[] invalidFileNameChars = Path.GetInvalidFileNameChars();
                // A tag made only of invalid characters ends up empty, giving two adjacent
                // underscores in the name.
                if (a_TAG.IndexOfAny(invalidFileNameChars) > -1)
                {
                    foreach (char invalidChar in Path.GetInvalidFileNameChars())
                    {
                        a_TAG = a_TAG.Replace(invalidChar.ToString(), string.Empty);
                    }
                }

                // Dateinamen generieren, mit dem TAG, wenn alles okay ist ...
                MountingFileNameWithoutExtension = OrderNumber + "_" + CustomerOrderPosition + "_" + a_TAG + "_" +
                                                   DateTime.Now.ToString("yyyyMMdd") + "_" +
                                                   DateTime.Now.ToString("Hmmss");
            }

            //den Namen zurückgeben ...
            return MountingFileNameWithoutExtension;
        }

        public string CustomerOrderPosition
        {
            get { return m_customerOrderPosition; }
        }

        public string OrderNumber
        {
            get { return m_orderNumber; }
        }

        public string SerialNumber
        {
            get { return m_serialNumber; }
        }

        /// <summary>
        /// All items that could be read from database or export mapping file
        /// </summary>
        public IEnumerable<RenvirexExportDataRecordItem> SourceItems
        {
            get { return m_sourceItems; }
        }

        /// <summary>
        /// Die für den jeweiligen Export notwendige TROVIS-VIEW Modulversion als Integer.
        /// </summary>
        public Int32 TrovisViewModuleVersion { get; private set; }

        /// <summary>
        /// Gibt Datenbankdaten einschließlich Fehlerbehandlung an die entsprechenden Eigenschaften weiter
        /// </summary>
        /// <param name="a_databaseData"></param>
        internal void ApplyDatabaseData(IDictionary<string, string> a_databaseData)
        {
            Protocol.LogSectionBegin("Applying required database data for program execution ...");

            // ist ggf. kein Datenbankinformation vorhanden, dann bereits hier beenden
            if ((null == a_databaseData) || (a_databaseData.Count == 0))
            {
                // Returning here leaves all fields null; the constructor then skips mapping
                // because HasError is true.
                InternalErrorMessage =
                    LorraViaResources.LanguageManager.getString(NO_DATABASE_DATA_FOR_SERIAL_NUMBER);
                return;
            }

            //Das ist die Seriennummer
            if (!TryGetDatabaseValue(a_databaseData, "SERIALNO", MISSING_DATABASE_DATA__SERIAL_NUMBER,
                out m_serialNumber))
            {
                return;
            }

            //Das ist die Auftragsnummer
            if (!TryGetDatabaseValue(a_databaseData, "SHOPORDER", MISSING_DATABASE_DATA__ORDER_NUMBER,
                out m_orderNumber))
            {
                return;
            }

            //Das ist die Gerätetyp
            if (!TryGetDatabaseValue(a_databaseData, "DEVICE_TYPE", MISSING_DATABASE_DATA__DEVICE_TYPE,
                out m_deviceType))
            {
                return;
            }

            // unerlaubte Zeichen im Gerätenamen umgehen
            m_deviceType = m_deviceType.Replace('-', '_');

            //Das ist die Firmwareversion
            if (!TryGetDatabaseValue(a_databaseData, "FIRMWARE", MISSING_DATABASE_DATA__FIRMWARE_VERSION,
                out m_firmwareVersion))
            {
                return;
            }

            //Das ist die Auftragsposition
            if (!TryGetDatabaseValue(a_databaseData, "CO_POS", MISSING_DATABASE_DATA__CUSTOMER_ORDER_POSITION,
                out m_customerOrderPosition))
            {
                return;
            }

            Protocol.LogSectionEnd();
        }

        /// <summary>
        /// Ermittelt alle notwendigen Informationen zum Erstellen der Montagedateien für den RENVIREX Export aus
        /// den entsprechenden Mappingdateien.
        /// WARNING: This method reads the mapping data. It should only be called once after reading the database data.
        /// </summary>
        /// <param name="a_exportMappingFileName">
        /// der vollständige Dateiname der Datei, welche die Namen und Informationen für alle Properties enthält, welche 
        /// in die Montagedateien geschrieben werden soll
        /// </param>
        internal void ApplyDataFromMappingFile(string a_exportMappingFileName, IDictionary<string, string> a_databaseData)
        {
            Protocol.LogSectionBegin("Applying data from mapping file ...");
            if (String.IsNullOrWhiteSpace(a_exportMappingFileName))
            {
                // The exception message is passed as the parameter name, since this overload of
                // ArgumentNullException takes only the parameter name.
                throw new ArgumentNullException("The name of the export mapping file may not be null or empty!");
            }

            Protocol.logLine("Mapping file name: '" + a_exportMappingFileName + "'");

            //prüfen, ob diese Datei úberhaupt existiert
            if (!File.Exists(a_exportMappingFileName))
            {
                // Einfügung des Gerätetyps im String aus den Resourcen
                InternalErrorMessage = string.Format(
                    LorraViaResources.LanguageManager.getString(MISSING_EXPORT_MAPPING_FILE), DeviceType);
                // A missing file only sets the error; m_sourceItems stays null, so ExportItems and
                // SourceItems are null afterwards.
                return;
            }

            Protocol.logEmptyLine();
            Protocol.logLine("Seeking mapping information for firmware version '" + FirmwareVersion + "'");

            // die Daten aus der Export-Mappingdatei holen
            ExportMappingFile = RenvirexExportMappingFileCache.GetMappingFile(a_exportMappingFileName);
            // A null result means the mapping file has no data for this firmware version; it is
            // reported as an internal error rather than thrown.
            FirmwareDependingMappingData exportMappingData = ExportMappingFile.GetMappingData(FirmwareVersion);

            // es könnte sein, dass für die Firmware der Hardware kein passendes Mapping vorhanden ist
            if (null == exportMappingData)
            {
                // Gerätetyp und Firmware einfügen
                InternalErrorMessage = string.Format(
                    LorraViaResources.LanguageManager.getString(MISSING_EXPORT_MAPPING_DATA),
                    FirmwareVersion);
                return;
            }

            // Modulkey des TROVIS-VIEW Gerätemoduls für bzw. konfigurationsabhängig
            TrovisViewModuleKey = exportMappingData.TrovisViewModuleKey;
            TrovisViewModuleVersion = exportMappingData.TrovisViewModuleVersion;
            Protocol.logLine("TROVIS-VIEW module key: '" + TrovisViewModuleKey + "'");
            Protocol.logLine("TROVIS-VIEW module version: '" + TrovisViewModuleVersion + "'");

            // Create source items incl. all their values from databset
            // Add a (initially empty) source item for each oracle parameter that is defined in mapping file.
            m_sourceItems = new List<RenvirexExportDataRecordItem>();
            // Every mapping entry gets an item first, even with no database value, so the mapping
            // file alone decides which parameters are expected.
            foreach (ParameterMappingEntry exportMappingEntry in exportMappingData.ParameterMappingEntries)
            {
                RenvirexExportDataRecordItem dataRecordItem = new RenvirexExportDataRecordItem(
                    exportMappingEntry.OracleParameterId, null, exportMappingEntry,
                    RenvirexExportDataRecordItemOrigin.MappingFile, Protocol);
                
                // add event hanlder to flow through the invalidation events
                dataRecordItem.StatusInfoInvalidated += (sender, e) => { StatusInfoInvalidated?.Invoke(this, EventArgs.Empty); };
                
                m_sourceItems.Add(dataRecordItem);
            }

            // Now set database values. If the key/oracle parameter already exists, we add the value, if not, 
            //  we create a new source item from it.
            foreach (KeyValuePair<string, string> kvp in a_databaseData)
            {
                // SingleOrDefault throws if two mapping entries share an OracleParameterId; the
                // constructor's catch then turns that into the internal error message.
                RenvirexExportDataRecordItem alreadyExistingDataRecordItem =
                    m_sourceItems.SingleOrDefault(a_alreadyExistingDataRecordItem =>
                        a_alreadyExistingDataRecordItem.OracleParameterId == kvp.Key);
                if (null != alreadyExistingDataRecordItem)
                {
                    alreadyExistingDataRecordItem.SetOracleParameterValue(kvp.Value,
                        RenvirexExportDataRecordItemOrigin.Both);
                }
                else
                {
                    // This lookup can only return null here, because any entry with this id would
                    // already have produced an existing item above; the item is created with no
                    // mapping information.
                    ParameterMappingEntry additionalMappingFileInformation = exportMappingData.ParameterMappingEntries
                        .FirstOrDefault(a_paramMappingEntry => a_paramMappingEntry.OracleParameterId == kvp.Key);

                    RenvirexExportDataRecordItem dataRecordItem = new RenvirexExportDataRecordItem(kvp.Key, kvp.Value,
                        additionalMappingFileInformation,
                        RenvirexExportDataRecordItemOrigin.Database, Protocol);

                    // add event hanlder to flow through the invalidation events
                    dataRecordItem.StatusInfoInvalidated += (sender, e) => { StatusInfoInvalidated?.Invoke(this, EventArgs.Empty); };

                    m_sourceItems.Add(dataRecordItem);
                }
            }

            Protocol.LogSectionEnd();
        }

        public IEnumerable<StatusInfo> GetStatusInfo()
        {
            // An internal error replaces all item status: it is reported as the single Error and
            // item messages are not enumerated, so HasError is true whenever InternalErrorMessage
            // is set.
            if (!String.IsNullOrWhiteSpace(InternalErrorMessage))
            {
                yield return new StatusInfo(InternalErrorMessage, StatusSeverity.Error, Guid.NewGuid(), this);
                yield break;
            }

            // ExportItems is null exactly when m_sourceItems is null, that is before or without a
            // successful mapping file load, so this guards the SourceItems loop below.
            if (ExportItems != null)
            {
                foreach (RenvirexExportDataRecordItem dataRecordItem in SourceItems)
                {
                    foreach (StatusInfo subStatusInfo in dataRecordItem.GetStatusInfo())
                    {
                        yield return subStatusInfo;
                    }
                }
            }
        }

        /// <summary>
        /// A column counts as missing when absent or null, empty or whitespace; the value is still
        /// returned through the out parameter, for example "  " when present but blank.
        /// </summary>
        private bool TryGetDatabaseValue(IDictionary<string, string> a_databaseData, string a_columnName ,string a_errorMessageKey, out string a_databaseValue)
        {
            // für alle notwendigen Daten aus der Datenbank sicherstellen, dass diese vorhanden und ungleich null sind!
            if (a_databaseData.ContainsKey(a_columnName))
            {
                //jetzt habe ich den Parameter: 
                a_databaseValue = a_databaseData[a_columnName];
                Protocol.logLine("Colum '" + a_columnName + "' ('" + a_databaseValue + "') processed");
                if (!String.IsNullOrWhiteSpace(a_databaseValue))
                {
                    // alles okay, alles da, wir können verlassen werden
                    return true;
                }
            }
            else
            {
                a_databaseValue = String.Empty;
            }

            // wenn wir hier gelandet sind, ist irgendetwas schief gegangen!
            InternalErrorMessage = LorraViaResources.LanguageManager.getString(a_errorMessageKey);
            return false;
        }

        #endregion
    }
}
