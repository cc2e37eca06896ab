/*
 * Tells the device to leave the bootloader and start its application by writing a single parameter
 * through the bootloader actions. If that write reports an error, the error becomes the command's
 * own error state.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.SSP;
using System.Collections.Generic;

namespace IXRIRIO.FLoad2SspLib.BootloaderCommands
{
    /// <summary>
    /// This class implements the command for start of the application.
    /// </summary>
    public class CSspApplicationStartCommand : CSspBaseBootloaderCommand
    {
        public CSspApplicationStartCommand(IBootloaderCommandActions a_bootloaderCommandActions)
            : base(a_bootloaderCommandActions) { }
        public override string actionInfoText { get { return CSspLibLanguageManager.getString("strApplicationStartAction"); } }
        public override string executedInfoText { get { return CSspLibLanguageManager.getString("strApplicationStartExecuted"); } }
        public override string executingInfoText { get { return CSspLibLanguageManager.getString("strApplicationStartExecuting"); } }
        public override string id { get { return @"CSspApplicationStartCommand"; } }
        /// <summary>
        /// The base process method calls this only after initialization has succeeded and the
        /// Executing event has not cancelled the command.
        /// </summary>
        protected override void execute()
        {
            // The parameter carries only an id and no value; writing it is the start request, and
            // afterwards only its error field is inspected.
            CNotifyReadWriteParameter parameterStartApplication = new CNotifyReadWriteParameter()
            {
                id = @"$$BOOTLOADER_215_START_APP"
            };
            List<CNotifyReadWriteParameter> executingParameters = new List<CNotifyReadWriteParameter>()
            {
                parameterStartApplication
            };

            // The list holds just this one parameter, so the error check below covers the whole
            // write.
            bootloaderCommandActions.writeParameters(executingParameters);
            // On failure, handleParameterError maps TIMEOUT to a timeout error and any other code
            // to a communication error, and either case marks the command as failed.
            if (parameterStartApplication.error.errorEnum != RWParameterErrorEnum.NO_ERROR)
            {
                handleParameterError(parameterStartApplication);
            }
        }
    }
}
