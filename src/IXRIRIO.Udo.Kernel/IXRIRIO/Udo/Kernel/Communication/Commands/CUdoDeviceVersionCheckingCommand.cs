using System.Collections.Generic;

using IXRIRIO.Common.Diagnostics;
using IXRIRIO.CoreObjects;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Kernel.Communication.Commands 
{	
	/// <summary>
	/// This class defines the udo device version checking command.
	/// </summary>
	internal class CUdoDeviceVersionCheckingCommand : CUdoCommunicationCommandBase
	{			
		/// <summary>
		/// This constructor initializes the udo device version checking command.
		/// </summary>
		/// <param name="a_clientConnection">Holds the client connection which sends / receives the response / telegram.</param>
		 /// <param name="a_dataModel">Defines the udo data model.</param>
		internal CUdoDeviceVersionCheckingCommand(IClientConnection a_clientConnection, IXRIRIO.Udo.Kernel.DataModel.CUdoDataModel a_dataModel)
			:base(a_clientConnection, a_dataModel)
		{
		}
		
		#region IUdoCommandBase compliance
	
		/// <summary>
		/// This property returns the action info text handeled by the command.
		/// </summary>
		public override string actionInfoText 
        { 
            get
            { 
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingAction");
            } 
        }
		
		/// <summary>
		/// This property returns the executed info text handeled by the command.
		/// </summary>
		public override string executedInfoText 
        { 
            get
            { 
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingExecuted");
            } 
        }
		
		/// <summary>
		/// This property returns the executing info text handeled by the command.
		/// </summary>
		public override string executingInfoText 
        { 
            get
            { 
                return CUdoKernelResources.LANGUAGE_MANAGER.getString("DeviceVersionCheckingExecuting");
            } 
        }
		
		/// <summary>
		/// This property returns the identifier of the command.
		/// </summary>
		public override string id { get { return "CUdoDeviceVersionCheckingCommand"; } }
		
		#endregion
		
		#region CUdoCommunicationCommandBase overrides
		
		/// <summary>
		/// This method executes the command code.
		/// </summary>
        protected override void execute()
		{	
			//******************************************************************
			IBaseMainTable tempMainTable = dataModel.database.currentMainTable;
			// Databases without a version parameter skip the check entirely and the command
			// completes with no error.
			if (tempMainTable.versionParameter == null)
				return;

            // Skips the check when the database marks the version parameter as not readable, so
            // the command then succeeds without any communication.
            if (!tempMainTable.versionParameter.readFlag)
                return;
            //******************************************************************
            IList<IBaseTreeNode> tempTreeNodes = dataModel.database.currentTreeTable.getParameterTreeNodes(tempMainTable.versionParameter);
			// Reads only the tree nodes bound to the version parameter, by value, so intValue and
			// errorMessage are filled before they are inspected below.
			communicateTreeNodes(tempTreeNodes, EUdoCommunicationTypes.Reading, false, false);
			// A non-empty errorText after the read means the communication itself failed; that
			// error is already recorded, so it is only traced here and not overwritten by a
			// version error.
			if (!string.IsNullOrEmpty(errorText))
            {
                CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute", string.Format("Version check not executed due to previous occurred error '{0}'!", errorText));
                return;
            }
			
			// check if reading of version parameter has failed
			if (!string.IsNullOrEmpty(tempMainTable.versionParameter.errorMessage))
			{
				// The read can complete without a communication error and still leave an error on
				// the parameter; that text is passed on unchanged as the command error, so
				// intValue is never compared when it holds no valid reading.
				CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute", string.Format("The reading of the version parameter has failed! Error message: '{0}'", tempMainTable.versionParameter.errorMessage));
				setError(tempMainTable.versionParameter.errorMessage);
				return;
			}
			
			// check if version is in current version range
			if (!dataModel.database.versionTable.isVersionInCurrentVersionRange(tempMainTable.versionParameter.intValue))
			{
				// The raw number and the range go only to the trace, while the user gets the
				// localized IncompatibleDeviceVersion text without either value.
				CTracer.traceError("CUdoDeviceVersionCheckingCommand.execute", string.Format("Version check failed! Version '{0}' is not in range '{1}'!", tempMainTable.versionParameter.intValue, dataModel.database.versionTable.currentVersionRange));
				setError(CUdoKernelResources.LANGUAGE_MANAGER.getString("IncompatibleDeviceVersion"));
				return;
			}
		}
		
		#endregion
	}
}
