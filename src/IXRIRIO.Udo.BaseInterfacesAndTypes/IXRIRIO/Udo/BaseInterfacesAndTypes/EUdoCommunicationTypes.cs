/*
 * Names a communication direction, with Unknown as the zero default.
 */
using System;
using System.Security.Permissions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [Serializable]
    public enum EUdoCommunicationTypes
    {
        Unknown,
        Reading,
        Writing,
    }
}
