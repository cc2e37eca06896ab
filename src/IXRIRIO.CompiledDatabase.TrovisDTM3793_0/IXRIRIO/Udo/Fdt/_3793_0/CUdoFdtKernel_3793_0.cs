/*
 * Exposes a COM-visible HART device DTM kernel whose overrides hand its base class this assembly,
 * the paired GUI class, a database instance and the registry key paths to use.
 */
using IXRIRIO.CompiledDatabase.TrovisDTM3793_0;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.Kernel.HART;
using IXRIRIO.Udo.Kernel.DataModel;
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace IXRIRIO.Udo.Fdt._3793_0
{
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmType(EUdoDtmTypes.DeviceDtm)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [Guid("768C7B33-DE83-4CE5-A610-BCD7E2A8E685")]
    [ProgId("IXRIRIO.Udo.Fdt.Kernel_3793_0")]
    [ComVisible(true)]
    public class CUdoFdtKernel_3793_0 : CUdoFdtHartDeviceDtm
    {
        /// <summary>
        /// Because this body runs in this assembly, GetExecutingAssembly returns this assembly and
        /// not the assembly that holds the base class.
        /// </summary>
        protected override Assembly executingAssembly => Assembly.GetExecutingAssembly();

        protected override Type guiType => typeof(CUdoFdtUserInterface_3793_0);

        protected override CUdoDatabase database { get; } = new CDatabase();

        /// <summary>
        /// The second path is the 32-bit registry view on 64-bit Windows, and a new array is built
        /// on each read.
        /// </summary>
        protected override string[] mainRegistryKeyNames => new string[] { "Software\\IXRIRIO AG\\DTM\\3793_0", "Software\\Wow6432Node\\IXRIRIO AG\\DTM\\3793_0" };
        public CUdoFdtKernel_3793_0()
        {
            CTracer.traceInfo("CUdoFdtKernel_3793_0.CUdoFdtKernel_3793_0");
        }
    }
}
