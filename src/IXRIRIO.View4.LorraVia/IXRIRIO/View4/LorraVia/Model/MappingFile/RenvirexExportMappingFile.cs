using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.LorraVia.Model.MappingFile
{
    /// <summary>
    /// The export mapping file of a device type (LorraVia\MappingFiles\&lt;DeviceType&gt;.xml). The table
    /// _FirmwareVersions (ID = firmware version, TV4ModuleKey, TV4Version, ParameterTable) names per firmware version
    /// the TV4 module and the table of its parameter mapping entries (ID = Oracle parameter, TV4ParameterId, Flags,
    /// optional SapValueMapping).
    /// </summary>
    public class RenvirexExportMappingFile : TurboDataSetFileBase<RenvirexExportMappingFile>
    {
        public const string FIRMWARE_VERSION_TABLE_NAME = "_FirmwareVersions";
        public const string ID_COLUMN_NAME = "ID";
        public const string TROVIS_VIEW_MODULE_KEY_COLUMN = "TV4ModuleKey";
        public const string TROVIS_VIEW_VERSION_COLUMN = "TV4Version";
        public const string PARAMETER_TABLE_COLUMN = "ParameterTable";
        public const string TROVIS_VIEW_PARAMETER_ID_COLUMN = "TV4ParameterId";
        public const string FLAGS_COLUMN_NAME = "Flags";
        public const string SAP_VALUE_MAPPING_COLUMN_NAME = "SapValueMapping";

        private readonly List<FirmwareDependingMappingData> m_mappingData = new List<FirmwareDependingMappingData>();

        /// <summary>The mapping of the firmware version, or null if the file has none for it.</summary>
        public FirmwareDependingMappingData GetMappingData(string a_firmwareVersion)
        {
            return m_mappingData.FirstOrDefault(a_data => a_data.FirmwareVersion == a_firmwareVersion?.Trim());
        }

        protected override void Load(CTurboDataSet a_turboDataSet)
        {
            CTurboDataTable firmwareVersionTable = a_turboDataSet.getTable(FIRMWARE_VERSION_TABLE_NAME);
            if (firmwareVersionTable == null)
            {
                throw new InvalidDataException("Cannot load '" + FIRMWARE_VERSION_TABLE_NAME + "' table!");
            }
            for (int row = 0; row < firmwareVersionTable.getRowCount(); row++)
            {
                m_mappingData.Add(new FirmwareDependingMappingData(
                    firmwareVersionTable.getItem(ID_COLUMN_NAME, row).Trim(),
                    firmwareVersionTable.getItem(TROVIS_VIEW_MODULE_KEY_COLUMN, row),
                    int.Parse(firmwareVersionTable.getItem(TROVIS_VIEW_VERSION_COLUMN, row)),
                    loadParameterMappingEntries(a_turboDataSet, firmwareVersionTable.getItem(PARAMETER_TABLE_COLUMN, row))));
            }
        }

        private static IList<ParameterMappingEntry> loadParameterMappingEntries(CTurboDataSet a_turboDataSet, string a_tableName)
        {
            CTurboDataTable parameterTable = a_turboDataSet.getTable(a_tableName);
            if (parameterTable == null)
            {
                throw new InvalidDataException("Cannot load '" + a_tableName + "' table!");
            }
            bool hasSapValueMapping = parameterTable.containsColumn(SAP_VALUE_MAPPING_COLUMN_NAME);

            List<ParameterMappingEntry> entries = new List<ParameterMappingEntry>();
            for (int row = 0; row < parameterTable.getRowCount(); row++)
            {
                string oracleParameterId = parameterTable.getItem(ID_COLUMN_NAME, row);
                if (string.IsNullOrWhiteSpace(oracleParameterId))
                {
                    throw new InvalidDataException("Table '" + a_tableName + "' holds an entry without an ID!");
                }

                ParameterMappingEntryFlags flags = ParameterMappingEntryFlags.None;
                foreach (string flag in parameterTable.getItem(FLAGS_COLUMN_NAME, row).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    flags |= flag.Trim().ParseToEnum<ParameterMappingEntryFlags>(true);
                }

                string sapValueMapping = hasSapValueMapping ? parameterTable.getItem(SAP_VALUE_MAPPING_COLUMN_NAME, row) : null;
                entries.Add(new ParameterMappingEntry(oracleParameterId.Trim(),
                                                      parameterTable.getItem(TROVIS_VIEW_PARAMETER_ID_COLUMN, row),
                                                      flags,
                                                      string.IsNullOrWhiteSpace(sapValueMapping) ? null : new SapValueMapping(sapValueMapping)));
            }
            return entries;
        }

        protected override void Save(CTurboDataSet a_newTurboDataSet)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>Each mapping file is read once; later records of that device type share it.</summary>
    public static class RenvirexExportMappingFileCache
    {
        private static readonly Dictionary<string, RenvirexExportMappingFile> s_mappingFiles = new Dictionary<string, RenvirexExportMappingFile>(StringComparer.OrdinalIgnoreCase);

        public static RenvirexExportMappingFile GetMappingFile(string a_fileName)
        {
            string fullFileName = Path.GetFullPath(a_fileName);
            lock (s_mappingFiles)
            {
                RenvirexExportMappingFile mappingFile;
                if (!s_mappingFiles.TryGetValue(fullFileName, out mappingFile))
                {
                    mappingFile = RenvirexExportMappingFile.LoadFromXml(fullFileName);
                    s_mappingFiles.Add(fullFileName, mappingFile);
                }
                return mappingFile;
            }
        }
    }
}
