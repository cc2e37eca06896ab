using System.Collections.Generic;

namespace IXRIRIO.View4.LorraVia.Model.MappingFile
{
    /// <summary>The mapping of one firmware version: the TV4 module (key, version) and its parameter mapping entries.</summary>
    public class FirmwareDependingMappingData
    {
        public FirmwareDependingMappingData(string a_firmwareVersion, string a_trovisViewModuleKey, int a_trovisViewModuleVersion, IList<ParameterMappingEntry> a_parameterMappingEntries)
        {
            FirmwareVersion = a_firmwareVersion;
            TrovisViewModuleKey = a_trovisViewModuleKey;
            TrovisViewModuleVersion = a_trovisViewModuleVersion;
            ParameterMappingEntries = a_parameterMappingEntries;
        }

        public string FirmwareVersion { get; }

        public string TrovisViewModuleKey { get; }

        public int TrovisViewModuleVersion { get; }

        public IList<ParameterMappingEntry> ParameterMappingEntries { get; }
    }
}
