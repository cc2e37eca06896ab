/*
 * Writes an initial compatibility code to the bootloader and reads the same parameter back to get
 * the device's code as a signed 16-bit result. The sequence is tried up to 3 times, with
 * cancellation checked before each try. A reply of "90" marks the feature as NotSupported. An
 * empty reply ends with NoError and leaves result at its default, and failed tries end as Timeout
 * or Exception. Because the descriptions are empty, the status name ends up empty after run.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;
using System.Threading;
using IXRIRIO.Common;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public class CSeggerCompatibilityCodeDeviceFunction : CBaseResultDeviceFunction<Int16>
    {
        private UInt16 m_nInitialCompatibilityCode;

        internal override string currentActionDescription { get; set; } = string.Empty;

        internal override string executedActionDescription { get; } = string.Empty;

        internal override string executingActionDescription { get; } = string.Empty;

        public CSeggerCompatibilityCodeDeviceFunction(UInt16 a_nInitialCompatibilityCode)
        {
            m_nInitialCompatibilityCode = a_nInitialCompatibilityCode;
        }

        public override string name
        {
            get
            {
                return "CSeggerCompatibilityCodeDeviceFunction";
            }
        }

        protected override void runInternal()
        {
            statusInfo.progress = 50;

            CReadWriteParameter rwParam;
            int retryCount = 3;
            do
            {
                if (isCancelled)
                {
                    statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                // write
                rwParam = new CReadWriteParameter()
                {
                    id = "$$BOOTLOADER_22_COMPATIBILITY_CODE",
                    data = CHexEncoding.getString(BitConverter.GetBytes(m_nInitialCompatibilityCode))
                };
                writeParams(new List<CReadWriteParameter> { rwParam });

                if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    // read
                    rwParam = new CReadWriteParameter()
                    {
                        id = "$$BOOTLOADER_22_COMPATIBILITY_CODE"
                    };
                    readParams(new List<CReadWriteParameter> { rwParam });

                    if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        if (!string.IsNullOrEmpty(rwParam.data))
                        {
                            switch (rwParam.data)
                            {
                                // "90" is compared as the hex text of the reply before any
                                // decoding.
                                case "90": // not supported
                                    statusInfo.errorEnum = EDeviceFunctionErrorEnum.NotSupported;
                                    break;
                                default:
                                    // read code
                                    result = BitConverter.ToInt16(CHexEncoding.getBytes(rwParam.data), 0);
                                    return;
                            }
                            // Leaves the retry loop right away so NotSupported is not overwritten
                            // by another attempt.
                            break;
                        }
                        // An empty reply ends with NoError and result left at 0.
                        return;
                    }
                }
                if (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    retryCount--;
                }

            } while (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR && retryCount > 0);

            // NotSupported stays in the status, so run and runFunctionAndWait still see it as
            // something other than NoError.
            if(statusInfo.errorEnum == EDeviceFunctionErrorEnum.NotSupported)
            {
                // not supported is not actually an error, the device does not support the compatibility code function
                return;
            }

            statusInfo.errorEnum = (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.Exception;
            statusInfo.errorText = string.IsNullOrEmpty(rwParam.error.errorText) ? rwParam.error.errorEnum.ToString() : rwParam.error.errorText;
        }
    }
}
