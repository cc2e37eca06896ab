/*
 * Declares the enumerations shared across this namespace: character casing, communication
 * direction, connection states, two user-level scales with different orders, and a bit-flag set of
 * supported protocols.
 */
using System;
using IXRIRIO.Common;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	public enum EUdoCharacterCasings
	{
		Lower,
		Normal,
		Upper,
	}

	[Serializable]
	public enum EUdoCommunicationTypes
	{
		Unknown,
		Reading,
		Writing,
	}

	[Serializable]
	public enum EUdoFdtConnectionStates
	{
		Disconnected,
		Standby,
		Connecting,
		Connected,
		Disconnecting,
		Disturbed,
	}

	public enum EUdoFdtUserLevels
	{
		Maintenance,
		Observer,
		Operator,
		PlanningEngineer,
	}

	[Flags]
	public enum EUdoSupportedProtocols
	{
		/// <summary>
		/// Value 3 equals Hart | TV4Hart, so a HasFlag test for either of those also matches
		/// SdcHARTGUI.
		/// </summary>
		SdcSSP5GUI = 32,
		Hart = 1,
		TV4Hart = 2,
		SdcHARTGUI = 3,
		ProfibusDpv0 = 4,
		ProfibusDpv1 = 8,
		FoundationFieldbusH1 = 16,
	}

	[Serializable]
	public enum EUdoUserLevels
	{
		Observer,
		Operator,
		Maintenance,
		PlanningEngineer,
		Administrator,
		OemService,
	}
}
