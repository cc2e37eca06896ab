/*
 * Settable parameter layout defaults: an Int32 colour and a value range.
 */
using System;

namespace IXRIRIO.TV4Interfaces
{
	public interface IParameterLayout
	{
		Int32  defaultColor		{ get; set; }
		double defaultRangeMin	{ get; set; }
		double defaultRangeMax	{ get; set; }
	}
}
