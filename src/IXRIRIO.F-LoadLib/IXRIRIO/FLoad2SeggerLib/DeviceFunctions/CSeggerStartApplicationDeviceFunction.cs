/*
 * Tells the device to start its application by writing one start parameter, with up to three
 * attempts. No reply is read, so success means only that the write itself reported no error. On
 * success the method returns at once. After three failures the status gets a checksum or
 * communication error and the action description changes to the executed text.
 */
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    /// <summary>
    /// As the name of this class indicates, it starts the program on the connected device.
    /// </summary>
    public class CSeggerStartApplicationDeviceFunction : CBaseDeviceFunction
    {

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerStartApplicationDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerStartApplicationDeviceFunctionActionText");
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.name"/>
        /// </summary>
        public override string name
        {
            get 
            {
                return "CSeggerStartApplicationDeviceFunction";
            }
        }

        /// <summary>
        /// <see cref="CBaseDeviceFunction.runInternal()"/>
        /// </summary>
        protected override void runInternal()
        {
            // Shown while the write attempts run.
            this.currentActionDescription = executingActionDescription;

            // A single write has no finer steps, so progress is fixed at 50.
            this.statusInfo.progress = 50;

            CReadWriteParameter readWriteParameter;
            // Three attempts; the loop also stops as soon as one write reports no error.
            int nRetry = 3;
            do
            {
                if (this.isCancelled)
                {
                    this.statusInfo.errorEnum = EDeviceFunctionErrorEnum.Cancelled;
                    return;
                }

                // A new parameter is built each attempt, so the previous attempt's error is not
                // reused.
                readWriteParameter = new CReadWriteParameter { id = "$$BOOTLOADER_07_START_APPLICATION" };
                this.writeParams(new System.Collections.Generic.List<CReadWriteParameter> { readWriteParameter });

                // Returns straight away on success, so the error assignments below are reached
                // only after all attempts fail.
                if (readWriteParameter.error.errorEnum == RWParameterErrorEnum.NO_ERROR)
                {
                    return;
                }

                if (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
                {
                    // Each failed write uses up one attempt; after the third the loop exits with
                    // that write's error.
                    nRetry--;
                }
            }
            while (readWriteParameter.error.errorEnum != RWParameterErrorEnum.NO_ERROR && nRetry > 0);

            // EChecksum maps to ChecksumError and every other code to CommunicationError. The
            // error text falls back to the enum name when the device sent none.
            this.statusInfo.errorEnum = (readWriteParameter.error.errorEnum == RWParameterErrorEnum.EChecksum) ? EDeviceFunctionErrorEnum.ChecksumError : EDeviceFunctionErrorEnum.CommunicationError;
            this.statusInfo.errorText = (string.IsNullOrEmpty(readWriteParameter.error.errorText)) ? readWriteParameter.error.errorEnum.ToString() : readWriteParameter.error.errorText;

            this.currentActionDescription = this.executedActionDescription;
        }
    }
}
