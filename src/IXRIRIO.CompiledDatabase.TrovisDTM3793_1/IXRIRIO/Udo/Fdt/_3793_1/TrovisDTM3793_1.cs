using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.UserInterface;
using IXRIRIO.Udo.Fdt.Kernel.HART;
using IXRIRIO.Udo.Kernel.DataModel;

using IXRIRIO.Common.Diagnostics;
using System.Runtime.InteropServices;

namespace IXRIRIO.Udo.Fdt._3793_1
{
    // --------------------------  KERNEL COMPONENT  --------------------------

    #region Kernel

    /// <summary>
    /// This class implements a kernel component of a UDO FDT DTM.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmTypeAttribute(EUdoDtmTypes.DeviceDtm)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [Guid("7C0BB94C-2F2E-445C-9DBC-45B6753F5EA3")]
    [ProgId("IXRIRIO.Udo.Fdt.Kernel_3793_1")]
    public class CUdoFdtKernel_3793_1 : CUdoFdtHartDeviceDtm
    {
        /// <summary>
        /// The auto-property initializer runs once per instance, before the constructor body, so
        /// every kernel object builds its own compiled device database.
        /// </summary>
        protected override CUdoDatabase database { get; } =
            new IXRIRIO.CompiledDatabase.TrovisDTM3793_1.CDatabase();

        /// <summary>
        /// Constructor of a class that implements a kernel component of a UDO FDT DTM.
        /// </summary>
        public CUdoFdtKernel_3793_1()
        {
            CTracer.traceInfo("CUdoFdtKernel_3793_1.CUdoFdtKernel_3793_1");
        }


        protected override Assembly executingAssembly { get { return Assembly.GetExecutingAssembly(); } }
        /// <summary>
        /// Two key paths are listed: the plain one and the Wow6432Node one, under which a 32-bit
        /// process's registry view lands on 64-bit Windows. Keep both in step when the device path
        /// changes.
        /// </summary>
        protected override string[] mainRegistryKeyNames { get { return new string[] { @"Software\IXRIRIO AG\DTM\3793_1", @"Software\Wow6432Node\IXRIRIO AG\DTM\3793_1" }; } }

        /// <summary>
        /// The kernel and its user interface are paired through this type; renaming or moving the
        /// UI class must keep this reference valid.
        /// </summary>
        protected override Type guiType { get { return typeof(CUdoFdtUserInterface_3793_1); } }

    }

    #endregion Kernel




    // --------------------------  USER-INTERFACE COMPONENT  --------------------------

    #region UserInterface

    /// <summary>
    /// This class implements a user-interface component of a UDO FDT DTM.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmTypeAttribute(EUdoDtmTypes.DeviceDtmGui)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [Guid("7B025377-E121-41A2-8993-9029F6A91E41")]
    [ProgId("IXRIRIO.Udo.Fdt.UserInterface_3793_1")]
    public class CUdoFdtUserInterface_3793_1 : CUdoFdtContentHost
    {
        /// <summary>
        /// This holds a separate database instance from the kernel's, created when this component
        /// is constructed; nothing shown shares state between the two.
        /// </summary>
        protected override CUdoDatabase database { get; } = new IXRIRIO.CompiledDatabase.TrovisDTM3793_1.CDatabase();

        /// <summary>
        /// Constructor of a class that implements a user-interface component of a UDO FDT DTM.
        /// </summary>
        public CUdoFdtUserInterface_3793_1()
        {
            CTracer.traceInfo("CUdoFdtUserInterface_3793_1.CUdoFdtUserInterface_3793_1");
        }

        protected override EUdoCharacterCasings characterCasing { get { return EUdoCharacterCasings.Normal; } }

        /// <summary>
        /// Location is the loaded file's path, so content is looked up beside this assembly and not
        /// in the host's working directory.
        /// </summary>
        protected override string executingAssemblyPath { get { return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location); } }
    }

    #endregion UserInterface

}
