using IXRIRIO.Common;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.View4.LorraVia.Model
{
  /// <summary>
  /// One mapping from a database column to a device parameter id, plus how that parameter is
  /// treated.
  /// </summary>
  public class ParameterMappingInfo
  {
    #region Construction
    /// <summary>Initializes a new instance of the ParameterMappingInfo class.</summary>
    internal ParameterMappingInfo(string a_databaseColumnName, ParameterMappingFile.MappingFlags a_mappingFlags, string a_trovisViewParameterId)
    {
      this.DatabaseColumnName = a_databaseColumnName;
      this.TrovisViewParameterId = a_trovisViewParameterId;
      // Flags stay private; callers see them only through IsRequired and ShouldBeWritten.
      this.m_mappingFlags = a_mappingFlags;
    }
    #endregion//Construction

    #region Properties

    /// <summary>The database column name.</summary>
    public string DatabaseColumnName { get; }

    /// <summary>Gets a value indicating whether this parameter is required for device identification.</summary>
    public bool IsRequired { get { return (this.m_mappingFlags & ParameterMappingFile.MappingFlags.IsRequired) == ParameterMappingFile.MappingFlags.IsRequired; } }

    /// <summary>Gets a value indicating whether this parameter should be written (if possible).</summary>
    public bool ShouldBeWritten { get { return (this.m_mappingFlags & ParameterMappingFile.MappingFlags.ShouldBeWritten) == ParameterMappingFile.MappingFlags.ShouldBeWritten; } }

    /// <summary>The unique id for the trovis view parameter.</summary>
    public string TrovisViewParameterId { get; }

    #endregion//Properties

    #region Fields

    private ParameterMappingFile.MappingFlags m_mappingFlags;

    #endregion//Fields
  }
}
