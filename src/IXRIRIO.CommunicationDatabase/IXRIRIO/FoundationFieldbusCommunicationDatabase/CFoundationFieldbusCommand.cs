using System.Collections.Generic;
using System.IO;
using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;


namespace IXRIRIO.FoundationFieldbusCommunicationDatabase
{
    /// <summary>
    /// This class represents a command from the Command list file.
    /// For every command there is a row in the command list file with various columns,
    /// its meaning depends on the master type, each master type has a different command editor plugin
    /// which understands the columns in the file, and how to deal with them.
    /// The side facing the end user reads/writes the file to/from class of this type.
    /// The side facing the hardware communicator software also writes this file, to configure
    /// the communication, but he doesn't populate the members of this class, because its task is merely
    /// parsing this file into an array or list of objects of type command.
    /// </summary>
    public class CFoundationFieldbusCommand : CReadWriteCommandBase<CFoundationFieldbusCommand, CFoundationFieldbusCommand>
    {
        #region protected methods

        /// <summary>
        /// This function is called once in the lifetime of this object, whether the user reads a file,
        /// or the file is sent through communication layer.
        /// This function loads the stuff that doesn't change from one command to another, in other words its
        /// not a parameter, what it does is define the protocol send stream structure for the methods operating on a
        /// single command stream, because it doesn't make sense to define or run through parameters that have the
        /// the same value in all commands.
        /// </summary>
        /// <param name="a_binaryReader">binary reader object to optimally load from a file</param>
        /// <param name="a_parameterDict">Parameters dictionary used to resolve the parameter replacements.</param>
        public override void loadCommandBinary(BinaryReader a_binaryReader,
            Dictionary<string, CParameter<CFoundationFieldbusCommand, CFoundationFieldbusCommand>> a_parameterDict)
        {
            // This boolean was not saved inside the TurboDataTable version of the file, it is also not serialized
            // across the network, it is a temporary property used by the near side in address coalescing to mark
            // that this command doesn't talk to the wire, but still updates the location of a datas0t inside
            // its ultimate destination in a packed communication, its there only to keep the interface on the
            // direct and proxied communication the same, meaningless on a generic network.
            isVirtualCommand = a_binaryReader.ReadBoolean();
            // Only meaningful if its an actual command talking through the wire and not a virtual command
            // implemented by the tool, and meaningful for direct or proxied communication, not for network communication.
            if (!isVirtualCommand)
            {
                // The read order must match saveCommandBinary exactly: flag, index, count, then
                // offset and id pairs. For a virtual command only the flag is stored, so nothing
                // further is read.
                index = a_binaryReader.ReadUInt16();

                int nParameterReplacements = a_binaryReader.ReadByte();
                // Sizes the list to the stored count before filling it. The count is one byte, so
                // a stream holds at most 255 replacements; zero leaves the list empty and skips
                // the loop.
                paramsReplaceList.Capacity = nParameterReplacements;
                for (int i = 0; i < nParameterReplacements; i++)
                {
                    // Offsets are stored as single bytes, so only offsets 0 to 255 come back as
                    // written, matching the byte cast in saveCommandBinary.
                    int nOffset = a_binaryReader.ReadByte();
                    string strParamUniqueID = a_binaryReader.ReadString();
                    // The dictionary indexer throws KeyNotFoundException when the stored id has no
                    // matching parameter, so every parameter saved with a command must be loaded
                    // into the dictionary before the commands are read.
                    CParameter<CFoundationFieldbusCommand, CFoundationFieldbusCommand> parameter = a_parameterDict[strParamUniqueID];

                    // The offset is the list key. A stream that repeats an offset will fail here
                    // if the list rejects duplicate keys.
                    paramsReplaceList.Add(nOffset, parameter);
                }
            }
        }


        #endregion protected methods


        #region public properties

        public ushort index { get; set; }

        #endregion public properties


        #region public constants

        /// <summary>
        /// The column name shared by addTableColumns, parse and setTableRowItems. Renaming it makes
        /// tables saved under the old name unreadable.
        /// </summary>
        private const string INDEX_COLUMN_NAME = "Index";

        #endregion public constants


        #region public methods


        /// <summary>
        /// Add the columns in this object to a data table with commands defined as rows.
        /// </summary>
        /// <param name="a_commandTable">TurboDataTable which includes the data table with commands defined as rows</param>
        public override void addTableColumns(CTurboDataTable a_commandTable)
        {
            // Leaves an existing column in place, so several commands can share one table without
            // adding the column twice.
            if (!a_commandTable.containsColumn(INDEX_COLUMN_NAME))
            {
                a_commandTable.addColumn(INDEX_COLUMN_NAME);
            }
        }


        /// <summary>
        /// Function used by the near side for parsing the command list file into a command list.
        /// </summary>
        /// <param name="a_nRow">The row number with respect to the command plugin to parse.</param>
        /// <param name="a_CommandTable">Data table which includes the commands defined as rows.</param>
        /// <param name="a_parameterDict">Parameters dictionary.</param>
        public override void parse(
            CTurboDataTable a_CommandTable,
            int a_nRow,
            Dictionary<string, CParameter<CFoundationFieldbusCommand, CFoundationFieldbusCommand>> a_parameterDict)
        {
            // ushort.Parse throws on an empty, non-numeric or out-of-range cell, such as 65536.
            // Parsing uses the current culture, the same one ToString uses in setTableRowItems.
            index = ushort.Parse(a_CommandTable.getItem(INDEX_COLUMN_NAME, a_nRow));
        }


        /// <summary>
        /// Derived classes implement their serializing methods here.
        /// This function is called once in the lifetime of this object, whether the user saves the file,
        /// or the file is sent through communication layer.
        /// This function saves the stuff that doesn't change from one command to another, in other words its
        /// not a parameter, what it does is define the protocol send stream structure for the methods operating on a
        /// single command stream, because it doesn't make sense to define or run through parameters that have the
        /// the same value in all commands.
        /// </summary>
        /// <param name="a_binaryWriter">BinaryWriter object which exposes an interface to a File Stream or memory stream
        /// to save binary types.</param>
        public override void saveCommandBinary(BinaryWriter a_binaryWriter)
        {
            // This boolean was not saved inside the TurboDataTable version of the file, it is also not serialized
            // across the network, it is a temporary property used by the near side in address coalescing to mark
            // that this command doesn't talk to the wire, but still updates the location of a datas0t inside
            // its ultimate destination in a packed communication, its there only to keep the interface on the
            // near and far side the same, meaningless on direct or proxied communication, or on the network.
            a_binaryWriter.Write(isVirtualCommand);
            // Only meaningful if its an actual command talking through the wire and not a virtual command
            // implemented by the tool, and meaningful for direct or proxied communication, not for network communication.
            if (!isVirtualCommand)
            {
                // Written as a two-byte ushort, read back with ReadUInt16.
                a_binaryWriter.Write(index);

                // The cast keeps only the low byte of the count. For example, 256 replacements
                // would be written as 0, and the entries that follow would then be misread on
                // load.
                a_binaryWriter.Write((byte)paramsReplaceList.Count);
                foreach (KeyValuePair<int, CParameter<CFoundationFieldbusCommand, CFoundationFieldbusCommand>> pair in paramsReplaceList)
                {
                    // Same single-byte limit as the count: key 300 would be stored as 44.
                    a_binaryWriter.Write((byte)pair.Key);
                    // The parameter id is written with a length prefix by
                    // BinaryWriter.Write(string), which is what ReadString expects on load.
                    a_binaryWriter.Write(pair.Value.id);
                }
            }
        }


        /// <summary>
        /// Function used by the near side for saving the command list to a file,
        /// fills the various data table rows with values to serialize to a file.
        /// </summary>
        /// <param name="a_nRow">The row number with respect to the command plugin to set the table row items on.</param>
        /// <param name="a_commandTable">Data table which includes the commands defined as rows.</param>
        public override void setTableRowItems(CTurboDataTable a_commandTable, int a_nRow)
        {
            // Only the index goes into the table. The virtual flag and parameter replacements
            // exist only in the binary form.
            a_commandTable.setItem(INDEX_COLUMN_NAME, a_nRow, index.ToString());
        }


        /// <summary>
        /// Returns the number of commands this command class represents, which is always 1.
        /// </summary>
        public override int size
        {
            // Each instance maps to exactly one command row.
            get { return 1; }
        }


        #endregion public methods
    }
}
