/*
 * Asks the device bootloader whether the firmware area is blank, by writing a start command,
 * reading the acknowledge byte and then reading the check result. The whole sequence is tried up
 * to 3 times, and cancellation is checked before each try. A non-empty result means the area is
 * not blank and sets FirmwareAreaNotEmpty; an empty result leaves NoError. If every try fails, the
 * last parameter error becomes a Timeout or Exception status. Progress is set to 50 at the start,
 * and run raises it to 100 at the end.
 */
using System;
using System.Collections.Generic;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public class CSeggerCheckBlanknessDeviceFunction : CBaseDeviceFunction
    {
        //------------------------------------------------------------------------------------------------
        // properties

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerCheckBlanknessDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerCheckBlanknessDeviceFunctionActionText");
            }
        }

        public override string name
        {
            get
            {
                return "CSeggerCheckBlanknessDeviceFunction";
            }
        }

        //------------------------------------------------------------------------------------------------
        // methods

        protected override void runInternal()
        {
            currentActionDescription = executingActionDescription;
            // command to check blankness of firmware area
            statusInfo.progress = 50;
            CReadWriteParameter rwParam;
            // Three attempts in total; only a failed pass uses one up.
            int retryCount = 3;
            do
            {
                if (isCancelled)
                {
                    statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_04_START_BLANKNESS_CHECK" };
                writeParams(new List<CReadWriteParameter> { rwParam });

                if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                    readParams(new List<CReadWriteParameter> { rwParam });

                    if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        rwParam = new CReadWriteParameter() { id = "$$BOOTLOADER_04_BLANKNESS_CHECK_RESULT" };
                        readParams(new List<CReadWriteParameter> { rwParam });

                        if (rwParam.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            // Any result data at all counts as not blank; the content of the data
                            // is not inspected.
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
                if(rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    retryCount--;
                }

            } while (rwParam.error.errorEnum != RWParameterErrorEnum.NO_ERROR && retryCount > 0);

            // Reached only after the attempts are used up.
            statusInfo.errorEnum = (rwParam.error.errorEnum == RWParameterErrorEnum.TIMEOUT) ? EDeviceFunctionErrorEnum.Timeout : EDeviceFunctionErrorEnum.Exception;
            statusInfo.errorText = string.IsNullOrEmpty(rwParam.error.errorText) ? rwParam.error.errorEnum.ToString() : rwParam.error.errorText;
            currentActionDescription = executedActionDescription;
        }

        public CSeggerCheckBlanknessDeviceFunction()
        {
            
        }
    }
}
