/*
 * Shared enums, three of them bit flags. In TDockSituations, AllDocked = 31 is
 * Left|Top|Bottom|Right|Tabbed (1+2+4+8+16) and All = 63 adds Floating (32).
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
	public enum TContextMenuPopupSource
	{
		MainAppListView = 0,
		AddOn = 1
	}

	[Flags]
	public enum TDockSituations
	{
		None = 0,
		Left = 1,
		Top = 2,
		Bottom = 4,
		Right = 8,
		Tabbed = 16,
		AllDocked = 31,
		Floating = 32,
		All = 63
	}

	[Flags]
	public enum TDragOperation
	{
		COPY = 1,
		MOVE = 2
	}

	[Flags]
	public enum TParameterDataSource
	{
		None = 0,
		Default = 1,
		Device = 2,
		Memopen = 4,
		Edit = 8,
		IO = 16,
		File = 128
	}
}
