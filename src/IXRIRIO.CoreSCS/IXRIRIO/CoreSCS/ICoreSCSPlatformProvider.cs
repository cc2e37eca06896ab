/*
 * Declares a factory that yields an ISCM module for a given type name string.
 */
using IXRIRIO.CommunicationUtils.Exceptions;
using IXRIRIO.BaseInterfacesAndTypes;
using IXRIRIO.GenericSCM2;

namespace IXRIRIO.CoreSCS
{
    public interface ICoreSCSPlatformProvider
    {
        ISCM createNewSCMInstance
            (
            string a_strTypeName
            );
    }
}
