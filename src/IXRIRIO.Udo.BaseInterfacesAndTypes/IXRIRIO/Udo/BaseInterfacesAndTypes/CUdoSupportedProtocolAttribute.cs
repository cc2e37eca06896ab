/*
 * Tags a class with the protocol it supports. Because the enum is a flags type, one value can
 * combine several protocol bits.
 */
using System;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class CUdoSupportedProtocolAttribute : Attribute
    {
        public EUdoSupportedProtocols protocol { get; private set; }


        public CUdoSupportedProtocolAttribute(EUdoSupportedProtocols a_protocol)
        {
            protocol = a_protocol;
        }
    }
}
