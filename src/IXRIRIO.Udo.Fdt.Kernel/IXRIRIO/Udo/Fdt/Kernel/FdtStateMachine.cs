/*
 * Declares the enumerations used by the FDT kernel for message boxes, data-set and storage states,
 * lifecycle states and internal state transitions. CFdtUserMessageXmlNodeInfo converts the
 * message-box enums to and from their FDT string names.
 */
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.LittleTools;
using IXRIRIO.Udo.BaseInterfacesAndTypes;

namespace IXRIRIO.Udo.Fdt.Kernel 
{
	#region Enumerations

	public enum EUdoFdtMessageBoxButtons 
	{
		AbortRetryIgnore = 0,
		Ok = 1,
		OkCancel = 2,
		RetryCancel = 3,
		YesNo = 4,
		YesNoCancel = 5
	}
	 
	public enum EUdoFdtMessageBoxDefaultButton 
	{
		Abort = 0,
		Retry = 1,
		Ignore = 2,
		Ok = 3,
		Cancel = 4,
		Yes = 5,
		No = 6
	}

	public enum EUdoFdtMessageBoxIcon 
	{
		Exclamation = 0,
		Information = 1,
		Question = 2,
		Stop = 3
	}

	/// <summary>
	/// Numbering differs from EUdoFdtMessageBoxDefaultButton: Abort is 0 there and 1 here. Convert
	/// by name, never by casting. None is what parse stores when the result is not recognised.
	/// </summary>
	public enum EUdoFdtMessageBoxResult 
	{
		None = 0,
		Abort = 1,
		Retry = 2,
		Ignore = 3,
		Ok = 4,
		Cancel = 5,
		Yes = 6,
		No = 7
	}

	public enum EUdoFdtDataSetStates
	{
		Default = 0,
		ValidModified = 1,
		InvalidModified = 2,
		AllDataLoaded = 3
	}

	internal enum EUdoFdtStateTransitions // possible state transitions with assigned methods since these are related to specific calls
	{
		IPersistInitNew,
		IPersistLoad,
		IDtmEnvironment,
		IDtmInitNew,
		IDtmConfig,
		IDtmSetCommunication,
		IDtmReleaseCommunication,
        IDtmPrepareToDelete,
        IDtmPrepareToRelease
	}

	public enum EUdoFdtStates
	{
		Unknown = 0,
		Up = 1,
		NewCreated = 2,
		NewEnabled = 3,
		ExistingCreated = 4,
		Running = 5,
		Configured = 6,
		CommunicationSet = 7,
		Destroyed = 8,
		Zombie = 9,
		ExistingEnabled = 10
	}

	public enum EUdoFdtStorageStates
	{
		Transient = 0,
		Persistent = 1
	}

	#endregion
}
