/*
 * Lists FDT connection states, with Disconnected as the zero default.
 */
using System;
using System.Security.Permissions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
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
}
