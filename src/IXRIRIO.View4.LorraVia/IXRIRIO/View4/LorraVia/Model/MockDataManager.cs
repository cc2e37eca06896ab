/*
 * Serves device data records from memory instead of from a database, keyed by serial number. The
 * constructor fills the dictionary from the RenvirexExport table of LorraVia/MockDatabase.xml when
 * that file exists, and AddDataRecord or the public dictionary add more afterwards. Connect and
 * Disconnect only set IsConnected, with SimulateDisruptedConnection making Connect throw.
 * Serial-number lookups fall back to a new empty record, and order-number lookups always return
 * one.
 */
using IXRIRIO.Common;
using IXRIRIO.Common.TypeExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace IXRIRIO.View4.LorraVia.Model
{
    public class MockDataManager : IDataManager
    {
        #region Construction

        /// <summary>Initializes a new instance of the MockDataManager class.</summary>
        public MockDataManager()
        {
            // The dictionary is created before the file check, so it exists, empty, when
            // MockDatabase.xml is absent.
            this.DataRecordsBySerialNumber = new Dictionary<int, IRenvirexExportDataRecord>();
            // The path is relative, so it resolves against the process's current directory.
            if (File.Exists(Path.Combine("LorraVia", "MockDatabase.xml")))
            {
                IXRIRIO.TurboDataSet.CTurboDataSet mockDatabase = new IXRIRIO.TurboDataSet.CTurboDataSet();
                mockDatabase.readXml(Path.Combine("LorraVia", "MockDatabase.xml"));
                var renvirexExportTable = mockDatabase.getTable("RenvirexExport");
                renvirexExportTable.foreachRowDo(dataRow =>
                {
                    // Column positions are looked up by name for each row; the record keeps these
                    // six columns, and DATA_RECORD_DESCRIPTION becomes its description.
                    string shopOrderAsString = dataRow[renvirexExportTable.indexOfColumn("SHOPORDER")];
                    string serialAsString = dataRow[renvirexExportTable.indexOfColumn("SERIALNO")];
                    MockDataRecord dataRecord = new MockDataRecord(new SortedList<string, string>()
                    {
                        ["DEVICE_TYPE"] = dataRow[renvirexExportTable.indexOfColumn("DEVICE_TYPE")],
                        ["FIRMWARE"] = dataRow[renvirexExportTable.indexOfColumn("FIRMWARE")],
                        ["SERIALNO"] = serialAsString,
                        ["SHOPORDER"] = shopOrderAsString,
                        ["TAGNO"] = dataRow[renvirexExportTable.indexOfColumn("TAGNO")],
                        ["CO_POS"] = dataRow[renvirexExportTable.indexOfColumn("CO_POS")],
                    }, dataRow[renvirexExportTable.indexOfColumn("DATA_RECORD_DESCRIPTION")]);
                    // Serial text that is not an int makes int.Parse throw and aborts
                    // construction; a second row with the same serial makes Dictionary.Add throw
                    // ArgumentException.
                    this.DataRecordsBySerialNumber.Add(int.Parse(serialAsString), dataRecord);
                });
            }
        }
        #endregion//Construction

        #region IDataManager

        public void Connect()
        {
            // The throw comes before IsConnected is set, so an earlier true value stays as it was.
            if (this.SimulateDisruptedConnection)
            {
                throw new InvalidOperationException("The data manager connection is disrupted!");
            }
            this.IsConnected = true;
        }
        /// <summary>
        /// Disconnect ignores the simulation flag and always succeeds.
        /// </summary>
        public void Disconnect()
        {
            this.IsConnected = false;
        }
        public IRenvirexExportDataRecord GetDataRecordByOrderNumber(int a_orderNumber)
        {
            // Order lookups have no data behind them: each call returns a fresh empty record,
            // whatever the number.
            return new RenvirexExportDataRecord(null);
        }
        public IRenvirexExportDataRecord GetDataRecordBySerialNumber(int a_serialNumber)
        {
            // When no key matches, FirstOrDefault yields a default pair whose Value is null, and
            // the check below replaces it with a new empty record for each miss.
            IRenvirexExportDataRecord dataRecord = this.DataRecordsBySerialNumber.FirstOrDefault(a_kvp => a_kvp.Key == a_serialNumber).Value;
            if (dataRecord == null)
            {
                dataRecord = new RenvirexExportDataRecord(null);
            }
            return dataRecord;
        }
        public bool IsConnected { get; private set; }
        #endregion//IDataManager

        #region Properties

        public Dictionary<int, IRenvirexExportDataRecord> DataRecordsBySerialNumber { get; }

        public bool SimulateDisruptedConnection { get; set; }
        #endregion//Properties

        #region Methods
        /// <summary>Adds a new data record to the mock database.</summary>
        /// <exception cref="System.ArgumentNullException">The data record may not be null!</exception>
        public void AddDataRecord(IRenvirexExportDataRecord a_dataRecord)
        {
            // SerialNumber must be int text that is not already a key; otherwise int.Parse or
            // Dictionary.Add throws, as in the constructor.
            if (a_dataRecord == null)
            {
                throw new ArgumentNullException("The data record may not be null!");
            }
            // add new one
            this.DataRecordsBySerialNumber.Add(int.Parse(a_dataRecord.SerialNumber), a_dataRecord);
        }
        #endregion//Methods
    }
}
