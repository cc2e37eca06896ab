/*
 * Adds optional CRC protection to a project file. When it is enabled, saving computes a checksum
 * over the outgoing data set without its Crc row and stores it as a Crc entry in the main table.
 * Loading recomputes the checksum the same way and rejects a mismatch. A Crc entry in a loaded
 * file turns the protection on.
 */
using System;
using System.Collections.Generic;
using System.IO;

using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
    public abstract class ProjectFile : SolutionOrProjectFileBase, IProjectFile
    {
        #region constants, fields

        public const string PROJECT_TAG = "Project";
        internal const string CRC_KEY = "Crc";

        #endregion Fields constants, fields

        #region construction

        public ProjectFile(string a_fileName)
            : base(a_fileName)
        { }

        #endregion Construction construction

        #region methods

        protected override void onBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
        {
            base.onBeforeSavingToFile(a_newTurboDataSet);

            if (isChecksumProtectionEnabled)
            {
                //Main Table Modification
                //CrcTag and Crc recalculation + addition
                var crc = calculateChecksum(a_newTurboDataSet);
                var table = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
                // The checksum was computed before this row existed, and calculateChecksum deletes
                // any old Crc row, so the stored value covers exactly what loading will check.
                // Sorting afterwards places the row in ID order.
                table.addRow(new[] { CRC_KEY, CHexEncoding.toHexString(crc) });
                table.sort(ID_COLUMN_NAME);
            }
        }

        protected override void OnMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
        {
            base.OnMainTableContentLoading(a_mainTableContent);

            if (a_mainTableContent.ContainsKey(CRC_KEY))
            {
                isChecksumProtectionEnabled = true;
                ushort crc = CHexEncoding.toUInt16(a_mainTableContent[CRC_KEY]);

                // calculateChecksum() works on turboDataSet and deletes its Crc row before
                // computing, mirroring the save side.
                if (calculateChecksum() != crc)
                {
                    throw new InvalidDataException("The checksum of the project file is corrupt!");
                }
            }
        }

        public ushort calculateChecksum()
        {
            return calculateChecksum(this.turboDataSet);
        }

        /// <summary>
        /// Side effect: the given data set loses its Crc row, if it has one. Null throws
        /// ArgumentNullException.
        /// </summary>
        private ushort calculateChecksum(CTurboDataSet a_newTurboDataSet)
        {
            a_newTurboDataSet = a_newTurboDataSet ?? throw new ArgumentNullException();
            
            var table = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
            int crcRowIndex = table.findRowIndex(table.indexOfColumn(ID_COLUMN_NAME), CRC_KEY);
            if (crcRowIndex > -1)
            {
                table.deleteRow(crcRowIndex);
            }

            return a_newTurboDataSet.calculateCrc();
        }

        #endregion Methods methods

        #region properties

        public bool isChecksumProtectionEnabled { get; protected set; }

        #endregion properties
    }
}
