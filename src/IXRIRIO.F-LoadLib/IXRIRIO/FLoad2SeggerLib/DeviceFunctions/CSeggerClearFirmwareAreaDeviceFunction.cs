/*
 * Sends the bootloader the command that clears the firmware area, then reads the acknowledge byte
 * and the blankness result to confirm it. There is one attempt and no retry. A non-empty result
 * sets FirmwareAreaNotEmpty, a timeout sets Timeout, and any other error sets Exception with its
 * text and traces it. The two progress steps are counted before and after the device sequence, so
 * the count reaches 2 on success and on failure. A cancel before the start returns with 0 steps
 * counted.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;
using System.Threading;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public class CSeggerClearFirmwareAreaDeviceFunction : CBaseDeviceFunction
    {
        public CSeggerClearFirmwareAreaDeviceFunction()
        {
            // One step is counted on entry and one in the finally block.
            totalProgressStepsCount = 2;
        }

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerClearFirmwareAreaDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerClearFirmwareAreaDeviceFunctionActionText");
            }
        }

        public override string name
        {
            get
            {
                return "CSeggerClearFirmwareAreaDeviceFunction";
            }
        }

        //------------------------------------------------------------------------------------------------
        // methods

        protected override void runInternal()
        {
            currentActionDescription = executingActionDescription;
            // command to clear firmware area
            statusInfo.progress = 50;

            // Cancellation is checked only once, before anything is sent, because the command is
            // not retried.
            if (isCancelled)
            {
                statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                return;
            }
            // The first step is counted before the try, so the finally block's increment makes the
            // total exactly 2.
            finishedProgressStepsCount++;
            try
            {
                var rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_01_START_CLEARING" };
                writeParams(new List<CReadWriteParameter> { rwParam });

                if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                    readParams(new List<CReadWriteParameter> { rwParam });

                    if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_04_BLANKNESS_CHECK_RESULT" };
                        readParams(new List<CReadWriteParameter> { rwParam });

                        // The blankness result after clearing tells whether the clear worked; any
                        // data means the area still holds content.
                        if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            if (!string.IsNullOrEmpty(rwParam.data))
                            {
                                // read firmware area is not blank! 
                                statusInfo.errorEnum = EDeviceFunctionErrorEnum.FirmwareAreaNotEmpty;
                            }
                            // error stays Ok otherwise
                            return;
                        }
                    }
                }
                if (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT)
                {
                    // Only the enum is set here; getStatusCopy later fills the empty error text
                    // with the localized timeout text.
                    statusInfo.errorEnum = EDeviceFunctionErrorEnum.Timeout;
                }
                else
                {
                    // Other errors also keep the device's error text, or the enum name if that is
                    // empty, and are traced.
                    statusInfo.errorEnum = (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.Exception;
                    statusInfo.errorText = string.IsNullOrEmpty(rwParam.error.errorText) ? rwParam.error.errorEnum.ToString() : rwParam.error.errorText;
                    CTracer.traceError("CSeggerClearFirmwareAreaDeviceFunction.runInternal", statusInfo.errorEnum.ToString() + "; " + statusInfo.errorText);
                }
            }
            finally
            {
                // The second step and the executed description are set on every exit from the try,
                // including the early returns.
                finishedProgressStepsCount++;
                currentActionDescription = executedActionDescription;
            }
        }
    }
}
