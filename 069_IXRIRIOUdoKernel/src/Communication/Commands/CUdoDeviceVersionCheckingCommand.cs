/*
 * Reads the device's version parameter and checks it against the version range of the current
 * database, turning a failed read or an out-of-range value into a command error. The connection
 * and data model come in through the base class. execute finds the tree nodes of the main table's
 * version parameter and reads them with communicateTreeNodes. It then checks the base's errorText,
 * then the parameter's own errorMessage, and only then the range. User-facing texts come from the
 * kernel language manager.
 */
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.CoreObjects;
using IXRIRIO.Common.Diagnostics;

namespace IXRIRIO.Udo.Kernel.Communication.Commands
{
    internal class CUdoDeviceVersionCheckingCommand : CUdoCommunicationCommandBase
    {
        internal CUdoDeviceVersionCheckingCommand(IClientConnection a_clientConnection, Kernel.DataModel.CUdoDataModel a_dataModel)
            : base(a_clientConnection, a_dataModel)
        {
        }

        #region overridden properties

        public override string actionInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingAction"); }
        }

        public override string executedInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingExecuted"); }
        }

        public override string executingInfoText
        {
            get { return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingExecuting"); }
        }

        public override string id
        {
            get { return "CUdoDeviceVersionCheckingCommand"; }
        }

        #endregion

        #region overridden methods

        /// <summary>
        /// With no version parameter, or one without its read flag, the method returns without
        /// setting any error, so the check is skipped rather than failed.
        /// </summary>
        protected override void execute()
        {
            IBaseMainTable mainTable = dataModel.database.currentMainTable;

            if (mainTable.versionParameter == null)
            {
                return;
            }

            if (!mainTable.versionParameter.readFlag)
            {
                return;
            }

            var treeNodes = dataModel.database.currentTreeTable.getParameterTreeNodes(mainTable.versionParameter);

            communicateTreeNodes(treeNodes, EUdoCommunicationTypes.READING, false, false);

            // An error already set during the read is only traced, not passed to setError again,
            // so the earlier message stays as the command's error.
            if (!string.IsNullOrEmpty(errorText))
            {
                CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute",
                    string.Format("Version check not executed due to previous occurred error '{0}'!", errorText));
                return;
            }

            // A failure recorded on the parameter itself, with no command-level error, becomes the
            // command's error text.
            if (!string.IsNullOrEmpty(mainTable.versionParameter.errorMessage))
            {
                CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute",
                    string.Format("The reading of the version parameter has failed! Error message: '{0}'",
                                  mainTable.versionParameter.errorMessage));
                setError(mainTable.versionParameter.errorMessage);
                return;
            }

            // On a mismatch the user gets a localized incompatibility message, while the actual
            // version and range go only to the trace.
            if (!dataModel.database.versionTable.isVersionInCurrentVersionRange(mainTable.versionParameter.intValue))
            {
                CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute",
                    string.Format("Version check failed! Version '{0}' is not in range '{1}'!", 
                        mainTable.versionParameter.intValue, dataModel.database.versionTable.currentVersionRange));
                setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("IncompatibleDeviceVersion"));
            }
        }

        #endregion
    }
}
