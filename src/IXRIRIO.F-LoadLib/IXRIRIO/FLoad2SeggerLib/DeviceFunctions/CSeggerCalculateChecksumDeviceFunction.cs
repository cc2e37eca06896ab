/*
 * Asks the device bootloader to compute a checksum over an address range, one 4096-byte portion at
 * a time, and keeps the value returned for the last portion as result. A start command is first
 * written and acknowledged, with up to 20 attempts. Then for each portion it writes a request with
 * address and size, reads the acknowledge and reads the portion response, again with up to 20
 * attempts per portion. Each finished portion advances the progress and step count. Cancellation
 * is checked only before each portion attempt, and any parameter error that survives the retries
 * becomes a Timeout or Exception status.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Common;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public class CSeggerCalculateChecksumDeviceFunction : CBaseResultDeviceFunction<UInt32>
    {
        private const int PORTION_SIZE = 4096;

        //------------------------------------------------------------------------------------------------
        // properties

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerCalculateChecksumDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerCalculateChecksumDeviceFunctionActionText");
            }
        }

        public override string name
        {
            get
            {
                return "CSeggerCalculateChecksumDeviceFunction";
            }
        }

        //------------------------------------------------------------------------------------------------
        // constructor

        public CSeggerCalculateChecksumDeviceFunction(UInt32 a_nDeviceStartAddress, UInt32 a_nDeviceEndAddress)
        {
            m_nDeviceStartAddress = a_nDeviceStartAddress;
            m_nDeviceEndAddress = a_nDeviceEndAddress;
            // Number of progress steps, one per portion: for start 0 and end 8192, 8192 / 4096
            // gives 2.
            totalProgressStepsCount = (int)(m_nDeviceEndAddress - m_nDeviceStartAddress) / PORTION_SIZE;
        }

        //------------------------------------------------------------------------------------------------
        // methods

        protected override void runInternal()
        {
            currentActionDescription = executingActionDescription;
            // command to start checksumming
            statusInfo.progress = 0;
            CReadWriteParameter rwParam;
            byte[] responseData = null;
            // Attempts left for the start sequence; only a failed pass uses one up.
            int retryCount = 20;
            do
            {
                // The write, the acknowledge read and the response read all have to succeed in
                // order; a failure at any step repeats the whole sequence from the write.
                rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_05_START_CHECKSUM_CALCULATION" };
                writeParams(new List<CReadWriteParameter> { rwParam });

                if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                    readParams(new List<CReadWriteParameter> { rwParam });

                    if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_05_CHECKSUM_PORTION"};
                        readParams(new List<CReadWriteParameter> { rwParam });

                        if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            // read chksum value
                            responseData = CHexEncoding.getBytes(rwParam.data);
                        }
                    }
                }
                if(rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    retryCount--;
                }

            } while (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR && retryCount > 0);

            if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
            {
                byte nActionProgress = 0;
                // Progress is spread over totalProgressStepsCount steps and recomputed after each
                // finished portion.
                CProgressCalculator progressCalculator = new CProgressCalculator(totalProgressStepsCount, true);
                UInt32 currentSize = m_nDeviceStartAddress;
                byte[] portionResponseData = new byte[0];
                while (currentSize < m_nDeviceEndAddress)
                {
                    int sizeLeft = (int)(m_nDeviceEndAddress - currentSize);
                    // Full portions while more than 4096 bytes remain, then the last portion
                    // covers sizeLeft + 1 bytes, so the byte at the end address is included. For
                    // start 0 and end 8192, the portions are 4096 at 0 and 4097 at 4096, after
                    // which currentSize is 8193 and the loop stops after the two counted steps.
                    int portionSize = (sizeLeft > PORTION_SIZE) ? PORTION_SIZE : sizeLeft + 1;
                    // Each portion gets a fresh budget of 20 attempts.
                    retryCount = 20;
                    do
                    {
                        if (isCancelled)
                        {
                            statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                            return;
                        }

                        // The request data is the hex of the 4-byte address followed by the 4-byte
                        // size, in the byte order BitConverter produces on this machine.
                        rwParam = new CReadWriteParameter()
                        {
                            id = "$$BOOTLOADER_05_REQUEST_CHECKSUM_PORTION",
                            data = CHexEncoding.getString(BitConverter.GetBytes(currentSize)) + CHexEncoding.getString(BitConverter.GetBytes(portionSize))
                        };
                        writeParams(new List<CReadWriteParameter> { rwParam });
                        if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                            readParams(new List<CReadWriteParameter> { rwParam });

                            if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                            {
                                rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_05_CHECKSUM_PORTION" };
                                readParams(new List<CReadWriteParameter> { rwParam });

                                if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                                {
                                    portionResponseData = CHexEncoding.getBytes(rwParam.data);
                                    // The address only advances after the full sequence succeeds,
                                    // so a retry requests the same portion again.
                                    currentSize += (uint)portionSize;

                                    nActionProgress = progressCalculator.calculateProgressOfIncreasedStep();
                                    finishedProgressStepsCount++;
                                    statusInfo.progress = nActionProgress;
                                }
                            }
                        }

                        if (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                        {
                            retryCount--;
                        }
                    } while (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR && retryCount > 0);

                    if (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                    {
                        // Reached only when all 20 attempts for a portion failed; a device timeout
                        // maps to Timeout and every other error maps to Exception, with the
                        // device's error text or else the enum name.
                        statusInfo.errorEnum = (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.Exception;
                        statusInfo.errorText = string.IsNullOrEmpty(rwParam.error.errorText) ? rwParam.error.errorEnum.ToString() : rwParam.error.errorText;
                        return;
                    }
                }

                // The result is taken from the first four bytes of the last portion's response;
                // responses from earlier portions are overwritten.
                result = BitConverter.ToUInt32(portionResponseData, 0);
                return;
            }
            else
            {
                // The start sequence failed 20 times; the error maps the same way as for a
                // portion.
                statusInfo.errorEnum = (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.Exception;
                statusInfo.errorText = string.IsNullOrEmpty(rwParam.error.errorText) ? rwParam.error.errorEnum.ToString() : rwParam.error.errorText;
            }

            currentActionDescription = executedActionDescription;
        }

        //------------------------------------------------------------------------------------------------
        // members

        private uint m_nDeviceEndAddress;

        private uint m_nDeviceStartAddress;
    }
}
