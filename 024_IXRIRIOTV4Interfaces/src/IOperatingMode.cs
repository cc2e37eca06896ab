/*
 * Exposes the current Int32 user level and TTV4Action.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
	public interface IOperatingMode
	{
		Int32			getUserLevel	();
		TTV4Action	getAction		();
	}
}
