namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// A production data record as the data managers hand it on (RenvirexExportDataRecord).
    /// </summary>
    public interface IRenvirexExportDataRecord
    {
        string SerialNumber { get; }

        void InvalidateStatusInfo();
    }
}
