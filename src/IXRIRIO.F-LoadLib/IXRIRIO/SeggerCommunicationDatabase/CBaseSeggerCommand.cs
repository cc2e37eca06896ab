/*
 * Turns command definitions of the Segger communication database into byte frames and back. A
 * command's bytes come from a comma-separated text column: plain entries are decimal or
 * 0x-prefixed hex bytes, and $[id]$ entries reserve room for a parameter. paramsReplaceList maps
 * each parameter's byte position to the parameter. The same layout can be written to and read from
 * a binary stream, and generateCommandColumnString rebuilds the text form. convertToByteArray
 * writes parameter values into the reserved bytes, then wraps the first command byte and the data
 * in a frame with start and end tokens and a checksum.
 */
using System;
using System.Collections.Generic;
using System.IO;

using IXRIRIO.CommunicationDatabase;
using IXRIRIO.TurboDataSet;

namespace IXRIRIO.SeggerCommunicationDatabase {
    public abstract class CBaseSeggerCommand : CReadWriteCommandBase<CSeggerReadCommand, CSeggerWriteCommand>
    {
        public const byte ACK_BYTE = 0x90;

        public const byte DA_CREATE = 0x00;
        public const byte DA_PROCESS = 0x80;

        /// <summary>
        /// START_TOKEN and END_TOKEN open and close the frame built by convertToByteArray. SA_BYTE
        /// fills the two bytes after the repeated start token.
        /// </summary>
        public const byte END_TOKEN = 0x16;

        public const byte SA_BYTE = 0x00;

        public const byte START_TOKEN = 0x68;

        public byte[] commandColumnBytes { get; set; }
        
        /// <summary>
        /// Reads the layout written by saveCommandBinary in the same order. That is the virtual
        /// flag, then for real commands a one-byte length, the bytes, a one-byte entry count, and
        /// each entry's byte position and parameter id.
        /// </summary>
        public override void loadCommandBinary(BinaryReader a_binaryReader, Dictionary<string, CParameter<CSeggerReadCommand, CSeggerWriteCommand>> a_parameterDict) {
            this.isVirtualCommand = a_binaryReader.ReadBoolean();

            if (!this.isVirtualCommand) {
                this.commandColumnBytes = a_binaryReader.ReadBytes(a_binaryReader.ReadByte());

                int paramsReplaceListCount = a_binaryReader.ReadByte();
                this.paramsReplaceList.Capacity = paramsReplaceListCount;
                for (int i = 0; i < paramsReplaceListCount; i++) {
                    int bytePos = a_binaryReader.ReadByte();
                    string paramId = a_binaryReader.ReadString();

                    // The id must already be in the dictionary; otherwise the Dictionary indexer
                    // throws KeyNotFoundException.
                    CParameter<CSeggerReadCommand, CSeggerWriteCommand> parameter = a_parameterDict[paramId];

                    this.paramsReplaceList.Add(bytePos, parameter);
                }
            }
        }

        public override void saveCommandBinary(BinaryWriter a_binaryWriter) {
            a_binaryWriter.Write(this.isVirtualCommand);

            if (!this.isVirtualCommand) {
                // Lengths, counts and positions are each cast to one byte, keeping the low 8 bits,
                // which matches the single-byte reads in loadCommandBinary.
                a_binaryWriter.Write((byte) this.commandColumnBytes.Length);
                a_binaryWriter.Write(this.commandColumnBytes);

                a_binaryWriter.Write((byte) this.paramsReplaceList.Count);
                foreach (KeyValuePair<int, CParameter<CSeggerReadCommand, CSeggerWriteCommand>> keyValuePair in this.paramsReplaceList) {
                    a_binaryWriter.Write((byte) keyValuePair.Key);
                    a_binaryWriter.Write(keyValuePair.Value.id);
                }
            }
        }

        /// <summary>
        /// The size counts only the command bytes, not the data bytes or the frame overhead.
        /// </summary>
        public override int size => this.commandColumnBytes.Length;

        public byte[] convertToByteArray() {
            if (this.commandColumnBytes == null) {
                throw new InvalidOperationException("The column bytes of the command may not be null!");
            }

            List<byte> byteList = new List<byte>();

            foreach (KeyValuePair<int, CParameter<CSeggerReadCommand, CSeggerWriteCommand>> pair in this.paramsReplaceList) {
                // Positions are stored in bytes, but getByteArrayFromValue takes a bit offset, so
                // position 2 becomes offset 16.
                int byteOffset = pair.Key * 8;
                CParameter<CSeggerReadCommand, CSeggerWriteCommand> parameter = pair.Value;

                // Parameters without a communication value leave their reserved bytes as they are.
                if (!string.IsNullOrEmpty(parameter.parameterCommunicationValue))
                    parameter.getByteArrayFromValue(this.commandColumnBytes, ref byteOffset);
            }

            // Every command byte after the first is moved in front of the data, leaving
            // commandColumnBytes[0] alone in the command field of the frame.
            if (this.commandColumnBytes.Length > 1) {
                byte[] tempDataBytes = new byte[this.dataBytes.Length + (this.commandColumnBytes.Length - 1)];
                Array.Copy(this.commandColumnBytes, 1, tempDataBytes, 0, this.commandColumnBytes.Length - 1);
                this.dataBytes.CopyTo(tempDataBytes, this.commandColumnBytes.Length - 1);

                this.dataBytes = tempDataBytes;
            }

            // The frame layout is start, length, length, start, two SA bytes, command byte, data,
            // checksum and end, which is 9 bytes plus the data.
            byte[] resultByteArray = new byte[this.dataBytes.Length + 9];

            resultByteArray[0] = START_TOKEN;
            // Both length bytes hold the data length, including the moved command bytes but not
            // the first command byte, cast to its low 8 bits.
            resultByteArray[1] = (byte) this.dataBytes.Length;
            resultByteArray[2] = (byte) this.dataBytes.Length;
            resultByteArray[3] = START_TOKEN;
            resultByteArray[4] = SA_BYTE;
            resultByteArray[5] = SA_BYTE;
            resultByteArray[6] = this.commandColumnBytes[0];

            int count = 7;
            // The checksum is the sum of the command byte and all data bytes, kept to 8 bits.
            // Example: command bytes {0x10, 0xAA} and data {0x01} give data {0xAA, 0x01}, checksum
            // 0x10+0xAA+0x01 = 0xBB, and the frame 68 02 02 68 00 00 10 AA 01 BB 16.
            int checkSum = resultByteArray[6];
            if (this.dataBytes != null && this.dataBytes.Length > 0) {
                Array.Copy(this.dataBytes, 0, resultByteArray, 7, this.dataBytes.Length);
                count += this.dataBytes.Length;
                foreach (byte t in this.dataBytes) {
                    checkSum += t;
                }
            }

            resultByteArray[count] = (byte) (checkSum & 0xFF);
            resultByteArray[count + 1] = END_TOKEN;

            return resultByteArray;
        }

        /// <summary>
        /// Inverse of parseByteArray: reserved parameter bytes collapse back into one $[id]$ entry
        /// by skipping size.bytes positions, and plain bytes are written in decimal. Example: bytes
        /// {16, 0, 0} with a 2-byte parameter p at position 1 give "16,$[p]$".
        /// </summary>
        protected string generateCommandColumnString() {
            if (this.isVirtualCommand) {
                return "$[Virtual]$";
            }

            int commandBytePos = 0;
            string commandColumnStr = "";
            while (commandBytePos < this.commandColumnBytes.Length) {
                if (commandColumnStr != "") {
                    commandColumnStr += ",";
                }

                if (this.paramsReplaceList.ContainsKey(commandBytePos)) {
                    commandColumnStr += "$[" + this.paramsReplaceList[commandBytePos].id + "]$";
                    commandBytePos += this.paramsReplaceList[commandBytePos].size.bytes;
                } else {
                    commandColumnStr += this.commandColumnBytes[commandBytePos].ToString();
                    commandBytePos += 1;
                }
            }

            return commandColumnStr;
        }

        protected void parseByteArray(string a_strValue, Dictionary<string, CParameter<CSeggerReadCommand, CSeggerWriteCommand>> a_parameterDict) {
            // An empty column gives a command with no bytes rather than an error.
            if (string.IsNullOrEmpty(a_strValue)) {
                this.commandColumnBytes = new byte[0];
                return;
            }

            // The virtual marker is matched ignoring case and leaves commandColumnBytes untouched.
            if (a_strValue.ToLower() == "$[virtual]$") {
                this.isVirtualCommand = true;
                return;
            }

            string[] stringCommandPart = a_strValue.Split(',');

            if (stringCommandPart.Length == 0) {
                throw new Exception("There are no command bytes!");
            }

            List<byte> byteList = new List<byte>(stringCommandPart.Length);

            for (int i = 0; i < stringCommandPart.Length; i++) {
                if (stringCommandPart[i].StartsWith("$[") && stringCommandPart[i].EndsWith("]$")) {
                    // parameter
                    string paramId = stringCommandPart[i].Substring(2, stringCommandPart[i].Length - 4);
                    // The id between $[ and ]$ must exist in the dictionary, or parsing stops with
                    // an exception.
                    if (!a_parameterDict.ContainsKey(paramId)) {
                        throw new Exception("Der Parameter " + paramId + " konnte nicht gefunden werden.");
                    }

                    CParameter<CSeggerReadCommand, CSeggerWriteCommand> parameter = a_parameterDict[paramId];

                    // A parameter may only fill whole, fixed bytes, because its position is
                    // recorded in bytes and its room is reserved at parse time.
                    if (!parameter.isFixedSize) {
                        throw new Exception("Only params with constant size are permitted!");
                    }

                    if (parameter.isDummyValue) {
                        throw new Exception("Only real params are permitted!");
                    }

                    if (parameter.size.bits != 0) {
                        throw new Exception("Only params with complete byte lengths are permitted!");
                    }

                    // The position is the number of bytes collected so far. The parameter's bytes
                    // are reserved as zeros, to be filled in by convertToByteArray.
                    this.paramsReplaceList.Add(byteList.Count, parameter);

                    for (int j = 0; j < parameter.size.bytes; j++) {
                        byteList.Add(0);
                    }
                } else {
                    // normal byte
                    if (stringCommandPart[i].StartsWith("0x")) {
                        // Example: "0x1A" and "26" both give 26, and a value outside 0 to 255
                        // throws OverflowException.
                        byteList.Add(Convert.ToByte(stringCommandPart[i].Substring(2), 16));
                    } else {
                        byteList.Add(byte.Parse(stringCommandPart[i]));
                    }
                }
            }

            this.commandColumnBytes = byteList.ToArray();
        }
    }
}
