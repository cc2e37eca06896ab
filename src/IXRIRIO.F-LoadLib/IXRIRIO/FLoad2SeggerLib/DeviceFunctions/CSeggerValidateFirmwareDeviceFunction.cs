/*
 * Asks the device to validate its firmware by writing a start parameter and then reading an
 * acknowledge byte, with up to three attempts. It declares two progress steps. It adds one before
 * the exchange and one in the finally block, so a parent that sums finished steps sees both on
 * every exit, including cancel and failure. After three failed attempts the status gets a checksum
 * or communication error.
 */
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// Validates the firmware on the device.
    /// </summary>
    public class CSeggerValidateFirmwareDeviceFunction : CBaseDeviceFunction
    {
        public CSeggerValidateFirmwareDeviceFunction()
            : base()
        {
            // Matches the two increments in runInternal, so this function's share of a parent's
            // step total adds up.
            this.totalProgressStepsCount = 2;
        }

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerValidateFirmwareDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerValidateFirmwareDeviceFunctionActionText");
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerValidateFirmwareDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            this.currentActionDescription = this.executingActionDescription;

            // A single exchange has no finer progress, so 50 is fixed.
            this.statusInfo.progress = 50;

            // First of the two declared steps, counted before any device traffic.
            ++this.finishedProgressStepsCount;
            try
            {
                CReadWriteParameter readWriteParameter;
                // Three attempts, each counting one failure of either the write or the acknowledge
                // read.
                int nRetry = 3;
                do
                {
                    if (this.isCancelled)
                    {
                        this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                        return;
                    }

                    readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_03_START_VALIDATION" };
                    this.writeParams(new System.Collections.Generic.List<CReadWriteParameter> { readWriteParameter });
                    if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                    {
                        // Success is judged only by the read reporting no error; the byte's value
                        // is not inspected.
                        readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_ACKNOWLEDGE_BYTE" };
                        this.readParams(new System.Collections.Generic.List<CReadWriteParameter> { readWriteParameter });

                        if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                        {
                            // This return still passes through the finally block, so the second
                            // step and the executed text are set on success as well.
                            return;
                        }
                    }

                    if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                    {
                        nRetry--;
                    }
                }
                while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nRetry > 0);

                // Reached only after three failures. EChecksum maps to ChecksumError and the rest
                // to CommunicationError, and the text falls back to the enum name.
                this.statusInfo.errorEnum = (readWriteParameter.error.errorEnum == RWParameterErrorEnum.EChecksum) ? EDeviceFunctionErrorEnum.ChecksumError : EDeviceFunctionErrorEnum.CommunicationError;
                this.statusInfo.errorText = (string.IsNullOrEmpty(readWriteParameter.error.errorText)) ? readWriteParameter.error.errorEnum.ToString() : readWriteParameter.error.errorText;

            }
            finally
            {
                // Runs on every exit, including cancel and failure, so the second step is counted
                // and the executed text is shown regardless of the outcome.
                ++this.finishedProgressStepsCount;
                this.currentActionDescription = this.executedActionDescription;
            }
        }
    }
}
