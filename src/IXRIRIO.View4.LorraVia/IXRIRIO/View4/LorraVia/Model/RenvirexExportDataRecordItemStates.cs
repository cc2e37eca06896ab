using System;

namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// The export state of a data record item. ReadyForExport is a bit of every state whose value is exported;
    /// the bits Message and Warning give a state's severity (a state with neither is an error).
    /// </summary>
    [Flags]
    public enum RenvirexExportDataRecordItemStates
    {
        None = 0,
        ReadyForExport = 1 << 0,
        Message = 1 << 8,
        Warning = 1 << 9,

        Manipulated = ReadyForExport | 1 << 1,
        TagManipulated = ReadyForExport | Warning | 1 << 2,
        NotExportableDueToMissingOracleParamValue = Message | 1 << 3,
        NotExportableDueToMissingTV4Param = Message | 1 << 4,
        NotExportableDueToComparison = Message | 1 << 5,
        MissingMappingEntry = Message | 1 << 6,
        RecommendationFailed = Warning | 1 << 7,
        MissingRequiredOracleParameterValue = 1 << 10,
        MissingRequiredTV4ParameterValue = 1 << 11,
        TrovisViewParameterError = 1 << 12,
        ComparisonFailed = 1 << 13,
    }
}
