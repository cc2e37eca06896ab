namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>Where an item of a data record comes from.</summary>
    public enum RenvirexExportDataRecordItemOrigin
    {
        MappingFile,
        Database,
        Both,
    }
}
