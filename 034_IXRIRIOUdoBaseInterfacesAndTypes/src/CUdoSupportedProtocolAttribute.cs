/*
 * Placed on classes to declare which EUdoSupportedProtocols value, or flag combination, a class
 * supports.
 */
using System;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
	[AttributeUsageAttribute(AttributeTargets.Class)]  
	public class CUdoSupportedProtocolAttribute : Attribute   
	{
		public EUdoSupportedProtocols protocol { get; private set; }

		public CUdoSupportedProtocolAttribute(EUdoSupportedProtocols a_protocol)
		{
			protocol = a_protocol;
		}
	}
}
