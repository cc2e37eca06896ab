/*
 * Creates communication module instances by resolving a type name through reflection and
 * instantiating it with its parameterless constructor.
 */
using System;

using IXRIRIO.BaseInterfacesAndTypes;

namespace IXRIRIO.CoreSCS
{
    internal class CWindowsCoreSCSProvider : ICoreSCSPlatformProvider
    {
        #region ICoreSCSPlatformProvider Members

        public GenericSCM2.ISCM createNewSCMInstance(string a_strTypeName)
        {
            // Passing false makes an unknown type name yield null, which is then reported as an
            // ArgumentException.
            Type type = Type.GetType(a_strTypeName, false);
            if (type == null)
                throw new System.ArgumentException("Could not find/load the communication module type (scmTypeName) :\"" + a_strTypeName + "\"");
            return (GenericSCM2.ISCM)Activator.CreateInstance(type);
        }

        #endregion

    } // end of class
}
