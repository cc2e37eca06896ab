/*
 * Event arguments for firmware handling: one carries the hex data blocks that were read, the other
 * whether a firmware update succeeded. Values are set only through the constructors, and the array
 * is stored as passed.
 */
using IXRIRIO.FLoad2BaseLib.HexDataComponents;
using System;

namespace IXRIRIO.FLoad2BaseLib
{
	#region CFirmwareDataReadEventArgs

	public class CFirmwareDataReadEventArgs : EventArgs
	{
		#region properties

		public CHexDataBlock[] hexDataBlocks { get; private set; }

		#endregion

		#region construction

		public CFirmwareDataReadEventArgs(CHexDataBlock[] a_hexDataBlocks) => hexDataBlocks = a_hexDataBlocks;

		#endregion
	}

	#endregion

	#region CFirmwareUpdateFinishedEventArgs

	public class CFirmwareUpdateFinishedEventArgs : System.EventArgs
	{
		#region construction

		public CFirmwareUpdateFinishedEventArgs(bool a_bWasFirmwareUpdateSuccessful) => wasFirmwareUpdateSuccessful = a_bWasFirmwareUpdateSuccessful;

		#endregion

		#region properties

		public bool wasFirmwareUpdateSuccessful { get; private set; }

		#endregion
	}

	#endregion
}
