namespace IXRIRIO.View4.LorraVia.Model
{
    /// <summary>
    /// A source of production data records (the Oracle table, or MockDataManager's mock database).
    /// </summary>
    public interface IDataManager
    {
        void Connect();

        void Disconnect();

        IRenvirexExportDataRecord GetDataRecordByOrderNumber(int a_orderNumber);

        IRenvirexExportDataRecord GetDataRecordBySerialNumber(int a_serialNumber);

        bool IsConnected { get; }
    }
}
