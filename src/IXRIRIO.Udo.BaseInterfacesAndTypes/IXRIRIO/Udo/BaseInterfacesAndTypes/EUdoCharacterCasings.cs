/*
 * Lists three casings: lower, unchanged and upper.
 */
using System.Security.Permissions;

namespace IXRIRIO.Udo.BaseInterfacesAndTypes
{
    public enum EUdoCharacterCasings
    {
        Lower,
        Normal,
        Upper,
    }
}
