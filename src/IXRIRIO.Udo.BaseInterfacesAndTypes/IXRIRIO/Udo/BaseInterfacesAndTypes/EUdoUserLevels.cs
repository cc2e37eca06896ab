/*
 * Numbers six user levels in declaration order, from Observer at zero to OemService at five.
 */
using System;
using System.Security.Permissions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    [Serializable]
    public enum EUdoUserLevels
    {
        Observer,
        Operator,
        Maintenance,
        PlanningEngineer,
        Administrator,
        OemService,
    }
}
