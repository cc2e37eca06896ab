/*
 * Exposes the COM-visible GUI DTM that the kernel names as its GUI type, giving its content host
 * base lowercase character casing, this assembly's folder and a database.
 */
using IXRIRIO.CompiledDatabase.TrovisDTM3793_0;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.UserInterface;
using IXRIRIO.Udo.Kernel.DataModel;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IXRIRIO.Udo.Fdt._3793_0
{
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmType(EUdoDtmTypes.DeviceDtmGui)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [Guid("7A400B72-6DB2-429F-8BF9-7746D6A30643")]
    [ProgId("IXRIRIO.Udo.Fdt.UserInterface_3793_0")]
    [ComVisible(true)]
    public class CUdoFdtUserInterface_3793_0 : CUdoFdtContentHost
    {
        protected override EUdoCharacterCasings characterCasing => EUdoCharacterCasings.Lower;
        /// <summary>
        /// Returns the folder that holds this assembly's file, and it is worked out again on every
        /// read.
        /// </summary>
        protected override string executingAssemblyPath => Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Each instance builds its own CDatabase once, so this object and the kernel hold separate
        /// databases rather than sharing one.
        /// </summary>
        protected override CUdoDatabase database { get; } = new CDatabase();

        public CUdoFdtUserInterface_3793_0()
        {
            IXRIRIO.Common.Diagnostics.CTracer.traceInfo("CUdoFdtUserInterface_3793_0.CUdoFdtUserInterface_3793_0");
        }
    }
}
