/*
 * Read result offered as string, Int32 and double, plus its item.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
	public interface IReadItemEventArg
	{
		string Value					{ get; }
		Int32  intValue				{ get; }
		double doubleValue			{ get; }
		string item						{ get; }
	}
}
