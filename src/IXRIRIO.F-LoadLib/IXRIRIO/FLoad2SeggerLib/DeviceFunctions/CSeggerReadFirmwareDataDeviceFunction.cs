/*
 * Reads device memory from a start address to an inclusive end address into one byte buffer. It
 * reads in chunks of at most 120 bytes. For each chunk it writes a request parameter holding the
 * address and the byte count, then reads the data parameter and copies the payload into the buffer
 * at the chunk's offset. After the last chunk it runs a checksum device function over the same
 * range and compares that value with one computed locally from the buffer. The result is set only
 * when the two match. Cancellation is checked before the first chunk and before each later one.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.Common;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Reads the firmware data from the device.
    /// </summary>
    public class CSeggerReadFirmwareDataDeviceFunction : CBaseResultDeviceFunction<CHexDataBlock>
    {
        /// <summary>
        /// Upper bound for one chunk; it must fit in a byte because the chunk count is held in a
        /// byte and sent as two hex digits.
        /// </summary>
        private const byte MAX_BYTES_TO_READ = 120;
        /// <summary>
        /// Inclusive end of the range; the byte count adds one to end minus start.
        /// </summary>
        private uint m_nDeviceEndAddress;
        private uint m_nDeviceStartAddress;

        /// <summary>
        /// Initializes a new instance of the <b>CSeggerReadFirmwareDataDeviceFunction</b> class.
        /// Constructor of CSeggerReadFirmwareDataDeviceFunction.
        /// </summary>
        /// <param name="a_nDeviceStartAddress">start address of the area to read</param>
        /// <param name="a_nDeviceEndAddress">end address of the area to read</param>
        public CSeggerReadFirmwareDataDeviceFunction(uint a_nDeviceStartAddress, uint a_nDeviceEndAddress)
        {
            m_nDeviceStartAddress = a_nDeviceStartAddress;
            m_nDeviceEndAddress = a_nDeviceEndAddress;
        }
        /// <summary>
        /// Holds the executing text during the run and changes to the executed text only after the
        /// checksum matches.
        /// </summary>
        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerReadFirmwareDataDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerReadFirmwareDataDeviceFunctionActionText");
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerReadFirmwareDataDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            this.currentActionDescription = this.executingActionDescription;

            this.statusInfo.progress = 0;

            // Cleared first so every early return (cancel, chunk failure, checksum mismatch)
            // leaves no data block.
            this.result = null;

            if (this.isCancelled)
            {
                this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                return;
            }

            // Inclusive count: start 0x1000 and end 0x10FF give 256 bytes. The end must not be
            // below the start, because the subtraction is done on uint values.
            int nRemainingBytesToRead = (int)(this.m_nDeviceEndAddress - this.m_nDeviceStartAddress) + 1;
            byte processProgressPercentage = 0;

            // Counts only full chunks: 256 bytes give 256 / 120 = 2, while three chunks (120, 120,
            // 16) are actually read.
            int iloops = nRemainingBytesToRead / MAX_BYTES_TO_READ;
            CProgressCalculator progressCalc = new CProgressCalculator(iloops, true);

            // Buffer for the whole range, indexed by address minus start address.
            byte[] hexDataArray = new byte[nRemainingBytesToRead];

            int alreadyReadBytes = 0;
            uint currentReadAddress = this.m_nDeviceStartAddress;

            while (alreadyReadBytes < nRemainingBytesToRead)
            {
                if (this.isCancelled)
                {
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                byte currentBytesToRead;
                // Reset for each chunk, so every chunk gets three attempts of its own.
                int nRetry = 3;

                CReadWriteParameter readWriteParameter;

                int iRemaining = nRemainingBytesToRead - alreadyReadBytes;
                // For example, 16 remaining bytes give 16. The byte cast is taken only when the
                // remainder is at most 120.
                currentBytesToRead = (iRemaining > MAX_BYTES_TO_READ) ? MAX_BYTES_TO_READ : (byte)iRemaining;

                do
                {
                    // Request data is the hex of the address's BitConverter bytes (host byte
                    // order) followed by the count as two uppercase hex digits; 120 becomes "78".
                    readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_08_START_READ_FIRMWARE_DATA", data = CHexEncoding.getString(BitConverter.GetBytes(currentReadAddress)) + currentBytesToRead.ToString("X2") };
                    this.writeParams(new List<CReadWriteParameter> { readWriteParameter });

                    if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_08_READ_FIRMWARE_DATA" };
                        this.readParams(new List<CReadWriteParameter> { readWriteParameter });

                        if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            // Skips the first six bytes of the decoded reply; the payload goes to
                            // the buffer position of the current address.
                            Array.Copy(CHexEncoding.getBytes(readWriteParameter.data), 6, hexDataArray, currentReadAddress - m_nDeviceStartAddress, currentBytesToRead);
                            // The counters advance only after a successful read, so a retry asks
                            // for the same address again.
                            alreadyReadBytes = alreadyReadBytes + currentBytesToRead;
                            currentReadAddress = currentReadAddress + currentBytesToRead;
                            processProgressPercentage = progressCalc.calculateProgressOfIncreasedStep();
                            this.statusInfo.progress = processProgressPercentage;
                        }
                    }

                    // The parameter holds whichever step ran last, so a failed write and a failed
                    // read each use up one attempt.
                    if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                    {
                        nRetry--;
                    }
                }
                while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nRetry > 0);

                // Reached when a chunk fails three times. EChecksum maps to ChecksumError and
                // anything else to CommunicationError. The error text falls back to the enum name.
                if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    this.statusInfo.errorEnum = readWriteParameter.error.errorEnum == RWParameterErrorEnum.EChecksum ? EDeviceFunctionErrorEnum.ChecksumError : EDeviceFunctionErrorEnum.CommunicationError;
                    this.statusInfo.errorText = string.IsNullOrEmpty(readWriteParameter.error.errorText) ? readWriteParameter.error.errorEnum.ToString() : readWriteParameter.error.errorText;
                    return;
                }
            }

            // read the checksum of the firmware data from the device
            CSeggerCalculateChecksumDeviceFunction checksumFunction = new CSeggerCalculateChecksumDeviceFunction(this.m_nDeviceStartAddress, this.m_nDeviceEndAddress);
            // The device-side checksum runs only after every byte is in the buffer. If the
            // function does not succeed, the run is reported as a communication error and no data
            // is returned.
            if (this.runFunctionAndWait(checksumFunction))
            {
                // calc the checksum from the read data
                uint verm_checksum = CSeggerChecksum.calculate(hexDataArray);

                // compare them
                if (Convert.ToUInt16(checksumFunction.result) != verm_checksum)
                {
                    // A mismatch leaves the result null even though the whole range was read.
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.ChecksumError;
                    return;
                }

                // everything is okay => copy result 
                this.result = new CHexDataBlock(this.m_nDeviceStartAddress, hexDataArray);

                this.currentActionDescription = this.executedActionDescription;
            }
            else
            {
                // Reached when the checksum device function fails; the buffer is discarded.
                this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.CommunicationError;
            }
        }
    }
}
