/*
 * Writes a hex firmware file into the device through the Segger bootloader. It first checks that
 * the device's address range encloses the file's range. It then splits each data block into chunks
 * of at most 240 bytes, writes each chunk together with its target address, and confirms it by
 * reading an acknowledge parameter. A chunk is tried up to three times; a chunk that still fails
 * ends the function with a timeout or communication error. Progress advances once per acknowledged
 * chunk.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.Common;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Segger device function for device firmware write.
    /// </summary>
    public class CSeggerWriteFirmwareDataDeviceFunction : CBaseDeviceFunction
    {
        #region fields

        /// <summary>
        /// Maximum bytes that we can send in one function.
        /// </summary>
        private const int MAX_BYTES_TO_WRITE = 240;

        /// <summary>
        /// Firmware file to be sent to controller.
        /// </summary>
        private CBaseHexFile m_firmwareFile;

        /// <summary>
        /// Address space end in device to be received from device of firmware.
        /// </summary>
        private UInt32 m_nDeviceEndAddress;

        /// <summary>
        /// Address space start in device to be received from device of firmware.
        /// </summary>
        private UInt32 m_nDeviceStartAddress;

        #endregion

        #region properties

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get { return CSeggerLibLanguageManager.getString("CSeggerWriteFirmwareDataDeviceFunctionSuccessText"); }
        }

        internal override string executingActionDescription
        {
            get { return CSeggerLibLanguageManager.getString("CSeggerWriteFirmwareDataDeviceFunctionActionText"); }
        }

        public override string name
        {
            get { return "CSeggerWriteFirmwareDataDeviceFunction"; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_firmwareFile">Firmware file that firmware we send to device.</param>
        public CSeggerWriteFirmwareDataDeviceFunction(CBaseHexFile a_firmwareFile, UInt32 a_nDeviceStartAddress, UInt32 a_nDeviceEndAddress)
        {
            m_firmwareFile = a_firmwareFile;
            m_nDeviceStartAddress = a_nDeviceStartAddress;
            m_nDeviceEndAddress = a_nDeviceEndAddress;
            // Integer division: 1000 data bytes in one block give 4 steps, although they are sent
            // as five chunks (four of 240 bytes and one of 40).
            totalProgressStepsCount = m_firmwareFile.getDataBytesCount() / MAX_BYTES_TO_WRITE;
        }
        #endregion

        #region methods

        protected override void runInternal()
        {
            currentActionDescription = executingActionDescription;
            statusInfo.progress = 0;
            // The file range must lie inside the device range; for example, a device range
            // 0x1000..0x7FFF accepts a file 0x2000..0x3FFF but rejects one that ends at 0x8000.
            if (m_nDeviceStartAddress > m_firmwareFile.range.startAddress || m_nDeviceEndAddress < m_firmwareFile.range.endAddress)
            {
                statusInfo.errorEnum = EDeviceFunctionErrorEnum.DeviceRangeViolation;
                return;
            }
            if (isCancelled)
            {
                statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                return;
            }

            // Attempts per chunk; a failed write and a failed acknowledge read each count as one
            // attempt.
            int nRepeatTryCount = 3;
            byte nLastProgressValue = 0;
            CProgressCalculator progressCalculator = new CProgressCalculator(totalProgressStepsCount, true);
            CReadWriteParameter rwVariable = new CReadWriteParameter();
            foreach (CHexDataBlock hexDataBlock in m_firmwareFile.hexDataBlocks)
            {
                // Address of the current chunk; it restarts at each block's own start address.
                UInt32 nWritePos = hexDataBlock.startAddress;
                CHexDataBlock[] blocks = hexDataBlock.split(MAX_BYTES_TO_WRITE);
                foreach (CHexDataBlock block in blocks)
                {
                    // Cancellation is checked before each chunk but not between retries of the
                    // same chunk.
                    if (isCancelled)
                    {
                        statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                        return;
                    }
                    int nTriesLeft = nRepeatTryCount;
                    do
                    {
                            // The payload is the four address bytes in the machine's byte order as
                            // produced by BitConverter, followed by the chunk data, both
                            // hex-encoded.
                            rwVariable = new CReadWriteParameter
                            {
                                id = "$$BOOTLOADER_02_WRITE_FIRMWARE_DATA",
                                data = CHexEncoding.getString(BitConverter.GetBytes(nWritePos)) + CHexEncoding.getString(block.data)
                            };

                            writeParams(new List<CReadWriteParameter> { rwVariable });
                            // The acknowledge read replaces rwVariable, so the loop condition and
                            // the error report below refer to whichever of the two steps ran last.
                            if (rwVariable.error.errorEnum == 0)
                            {
                                rwVariable = new CReadWriteParameter { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                                readParams(new List<CReadWriteParameter> { rwVariable });
                                if (rwVariable.error.errorEnum == 0)
                                {
                                    // Advanced only after an acknowledge, so a retry resends the
                                    // same chunk to the same address; for example, the third chunk
                                    // of a block goes to its start address plus 480.
                                    nWritePos += MAX_BYTES_TO_WRITE;
                                    nLastProgressValue = progressCalculator.calculateProgressOfIncreasedStep();
                                    finishedProgressStepsCount++;
                                    statusInfo.progress = nLastProgressValue;
                                }
                            }
                            if (rwVariable.error.errorEnum != 0)
                            {
                                // After three failed attempts in a row the loop ends, with the
                                // last error kept in rwVariable.
                                nTriesLeft--;
                            }
                    }
                    while (rwVariable.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nTriesLeft > 0);

                    if (rwVariable.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                    {
                        // Every error other than a timeout is reported as a communication error.
                        statusInfo.errorEnum = (rwVariable.error.errorEnum == RWParameterErrorEnum.TIMEOUT)?
                                                    EDeviceFunctionErrorEnum.Timeout :
                                                    EDeviceFunctionErrorEnum.CommunicationError;

                        // Falls back to the error enum's name when the device gave no error text.
                        statusInfo.errorText = (String.IsNullOrEmpty(rwVariable.error.errorText)) ? 
                                                rwVariable.error.errorEnum.ToString() : 
                                                rwVariable.error.errorText;
                        CTracer.traceError("CSeggerWriteFirmwareDataDeviceFunction.runInternal",
                            "Device function failed! RWParameterErrorEnum: " +
                            rwVariable.error.errorEnum.ToString() +
                            " Error Text: " +
                            rwVariable.error.errorText);
                        return;
                    }
                }
            }
            // Reached only when every chunk was acknowledged; the early returns leave the
            // executing text in place.
            currentActionDescription = executedActionDescription;
        }
        #endregion
    }
}
