using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.CommunicationDatabase.SSP
{
    /// <summary>
    /// Abstract class for SSP commands
    /// Normally you want to use this base class for generic SSP commands without knowing whether it is a read or write command.
    /// </summary>
    public abstract class CSSPCommand : IReadWriteCommand<CSSPReadCommand, CSSPWriteCommand>
    {
        #region Inner Types

        #endregion

        #region Public Methods

        /// <summary>
        /// Method to parse the communication command data in the provided <paramref name="a_CommandTable"/> based on a specific row number 
        /// relative to the provided parameters
        /// </summary>
        /// <param name="a_CommandTable">Object/instance of a table of <see cref="CTurboDataTable"/> containing the actual command data based on the provided protocol</param>
        /// <param name="a_nRow">The row number to parse from the provided <paramref name="a_CommandTable"/></param>
        /// <param name="a_parameterDict">A dictionary of channeled <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/> data objects as reference to parse command data based on the provided <paramref name="a_CommandTable"/></param>
        public abstract void parse(CTurboDataTable a_CommandTable, Int32 a_nRow, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict);
        /// <summary>
        /// Method to create new columns to the provided <paramref name="a_commandTable"/> parameter based on a <see cref="CSSPWriteCommand"/> or <see cref="CSSPReadCommand"/> instance;  This method is intended to be invoked over an instance which instance of the two.
        /// </summary>
        /// <param name="a_commandTable">The <see cref="CTurboDataTable"/> object which is to add new columns to.</param>
        public abstract void addTableColumns(CTurboDataTable a_commandTable);
        /// <summary>
        /// Method to set or create new data table row items based on an instance/object of either a <see cref="CSSPWriteCommand"/> or <see cref="CSSPReadCommand"/>
        /// </summary>
        /// <param name="a_commandTable">The object/instance of a <see cref="CTurboDataTable"/> which is to set the row data on specifically based on <paramref name="a_nRow"/></param>
        /// <param name="a_nRow">The row number which items are to set on</param>
        public abstract void setTableRowItems(CTurboDataTable a_commandTable, Int32 a_nRow);

        #endregion

        #region Public Properties

        /// <summary>
        /// The command data formatted in a specific communication protocol
        /// </summary>
        public Byte[] command
        {
            get { return m_Command; }
            set { m_Command = value; }
        }
        /// <summary>
        /// Indicates whether an instance/object of this <see cref="CSSPCommand"/> class has parameters which are index parameters; Index parameters are used for example to select the channel/index of the related command parameter/s
        /// </summary>
        public Boolean hasIndexParameters
        {
            // Index parameters are placeholders whose bytes are overwritten with the parameter's
            // current value on each send.
            get { return m_parameterRepleaceList.Count > 0; }
        }
        /// <summary>
        /// Indicates whether a this <see cref="CSSPCommand"/> object/instance is declared as a virtual, i.e. generated command.
        /// </summary>
        public Boolean isVirtualCommand { get; set; }
        /// <summary>
        /// Reads out the number of bytes taken by the command string stored in <see cref="CSSPCommand.command"/>
        /// </summary>
        public Int32 size
        {
            get { return m_Command.Length; }
        }
        #endregion

        #region Public Methods
        #region IO Methods
        /// <summary>
        /// Method to serialize/save a<see cref="CSSPCommand"/> class data to a binary file format.
        /// </summary>
        /// <param name="a_binaryWriter">An instance/object of a BinaryWriter to save this <see cref="CSSPCommand"/> object in</param>
        public virtual void saveCommandBinary(BinaryWriter a_binaryWriter)
        {
            // Virtual commands store only this flag; the reader must check it before reading
            // command bytes.
            a_binaryWriter.Write(isVirtualCommand);
            if (!isVirtualCommand)
            {
                //Command data
                a_binaryWriter.Write((Byte)command.Length);
                a_binaryWriter.Write(command);

                //Parameter indexed replacement table
                a_binaryWriter.Write((Byte)m_parameterRepleaceList.Count);
                foreach (KeyValuePair<Int32, CParameter<CSSPReadCommand, CSSPWriteCommand>> repKP in m_parameterRepleaceList)
                {
                    // The insertion offset is also stored as one byte, so offsets above 255 are
                    // truncated.
                    a_binaryWriter.Write((Byte)repKP.Key);
                    a_binaryWriter.Write(repKP.Value.id);
                }
            }
        }
        /// <summary>
        /// Method to load / deserialize a <see cref="CSSPCommand"/> binary file stored in the provided <paramref name="a_binaryReader"/>.
        /// In the case that the formatted binary file contains references to a list of <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/> then the formatted binary provided by <paramref name="a_binaryReader"/> must contain
        /// all <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/> objects at once as provided a keyed dictionary by <paramref name="a_parameterDict"/>
        /// </summary>
        /// <param name="a_binaryReader">An instance/object reference of a <see cref="BinaryReader"/> to de-serialize/load the <see cref="CSSPCommand"/> from</param>
        /// <param name="a_parameterDict">An instance/object of a dictionary/map having a list/collection of <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/> object references, to de-serialize/load the <see cref="CSSPCommand"/> data</param>
        public virtual void loadCommandBinary(BinaryReader a_binaryReader, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict)
        {
            isVirtualCommand = a_binaryReader.ReadBoolean();
            if (!isVirtualCommand)
            {
                // The read order mirrors saveCommandBinary: a length byte, then that many command
                // bytes.
                command = a_binaryReader.ReadBytes((Int32)a_binaryReader.ReadByte());

                Int32 m_nNewRepListCount = a_binaryReader.ReadByte();
                m_parameterRepleaceList.Capacity = m_nNewRepListCount;
                for (Int32 n = 0; n < m_nNewRepListCount; n++)
                {
                    Int32 m_nKey = a_binaryReader.ReadByte();
                    String m_strID = a_binaryReader.ReadString();
                    // Every parameter id stored in the file must exist in the dictionary,
                    // otherwise a KeyNotFoundException is thrown.
                    CParameter<CSSPReadCommand, CSSPWriteCommand> m_newParameter = a_parameterDict[m_strID];

                    m_parameterRepleaceList.Add(m_nKey, m_newParameter);
                }
            }
        }

        /// <summary>
        /// Method to parse a <see cref="CSSPCommand.command"/> formatted string into a byte array <see cref="CSSPCommand.command"/> on this <see cref="CSSPCommand"/>.
        /// </summary>
        /// <param name="a_strValue">The read-only/constant byte array, in a formatted string data, which is to be parsed and set on <see cref="CSSPCommand.command"/></param>
        /// <param name="a_parameterDict">The reference/instance of a dictionary containing a "keyed" list of all <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/>/parameters indexed by name</param>
        public void parseByteArray(String a_strValue, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict)
        {
            //Empty string
            if (String.IsNullOrEmpty(a_strValue))
            {
                // An empty cell gives an empty, non-virtual command.
                m_Command = new Byte[0];
                return;
            }

            // The marker is compared without regard to case, so "$[Virtual]$" and "$[VIRTUAL]$"
            // both match.
            if (a_strValue.ToLowerInvariant() == "$[virtual]$")
            {
                isVirtualCommand = true;
                return;
            }

            //Normal command
            String[] m_strSplit = a_strValue.Split(new Char[] { ',' });

            // String.Split always returns at least one element, so this branch is never taken.
            if (m_strSplit.Length == 0)
            {
                //There is no ssp command send to device so far.
                throw new Exception("Es wurden keine Kommandobytes für ein SSP Kommando angegeben. Was soll denn zum Gerät gesendet werden ?");
            }

            List<Byte> m_lBytes = new List<Byte>(m_strSplit.Length);

            for (Int32 n = 0; n < m_strSplit.Length; n++)
            {
                if ((m_strSplit[n].StartsWith("$[", StringComparison.Ordinal))               //parameter placeholder, e.g. $[Name]$
                    && (m_strSplit[n].EndsWith("]$", StringComparison.Ordinal)))
                {
                    //this is a parameter
                    String m_strParamID = m_strSplit[n].Substring(2, m_strSplit[n].Length - 4);
                    if (!a_parameterDict.ContainsKey(m_strParamID))
                    {
                        throw new Exception("Der Parameter " + m_strParamID + " konnte nicht gefunden werden.");
                    }

                    CParameter<CSSPReadCommand, CSSPWriteCommand> param = a_parameterDict[m_strParamID];
                    //Not fixed size not allowed
                    if (!param.isFixedSize)
                    {
                        throw new Exception("Es sind in einer SSP-Kommandospalte nur Parameter mit konstanter Größe erlaubt.");
                    }
                    //Dummy not allowed
                    if (param.isDummyValue)
                    {
                        throw new Exception("Es sind in einer SSP-Kommandospalte nur echte Parameter erlaubt.");
                    }
                    //sizes with bytes smaller than bytesize are not allowed
                    if (param.size.bits != 0)
                    {
                        throw new Exception("Es sind in einer SSP-Kommandospalte nur Parameter mit ganzen Bytelängen erlaubt.");
                    }

                    // The key is the byte offset of the placeholder, e.g. "1,$[P]$" with a 2-byte
                    // P stores offset 1 and reserves bytes 1-2.
                    m_parameterRepleaceList.Add(m_lBytes.Count, param);

                    for (Int32 i = 0; i < param.size.bytes; i++)
                    {
                        m_lBytes.Add(0x00);
                    }
                }
                else
                {
                    if (m_strSplit[n].StartsWith("0x", StringComparison.Ordinal))
                    {
                        // A "0x" prefix means hexadecimal, e.g. "0x1F" becomes 31; anything else
                        // is read as decimal, and values above 255 throw.
                        m_lBytes.Add(Convert.ToByte(m_strSplit[n].Substring(2), 16));
                    }
                    else
                    {
                        m_lBytes.Add(Byte.Parse(m_strSplit[n]));
                    }
                }

            }

            m_Command = m_lBytes.ToArray();

        }

        #region Protected Methods

        /// <summary>
        /// Method to call and return the a formatted string representation of the command to process
        /// </summary>
        /// <returns>A string representing the implemeting command</returns>
        /// <remarks>
        /// The string returned is one of two types.
        /// 1) If this instance is a virtual command string; Virtual commands are procedural or some sort of "macro" commands 
        ///     The string returned will be of the form $[Virtual]$
        /// 2) The string returned will be of the typical SSP command format of decimal "," separated bytes
        /// </remarks>
        protected String generateCommandString()
        {
            if (isVirtualCommand)
            {
                return "$[Virtual]$";
            }
            else
            {
                Int32 currentIndex = 0;
                String resString = "";

                // Placeholder offsets are turned back into "$[id]$" tokens, and the reserved bytes
                // are skipped so the string round-trips through parseByteArray.
                while (currentIndex < m_Command.Length)
                {
                    //Separate bytes by ','
                    if (resString != "")
                    {
                        resString += ",";
                    }
                    if (m_parameterRepleaceList.ContainsKey(currentIndex))
                    {
                        resString += "$[" + m_parameterRepleaceList[currentIndex].id + "]$";
                        currentIndex += m_parameterRepleaceList[currentIndex].size.bytes;
                    }
                    else
                    {
                        resString += m_Command[currentIndex].ToString();
                        currentIndex++;
                    }
                }

                return resString;
            }
        }



        #endregion

        #endregion

        #region Private Methods
        #region nCRC Makers

        /// <summary>
        /// Method to generate a cyclic redundancy check of a command
        /// </summary>
        /// <param name="a_Command">A read-only byte array representing the command</param>
        /// <returns>The CRC calculated for the provided <paramref name="a_Command"/></returns>
        private static UInt16 makeCrc(Byte[] a_Command)
        {
            return makeCrc(a_Command, LAST_2_ARRAY_POSITIONS_NOT_CONSIDERED);
        }

        /// <summary>
        /// Method to generate a cyclic redundancy check of a command
        /// </summary>
        /// <param name="a_Command">A read-only byte array representing the command</param>
        /// <param name="a_nEnd">Calculate the CRC based upon the array length less <paramref name="a_nEnd"/> positions</param>
        /// <returns></returns>
        private static UInt16 makeCrc(Byte[] a_Command, Int32 a_nEnd)
        {
            // This is the reflected CRC-16 with polynomial 0xA001 and start value 0xFFFF,
            // processing bytes least significant bit first.
            UInt16 a_nCRC = 0xFFFF;
            UInt16 a_nPoly = 0xA001;
            // a_nEnd excludes the trailing CRC field from the sum.
            for (UInt16 x = 0; x < a_Command.Length - a_nEnd; x++)   // 2 weniger wg. CRC-Feld hinten am Paket
            {
                a_nCRC = (UInt16)((Byte)(a_Command[x]) ^ a_nCRC);
                for (UInt16 i = 0; i < 8; i++)
                {
                    UInt16 hi = a_nCRC;         // Save current value
                    a_nCRC >>= 1;               // Shift one bit right
                    hi &= 1;                    // Check Lowest bit
                    if (hi == 1)                // Bit must be Hi
                        a_nCRC ^= a_nPoly;	    // Then make Xor
                }
            }
            return (a_nCRC);
        }
        /// <summary>
        /// Method to check whether the cyclical remainder check bits in <paramref name="a_command"/> are set as valid
        /// </summary>
        /// <param name="a_command">A read-only byte array reference which holds a cyclical remainder check bytes to check</param>
        /// <returns>A boolean flag indicating the CRC Bits are set to valid; True if so. False if otherwise</returns>
        public static Boolean checkCRC(Byte[] a_command)
        {
            UInt16 nCheckCRC = makeCrc(a_command, LAST_2_ARRAY_POSITIONS_NOT_CONSIDERED);
            // The stored CRC is low byte first, e.g. trailing bytes 34 12 give 0x1234.
            UInt16 nCRCFromCommand = a_command[a_command.Length - 1];
            nCRCFromCommand *= 256;
            nCRCFromCommand += a_command[a_command.Length - 2];

            return nCheckCRC == nCRCFromCommand;
        }
        #endregion

        /// <summary>
        /// Gets a full SSP telegram with CRC built from the internal <see cref="CSSPCommand.command"/>.
        /// </summary>
        /// <param name="a_nDeviceType">A 16 bit value representing the device type; it is placed in the first 2 bytes of the telegram</param>
        /// <param name="a_nSerialNumber">The serial number of the device; it is placed in the 4 bytes following the device type</param>
        /// <param name="a_nCommandType">The command type byte placed after the length field</param>
        /// <param name="a_nData">Data bytes appended after the command bytes</param>
        /// <param name="a_nMaxTelegramSize">The maximum SSP telegram size; must be 255 or larger than 257</param>
        /// <returns>A <see cref="Byte"/> array having the SSP message telegram of <paramref name="a_nCommandType"/> and body <paramref name="a_nData"/></returns>
        protected Byte[] getSSPCommandBase(UInt16 a_nDeviceType, Int32 a_nSerialNumber, Byte a_nCommandType, Byte[] a_nData, Int32 a_nMaxTelegramSize)
        {
            //The maximum telegram size is adjustable by the caller.
            if (a_nMaxTelegramSize != 0xFF && a_nMaxTelegramSize <= 0xFF + 2)
            {
                throw new ArgumentOutOfRangeException("a_nMaxTelegramSize");
            }

            //The length field takes one byte for telegrams up to 255 bytes, else 3 bytes: 0x00, high byte, low byte.
            Int32 nMinVariableLength = 1;
            //Build the command Preamble/Header
            //deviceType(2) + serial number(4) + length(1) + command type(1) + command + data + CRC(2).
            Int32 nSSPCommandLength = 8 + m_Command.Length + a_nData.Length + 2;
            //Longer telegrams need two additional length bytes
            if (nSSPCommandLength > 0xFF)
            {
                nMinVariableLength = 3;
                // Crossing 255 bytes adds two length bytes, e.g. 254 + 2 = 256 bytes in total.
                nSSPCommandLength = nSSPCommandLength + 2;
            }
            if (nSSPCommandLength > a_nMaxTelegramSize)
            {
                //the telegram size exceeds the maximum one.
                throw new ArgumentException("The SSP command was too long:" + nSSPCommandLength + " (max. " + a_nMaxTelegramSize + ")");
            }
            Byte[] nCommandPreamble = new Byte[nSSPCommandLength];
            Int32 nBytePosition = 0;

            //Transform the device type into 2 bytes, high byte first
            Byte[] nArrayDevicetype = BitConverter.GetBytes(a_nDeviceType);
            Array.Reverse(nArrayDevicetype);
            nArrayDevicetype.CopyTo(nCommandPreamble, nBytePosition);
            nBytePosition = nBytePosition + 2;

            //Transform the command serial number into 4 bytes, high byte first
            //serial number is transferred on every SSP message.
            Byte[] nArraySerialPort = BitConverter.GetBytes(a_nSerialNumber);
            Array.Reverse(nArraySerialPort);
            nArraySerialPort.CopyTo(nCommandPreamble, nBytePosition);
            nBytePosition = nBytePosition + 4;

            //Calculate the length of the command
            Int32 nLength = nCommandPreamble.Length - nMinVariableLength - nBytePosition;

            //set the command length
            //Short form: one length byte; long form: 0x00 followed by high and low byte
            if (nMinVariableLength == 1)
            {
                nCommandPreamble[nBytePosition] = (Byte)nLength;
                nBytePosition = nBytePosition + 1;
            }
            else
            {
                nCommandPreamble[nBytePosition] = 0x00;
                nBytePosition = nBytePosition + 1;
                nCommandPreamble[nBytePosition] = (Byte)((nLength >> 8) & 0xFF);
                nBytePosition = nBytePosition + 1;
                nCommandPreamble[nBytePosition] = (Byte)(nLength & 0xFF);
                nBytePosition = nBytePosition + 1;
            }

            //Set the command type
            nCommandPreamble[nBytePosition] = a_nCommandType;
            nBytePosition = nBytePosition + 1;


            //Write the current values of the index parameters into the command bytes.
            foreach (KeyValuePair<Int32, CParameter<CSSPReadCommand, CSSPWriteCommand>> repKP in m_parameterRepleaceList)
            {
                // Keys are byte offsets, but getByteArrayFromValue takes a bit position, hence the
                // factor of 8.
                Int32 nPos = repKP.Key * 8;
                CParameter<CSSPReadCommand, CSSPWriteCommand> param = repKP.Value;
                // m_Command is patched in place before it is copied into the telegram, so it keeps
                // the last value sent.
                param.getByteArrayFromValue(m_Command, ref nPos);
            }

            //Include the command octets
            m_Command.CopyTo(nCommandPreamble, nBytePosition);
            nBytePosition = nBytePosition + m_Command.Length;

            //Include command data octets
            a_nData.CopyTo(nCommandPreamble, nBytePosition);
            //Calculate the CRC over the whole telegram except the last two bytes.
            UInt16 nCRC = makeCrc(nCommandPreamble);

            //transform the CRC into 2 bytes
            Byte[] nArrayCRC = BitConverter.GetBytes(nCRC);

            //Include the CRC octets
            nArrayCRC.CopyTo(nCommandPreamble, nCommandPreamble.Length - 2);

            return nCommandPreamble;
        }
        #endregion
        #endregion
        #region Protected Constants

        /// <summary>
        /// Number of bytes at the end of a telegram which hold the CRC
        /// </summary>
        private const Int32 LAST_2_ARRAY_POSITIONS_NOT_CONSIDERED = 2;

        #endregion

        #region Protected Member Variables

        /// <summary>
        /// The command data stored as bytes in an array
        /// </summary>
        protected Byte[] m_Command = new Byte[0];

        #endregion

        #region Private Member Variables

        /// <summary>
        /// The key/value pair, where the key is an octet insertion point fo rthe value, which is a <see cref="CParameter<CSSPReadCommand, CSSPWriteCommand>"/> object
        /// </summary>
        private SortedList<Int32, CParameter<CSSPReadCommand, CSSPWriteCommand>> m_parameterRepleaceList = new SortedList<int, CParameter<CSSPReadCommand, CSSPWriteCommand>>();

        #endregion
    }

    /// <summary>
    /// SSP Read Commands
    /// </summary>
    public class CSSPReadCommand : CSSPCommand
    {
        /// <summary>
        /// Method to call to get a formed read command as bytes for the current command
        /// </summary>
        /// <param name="a_nDeviceType">The device type of the command communicating device</param>
        /// <param name="a_nSerialNumber">The serial number of the command communicating device</param>
        /// <param name="a_nMaxTelegramSize">The maximum telegram size to support</param>
        /// <returns>An byte array representing a read command for SSP to be sent to a device</returns>
        public Byte[] getSSPCommand(UInt16 a_nDeviceType, Int32 a_nSerialNumber, Int32 a_nMaxTelegramSize)
        {
            // 0x01 is the read command type; no data bytes follow the command bytes.
            return getSSPCommandBase(a_nDeviceType, a_nSerialNumber, 0x01, new Byte[] { }, a_nMaxTelegramSize);
        }

        /// <summary>
        /// Parses a command table into a read command; The table is limited by the conditions and requirements stipulated at <see cref="CTurboDataTable"/>
        /// </summary>
        /// <param name="a_CommandTable">The table to parse into the read command</param>
        /// <param name="a_nRow">The row of the table to parse</param>
        public override void parse(CTurboDataTable a_CommandTable, Int32 a_nRow, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict)
        {
            parseByteArray(a_CommandTable.getItem("CommandRead", a_nRow), a_parameterDict);
        }

        public override void addTableColumns(CTurboDataTable a_commandTable)
        {
            a_commandTable.addColumn("CommandRead");
        }
        public override void setTableRowItems(CTurboDataTable a_commandTable, Int32 a_nRow)
        {
            a_commandTable.setItem("CommandRead", a_nRow, generateCommandString());
        }
    }


    /// <summary>
    /// Communication Command Class.
    /// </summary>
    public class CSSPWriteCommand : CSSPCommand
    {
        #region Public Methods
        /// <summary>
        /// Method to call to get a formed write command as bytes for the current command
        /// </summary>
        /// <param name="a_nDeviceType">The device type of the command communicating device</param>
        /// <param name="a_nSerialNumber">The serial number of the command communicating device</param>
        /// <param name="a_nData">The data bytes to write</param>
        /// <param name="a_nMaxTelegramSize">The maximum telegram size to support</param>
        /// <returns>An byte array representing a write command for SSP to be sent to a device</returns>
        public Byte[] getSSPCommand(UInt16 a_nDeviceType, Int32 a_nSerialNumber, Byte[] a_nData, Int32 a_nMaxTelegramSize)
        {
            // Type 0x02 is a plain write and 0x03 is a write with Execute set.
            Byte nSSPCommandID = 0x02;
            if (m_bExecute)
            {
                nSSPCommandID = 0x03;
            }
            return getSSPCommandBase(a_nDeviceType, a_nSerialNumber, nSSPCommandID, a_nData, a_nMaxTelegramSize);

        }

        public override void parse(CTurboDataTable a_CommandTable, Int32 a_nRow, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict)
        {
            parseByteArray(a_CommandTable.getItem("CommandWrite", a_nRow), a_parameterDict);
            if (a_CommandTable.containsColumn("NoWriteReponse"))
            {
                // The column name is spelled "NoWriteReponse" in the table and must stay that way,
                // or existing tables will no longer match.
                m_bNoWriteResponse = (a_CommandTable.getItem("NoWriteReponse", a_nRow).ToLowerInvariant().Trim() == "true");
            }
            if (a_CommandTable.containsColumn("Execute"))
            {
                m_bExecute = (a_CommandTable.getItem("Execute", a_nRow).ToLowerInvariant().Trim() == "true");
            }
        }

        public override void addTableColumns(CTurboDataTable a_commandTable)
        {
            a_commandTable.addColumn("CommandWrite");
        }

        public override void setTableRowItems(CTurboDataTable a_commandTable, Int32 a_nRow)
        {
            a_commandTable.setItem("CommandWrite", a_nRow, generateCommandString());
            if (m_bExecute == true)
            {
                if (!a_commandTable.containsColumn("Execute"))
                {
                    a_commandTable.addColumn("Execute");
                }
                a_commandTable.setItem("Execute", a_nRow, m_bExecute.ToString());
            }
            if (m_bNoWriteResponse == true)
            {
                if (!a_commandTable.containsColumn("NoWriteReponse"))
                {
                    a_commandTable.addColumn("NoWriteReponse");
                }
                a_commandTable.setItem("NoWriteReponse", a_nRow, m_bNoWriteResponse.ToString());
            }
        }
        public override void saveCommandBinary(BinaryWriter a_binaryWriter)
        {
            base.saveCommandBinary(a_binaryWriter);

            // These flags are written after the base fields, so loadCommandBinary must read them
            // in the same order.
            a_binaryWriter.Write(execute);
            a_binaryWriter.Write(noWriteResponse);
        }

        public override void loadCommandBinary(BinaryReader a_binaryReader, Dictionary<String, CParameter<CSSPReadCommand, CSSPWriteCommand>> a_parameterDict)
        {
            base.loadCommandBinary(a_binaryReader, a_parameterDict);

            execute = a_binaryReader.ReadBoolean();
            noWriteResponse = a_binaryReader.ReadBoolean();
        }

        #endregion

        #region Public Properties

        public Boolean execute
        {
            get { return m_bExecute; }
            set { m_bExecute = value; }
        }

        public Boolean noWriteResponse
        {
            get { return m_bNoWriteResponse; }
            set { m_bNoWriteResponse = value; }
        }

        #endregion

        #region Private Member Variables
        private Boolean m_bExecute = false;
        private Boolean m_bNoWriteResponse = false;
        #endregion
    }
}
