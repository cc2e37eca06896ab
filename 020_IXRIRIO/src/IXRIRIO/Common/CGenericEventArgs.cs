/*
 * Event data carrying one value of any type, fixed at construction.
 */
using System;

namespace IXRIRIO.Common
{
	public class CGenericEventArgs<SimpleType> : EventArgs
	{
		public SimpleType value
		{
			get;
			private set;
		}

		public CGenericEventArgs(SimpleType a_value)
		{
			value = a_value;
		}
	}
}
