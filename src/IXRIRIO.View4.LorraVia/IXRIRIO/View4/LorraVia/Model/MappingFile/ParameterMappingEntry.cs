namespace IXRIRIO.View4.LorraVia.Model.MappingFile
{
    /// <summary>One row of a parameter table of the mapping file: an Oracle parameter and the TV4 parameter it maps to.</summary>
    public class ParameterMappingEntry
    {
        public ParameterMappingEntry(string a_oracleParameterId, string a_trovisViewParameterId, ParameterMappingEntryFlags a_flags, SapValueMapping a_sapValueMapping)
        {
            OracleParameterId = a_oracleParameterId;
            TrovisViewParameterId = a_trovisViewParameterId;
            Flags = a_flags;
            SapValueMapping = a_sapValueMapping;
        }

        public string OracleParameterId { get; }

        public string TrovisViewParameterId { get; }

        public ParameterMappingEntryFlags Flags { get; }

        /// <summary>Null when the entry maps no values.</summary>
        public SapValueMapping SapValueMapping { get; }
    }
}
