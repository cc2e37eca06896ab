/*
 * Writes the firmware version and sub-version to the device through one Segger bootloader
 * parameter, then reads the same parameter back. The two 16-bit values are packed into four bytes.
 * The write-and-read pair is tried up to three times, and a remaining failure is reported as a
 * timeout or communication error. A version of zero skips the write altogether. Progress is
 * counted in two steps, one before the attempt and one after it.
 */
using System;
using System.Collections.Generic;

using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.Common;
using IXRIRIO.BaseInterfacesAndTypes;



namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Segger device function for device firmware version write.
    /// </summary>
    public class CSeggerWriteFirmwareVersionDeviceFunction : CBaseDeviceFunction
    {
        #region fields

        private ushort m_nFirmwareSubVersion;

        private ushort m_nFirmwareVersion;

        #endregion

        #region properties

        internal override string currentActionDescription { get; set;}

        internal override string executedActionDescription
        {
            get { return CSeggerLibLanguageManager.getString("CSeggerWriteFirmwareVersionDeviceFunctionSuccessText"); }
        }

        internal override string executingActionDescription
        {
            get { return CSeggerLibLanguageManager.getString("CSeggerWriteFirmwareVersionDeviceFunctionActionText"); }
        }

        public override string name
        {
            get { return "CSeggerWriteFirmwareVersionDeviceFunction"; }
        }

        #endregion

        #region constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="a_nFirmwareVersion">Firmware version we send to device.</param>
        /// <param name="a_nFirmwareSubVersion">Firmware sub version we send to device.</param>
        public CSeggerWriteFirmwareVersionDeviceFunction(UInt16 a_nFirmwareVersion, UInt16 a_nFirmwareSubVersion)
        {

            m_nFirmwareVersion = a_nFirmwareVersion;
            m_nFirmwareSubVersion = a_nFirmwareSubVersion;
            // One step is counted when runInternal starts and the second in its finally block.
            totalProgressStepsCount = 2;
        }


        #endregion

        #region methods

        protected override void runInternal()
        {
            currentActionDescription = executingActionDescription;
            statusInfo.progress = 50;
     
            finishedProgressStepsCount++;
            try
            {
                // A zero version writes nothing and ends without an error status.
                if (m_nFirmwareVersion != 0)
                {
                    byte[] firmwareVersionByteArray = BitConverter.GetBytes(m_nFirmwareVersion);
                    byte[] firmwareSubVersionByteArray = BitConverter.GetBytes(m_nFirmwareSubVersion);
                    // Bytes 0-1 hold the version and bytes 2-3 the sub-version, each in the
                    // machine's byte order; for example, version 3 and sub-version 1 become 03 00
                    // 01 00 on a little-endian machine.
                    byte[] bytesToWrite = new byte[4];
                    Array.Copy(firmwareVersionByteArray, bytesToWrite, firmwareVersionByteArray.Length);
                    Array.Copy(firmwareSubVersionByteArray, 0, bytesToWrite, 2, firmwareSubVersionByteArray.Length);

                    CReadWriteParameter rwVariable;
                    int nTriesLeft = 3;
                    do
                    {
                        // Checked before every attempt, retries included.
                        if (isCancelled)
                        {
                            statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                            return;
                        }
                        rwVariable = new CReadWriteParameter
                        {
                            id = "$$BOOTLOADER_20_FW_VERSION",
                            data = CHexEncoding.getString(bytesToWrite)
                        };

                        writeParams(new List<CReadWriteParameter> { rwVariable });
                        if (rwVariable.error.errorEnum == 0)
                        {
                            // Success means an error-free write followed by an error-free read of
                            // the same parameter; the return below still runs the finally block.
                            rwVariable = new CReadWriteParameter { id = "$$BOOTLOADER_20_FW_VERSION" };
                            readParams(new List<CReadWriteParameter> { rwVariable });
                            if (rwVariable.error.errorEnum == 0)
                            {
                                return;
                            }
                        }
                        if (rwVariable.error.errorEnum != 0)
                        {
                            // rwVariable then holds whichever of the write or the read failed, and
                            // that step decides the error reported below.
                            nTriesLeft--;
                        }
                    }
                    while (rwVariable.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nTriesLeft > 0);

                    // Reached only after all three attempts have failed.
                    statusInfo.errorEnum = (rwVariable.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.CommunicationError;
                    statusInfo.errorText = (String.IsNullOrEmpty(rwVariable.error.errorText)) ?
                                                rwVariable.error.errorEnum.ToString() :
                                                rwVariable.error.errorText;
                }
            }
            finally
            {
                // Runs on every exit, so the second step is counted and the success text is set
                // even after a cancel or an error.
                finishedProgressStepsCount++;
                currentActionDescription = executedActionDescription;
            }
        }
        #endregion
    }
}
