/*
 * Gets the firmware version from the device by writing a start parameter and then reading the
 * version parameter. A failure in either step uses up one of three attempts. The reply's first two
 * 16-bit values become the major and minor version, formatted into text by CVersionFormatter. The
 * result stays null without an error when the reply is empty, equals "90", or has a major version
 * of 0xFFFF. An error status is set only after all three attempts fail.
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
    /// Reads the firmware version of the device.
    /// </summary>
    public class CSeggerReadFirmwareVersionDeviceFunction : CBaseResultDeviceFunction<string>
    {
        internal override string currentActionDescription { get; set; } = string.Empty;
        internal override string executedActionDescription { get; } = string.Empty;
        internal override string executingActionDescription { get; } = string.Empty;

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerReadFirmwareVersionDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            // A single exchange has no finer steps, so progress is fixed at the midpoint.
            this.statusInfo.progress = 50;

            // Null is the "no version" value callers see after a cancel, a failure, or a reply
            // that carries no version.
            this.result = null;

            CReadWriteParameter readWriteParameter;
            // Three attempts in total, each counting one failure of either the write or the read.
            int nRetry = 3;
            do
            {
                if (this.isCancelled)
                {
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_20_START_FW_VERSION" };
                this.writeParams(new List<CReadWriteParameter> { readWriteParameter });
                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_20_FW_VERSION" };
                    this.readParams(new List<CReadWriteParameter> { readWriteParameter });

                    if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        // An empty reply or a reply of exactly "90" is skipped. The result stays
                        // null and, because the method then returns, no error is recorded.
                        if (!string.IsNullOrEmpty(readWriteParameter.data) && readWriteParameter.data != "90")
                            {
                            byte[] verArray = CHexEncoding.getBytes(readWriteParameter.data);

                            // Reads in host byte order: the reply "01000200" gives bytes 01 00 02
                            // 00, so major is 1 and minor is 2 on a little-endian host. The reply
                            // needs at least four bytes.
                            UInt16 majorVersion = BitConverter.ToUInt16(verArray, 0);
                            UInt16 minorVersion = BitConverter.ToUInt16(verArray, 2);

                            // A major value of 0xFFFF (65535) is treated as having no version, so
                            // the result stays null.
                            if (majorVersion != ushort.MaxValue)
                            {
#pragma warning disable CS0612 // Typ oder Element ist veraltet
                                this.result = CVersionFormatter.getVersionText(majorVersion, minorVersion);
#pragma warning restore CS0612 // Typ oder Element ist veraltet
                            }
                        }

                        // Any successful read ends the run without an error, whether or not a
                        // version was found.
                        return;
                    }
                }

                if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    nRetry--;
                }
            }
            while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nRetry > 0);

            // Reached only after three failed attempts. EChecksum becomes ChecksumError and every
            // other code becomes CommunicationError. The error text falls back to the enum name.
            this.statusInfo.errorEnum = (readWriteParameter.error.errorEnum == RWParameterErrorEnum.EChecksum) ? EDeviceFunctionErrorEnum.ChecksumError : EDeviceFunctionErrorEnum.CommunicationError;
            this.statusInfo.errorText = (string.IsNullOrEmpty(readWriteParameter.error.errorText)) ? readWriteParameter.error.errorEnum.ToString() : readWriteParameter.error.errorText;
        }
    }
}
