using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.ProfibusCommunicationDatabase
{
    /**
     * @brief This class represents a command in a command group in the Profibus communication configuration.
     * @ingroup ProfibusCommunicationDatabase
     */
    public class CProfibusCommand : CReadWriteCommandBase<CProfibusCommand, CProfibusCommand>
    {
        const string INDEX_COLUMN_NAME = "Index";
        const string SLOT_COLUMN_NAME = "Slot";

        //! Profibus command index into slave device.
        public byte index { get; set; }
        //! Profibus command slot in slave device.
        public byte slot { get; set; }

        /**
         * @brief Adds Profibus communication command columns to the communication command table passed onto this method.
         * @param a_commandTable Communication command table to which the Profibus communication command columns are added.
         */
        public override void addTableColumns(CTurboDataTable a_commandTable)
        {
            // Columns are added only when missing, so several commands sharing one table can call
            // this without creating duplicates.
            if (!a_commandTable.containsColumn(SLOT_COLUMN_NAME))
                a_commandTable.addColumn(SLOT_COLUMN_NAME);
            if (!a_commandTable.containsColumn(INDEX_COLUMN_NAME))
                a_commandTable.addColumn(INDEX_COLUMN_NAME);
        }
        /**
         * @brief Loads Profibus communication command from a binary file.
         * @param a_binaryReader Binary stream reader to be used to read Profibus communication command from a binary file.
         * @param a_parameterDict Dictionary of Profibus communication parameters indexed by communication parameter ID's.
         */
        public override void loadCommandBinary(BinaryReader a_binaryReader, Dictionary<string, CParameter<CProfibusCommand, CProfibusCommand>> a_parameterDict)
        {
            isVirtualCommand = a_binaryReader.ReadBoolean();

            if (!isVirtualCommand)
            {
                // Slot is read before index, matching the order saveCommandBinary writes them;
                // swapping either side swaps the two values.
                slot = a_binaryReader.ReadByte();
                 index = a_binaryReader.ReadByte();

                // The count is stored as one byte, so at most 255 parameter substitutions
                // round-trip; saving writes the count with a byte cast, so a larger count would
                // not survive.
                int nParams = (int)a_binaryReader.ReadByte();
                paramsReplaceList.Capacity = nParams;

                for (int nParam = 0; nParam < nParams; nParam++)
                {
                    // Column indexes are stored as single bytes, so only columns 0 to 255 can be
                    // reloaded.
                    int colIndex = (int)a_binaryReader.ReadByte();
                    string parameterId = a_binaryReader.ReadString();
                    // Every parameter id read here must already be in the dictionary, otherwise
                    // the indexer throws KeyNotFoundException and loading stops partway.
                    CParameter<CProfibusCommand, CProfibusCommand> modbusParameter = a_parameterDict[parameterId];
                    // A column index that appears twice in the stream makes Add throw, since each
                    // column can carry only one substitution.
                    paramsReplaceList.Add(colIndex, modbusParameter);
                }
            }
        }
        /**
         * @brief Parses Profibus communication command data found in a row of a communication command table.
         * @param a_commandTable Communication command table, whose one of its rows contains Profibus communication command data to be parsed.
         * @param a_nRow Index (in the command group table) of the row, which contains Profibus communication command data to be parsed.
         * @param a_parameterDict Dictionary of Profibus communication parameters indexed by communication parameter ID's.
         */
        public override void parse(CTurboDataTable a_CommandTable, int a_nRow, Dictionary<string, CParameter<CProfibusCommand, CProfibusCommand>> a_parameterDict)
        {
            // byte.Parse throws on an empty cell, non-numeric text or a value outside 0 to 255.
            index = byte.Parse(a_CommandTable.getItem(INDEX_COLUMN_NAME, a_nRow));
            slot = byte.Parse(a_CommandTable.getItem(SLOT_COLUMN_NAME, a_nRow));
        }
        /**
         * @brief Serializes command and saves it to a binary stream.
         * @param a_binaryWriter Binary stream writer to be used to save Profibus communication command to a binary stream.
         */
        public override void saveCommandBinary(BinaryWriter a_binaryWriter)
        {
            // The flag is always written first, so a virtual command takes one byte and no slot,
            // index or parameter data follows it.
            a_binaryWriter.Write(isVirtualCommand);
            if (!isVirtualCommand)
            {
                a_binaryWriter.Write(slot);
                a_binaryWriter.Write(index);

                a_binaryWriter.Write((byte)paramsReplaceList.Count);
                foreach (KeyValuePair<int, CParameter<CProfibusCommand, CProfibusCommand>> kp in paramsReplaceList)
                {
                    a_binaryWriter.Write((byte)kp.Key);
                    a_binaryWriter.Write(kp.Value.id);
                }
            }
        }
        /**
         * @brief Sets items in a row of the communication command table to reflect this Profibus communication command settings.
         * @param a_commandTable Communication command table.
         * @param a_nRow Index of the row in the communication command table to which Profibus communication command should be set.
         */
        public override void setTableRowItems(CTurboDataTable a_commandTable, int a_nRow)
        {
            a_commandTable.setItem(INDEX_COLUMN_NAME, a_nRow, index.ToString());
            a_commandTable.setItem(SLOT_COLUMN_NAME, a_nRow, slot.ToString());
        }
        /**
         * @brief Return size of input data.
         */
        public override int size
        {
            get
            {
                // Two bytes, one each for slot and index.
                return 2;
            }
        }
    }
}
