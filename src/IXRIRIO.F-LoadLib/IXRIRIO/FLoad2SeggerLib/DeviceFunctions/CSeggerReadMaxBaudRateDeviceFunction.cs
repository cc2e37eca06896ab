/*
 * Writes the host's highest baud rate to the baud-rate parameter and then reads that same
 * parameter back. The device's reply, read as a 32-bit integer, becomes the result. Each failed
 * write or read uses up one of three attempts. The result stays 0 when the reply is empty or "90",
 * and also after a cancel or after every attempt has failed. In the failure case the status also
 * carries an error.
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
    /// Reads the maximum baud rate supported by the device or sends the host's highest baud rate to the device
    /// for comparing them and setting the lesser on both.
    /// </summary>
    public class CSeggerReadMaxBaudRateDeviceFunction : CBaseResultDeviceFunction<int>
    {
        /// <summary>
        /// Host-side rate, sent unchanged on every attempt.
        /// </summary>
        private int m_nMaxBaudRate;

        internal override string currentActionDescription { get; set; } = string.Empty;
        internal override string executedActionDescription { get; } = string.Empty;
        internal override string executingActionDescription { get; } = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <b>CSeggerReadMaxBaudRateDeviceFunction</b> class.
        /// Constructor of CSeggerReadMaxBaudRateDeviceFunction.
        /// </summary>
        /// <param name="a_nMaxBaudRate">highest baud rate of the host</param>
        public CSeggerReadMaxBaudRateDeviceFunction(int a_nMaxBaudRate)
        {
            m_nMaxBaudRate = a_nMaxBaudRate;
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerReadMaxBaudRateDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            // Zero is the "no rate reported" value and is set before anything can return early.
            this.result = 0;

            this.statusInfo.progress = 50;

            CReadWriteParameter readWriteParameter;
            int nRetry = 3;
            do
            {
                if (this.isCancelled)
                {
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                // The four bytes of BitConverter.GetBytes in host byte order, hex-encoded. On a
                // little-endian host, 115200 (0x0001C200) is sent as the bytes 00 C2 01 00.
                readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_21_BAUD_RATE", data = CHexEncoding.getString(BitConverter.GetBytes(m_nMaxBaudRate)) };
                this.writeParams(new List<CReadWriteParameter> { readWriteParameter });

                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    // Same parameter id as the write, but a new object, so the write's error state
                    // does not carry into the read check.
                    readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_21_BAUD_RATE" };
                    this.readParams(new List<CReadWriteParameter> { readWriteParameter });

                    if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        // An empty reply, or one of exactly "90", leaves the result at 0 and still
                        // ends without an error.
                        if (!string.IsNullOrEmpty(readWriteParameter.data))
                        {
                            if (readWriteParameter.data != "90")
                            {
                                // Uses the first four decoded bytes in host byte order; the reply
                                // needs at least four bytes.
                                this.result = BitConverter.ToInt32(CHexEncoding.getBytes(readWriteParameter.data), 0);
                            }
                        }
                        // Any successful read ends the run, whatever the reply held.
                        return;
                    }
                }

                if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    nRetry--;
                }
            }
            while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nRetry > 0);

            // Reached after three failed attempts. EChecksum becomes ChecksumError and the rest
            // become CommunicationError. The text falls back to the enum name.
            this.statusInfo.errorEnum = (readWriteParameter.error.errorEnum == RWParameterErrorEnum.EChecksum) ? EDeviceFunctionErrorEnum.ChecksumError : EDeviceFunctionErrorEnum.CommunicationError;
            this.statusInfo.errorText = (string.IsNullOrEmpty(readWriteParameter.error.errorText)) ? readWriteParameter.error.errorEnum.ToString() : readWriteParameter.error.errorText;
        }
    }
}
