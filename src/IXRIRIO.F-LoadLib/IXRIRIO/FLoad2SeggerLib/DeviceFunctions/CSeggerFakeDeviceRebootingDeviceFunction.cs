/*
 * Completes at once without talking to the device: runInternal only sets progress to 100 and
 * NoError. Its empty executing description leaves the status name empty while it runs, and its
 * executed description gives the success text once it has finished.
 */
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.FLoad2BaseLib;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.FLoad2SeggerLib.DeviceFunctions
{
    public class CSeggerFakeDeviceRebootingDeviceFunction : CBaseDeviceFunction
    {
        //------------------------------------------------------------------------------------------------
        // properties

        internal override string currentActionDescription { get; set; }

        internal override string executedActionDescription
        {
            get
            {
                return CSeggerLibLanguageManager.getString("CSeggerFakeDeviceRebootingDeviceFunctionSuccessText");
            }
        }

        internal override string executingActionDescription { get; } = string.Empty;

        public override string name
        {
            get
            {
                return "CSeggerFakeDeviceRebootingDeviceFunction";
            }
        }

        //------------------------------------------------------------------------------------------------
        // methods

        protected override void runInternal()
        {
            statusInfo.progress = 100;
            statusInfo.errorEnum = EDeviceFunctionErrorEnum.NoError;
            currentActionDescription = executedActionDescription;
        }
    }
}
