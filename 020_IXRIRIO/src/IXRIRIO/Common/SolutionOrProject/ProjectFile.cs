/*
 * Older checksum-protected project base built on SolutionOrProjectFileBase. When the main table
 * holds a "Crc" entry, loading switches protection on and compares that entry with a checksum
 * recomputed over the data set without the row. On save, a fresh checksum row is appended to
 * "_Main", which is then sorted by ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.Common.Tools;
using IXRIRIO.Common.TypeExtensions;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.Common.SolutionOrProject
{
    [Obsolete("Use ExplorerProjectFile instead")]
    public abstract class ProjectFile : SolutionOrProjectFileBase, IProjectFile
    {
        #region Constants

        public const string PROJECT_TAG = "Project";

        internal const string CRC_KEY = "Crc";

        #endregion		


        public ProjectFile(string a_fileName) : base(a_fileName)
        {
        }


        //    Metodenimplementierung von IXRIRIO.TurboDataSet.TurboDataSetBase. 

        protected override void OnBeforeSavingToFile(CTurboDataSet a_newTurboDataSet)
        {
            base.OnBeforeSavingToFile(a_newTurboDataSet);

            if (isChecksumProtectionEnabled)
            {
                // Computed on the new data set before the row is added; calculateChecksum first
                // removes any existing "Crc" row from it.
                var checksum = calculateChecksum(a_newTurboDataSet);

                var mainTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);
                    mainTable.addRow(CRC_KEY, CHexEncoding.toHexString(checksum));
                    mainTable.sort(ID_COLUMN_NAME);
            }
        }

        protected override void OnMainTableContentLoading(IDictionary<string, string> a_mainTableContent)
        {
            base.OnMainTableContentLoading(a_mainTableContent);

            // Without a "Crc" entry, protection stays as it is and nothing is checked.
            if (a_mainTableContent.ContainsKey(CRC_KEY))
            {
                isChecksumProtectionEnabled = true;

                var expectedChecksum = CHexEncoding.toUInt16(a_mainTableContent[CRC_KEY]);
                // Uses the loaded TurboDataSet, whose "Crc" row this call deletes, so the stored
                // value is left out of the sum.
                var calculatedChecksum = calculateChecksum();

                if (calculatedChecksum != expectedChecksum)
                    throw new InvalidDataException("The checksum of the project file is corrupt!");
            }
        }


        //    Metodenimplementierungen von IXRIRIO.Common.SolutionOrProject.IProjectFile. 

        public ushort calculateChecksum()
        {
            return calculateChecksum(TurboDataSet);
        }

        public bool isChecksumProtectionEnabled { get; protected set; }


        private ushort calculateChecksum(CTurboDataSet a_newTurboDataSet)
        {
            a_newTurboDataSet = a_newTurboDataSet ?? throw new ArgumentNullException();

            var mainTable = a_newTurboDataSet.getTable(MAIN_TABLE_NAME);

            var crcRowIndex = mainTable.findRowIndex(mainTable.indexOfColumn(ID_COLUMN_NAME), CRC_KEY);
            // -1 means there is no "Crc" row, and the data set is summed as it is.
            if (crcRowIndex > -1)
                mainTable.deleteRow(crcRowIndex);

            return a_newTurboDataSet.calculateCrc();
        }
    }
}
