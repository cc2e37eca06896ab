using System;

namespace IXRIRIO.View4.LorraVia.Model.MappingFile
{
    /// <summary>What the export does with a mapped parameter (mapping file column Flags, e.g. "Apply|Required").</summary>
    [Flags]
    public enum ParameterMappingEntryFlags
    {
        None = 0,
        /// <summary>The export value is written into the TV4 parameter.</summary>
        Apply = 1 << 0,
        /// <summary>A value must be there.</summary>
        Required = 1 << 1,
        /// <summary>A value should be there (a warning otherwise).</summary>
        Recommended = 1 << 2,
        /// <summary>The export value is compared with the TV4 parameter's value.</summary>
        Compare = 1 << 3,
    }
}
