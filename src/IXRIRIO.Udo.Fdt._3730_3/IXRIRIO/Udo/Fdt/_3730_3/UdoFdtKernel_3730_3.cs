/*
 * Two COM-visible classes expose a HART device DTM for the 3730_3 device and its user interface.
 * At construction, each class loads a compiled database from a companion assembly. Both
 * constructors build a sibling DLL path from the executing assembly's file name with
 * ".TrovisModule.dll" appended. They create the database type from that file, unwrap it and store
 * it in the get-only database property. The kernel points to the user interface class through
 * guiType, and both classes return the same config file name.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using IXRIRIO.Common.Diagnostics;
using IXRIRIO.Udo.Fdt.BaseInterfacesAndTypes;
using IXRIRIO.Udo.BaseInterfacesAndTypes;
using IXRIRIO.Udo.Fdt.UserInterface;
using IXRIRIO.Udo.Fdt.Kernel.HART;
using IXRIRIO.Udo.Fdt.Kernel;
using IXRIRIO.Udo.Kernel.DataModel;

namespace IXRIRIO.Udo.Fdt._3730_3
{
    [Guid("70AC0A7C-F95B-4F8D-A712-8C750390A8B0")]
    [ProgId("IXRIRIO.Udo.Fdt.Kernel_3730_3")]
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmType(EUdoDtmTypes.DeviceDtm)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [ComVisible(true)]
    public class CUdoFdtKernel_3730_3 : CUdoFdtHartDeviceDtm
    {
        public CUdoFdtKernel_3730_3()
            : base()
        {
            CTracer.traceInfo("CUdoFdtKernel_3730_3.CUdoFdtKernel_3730_3");
            string dllGeminiSpecificFilePath = null;
            string sDllGeminiSpecificFileWithoutExt = null;
            // executingAssembly returns the assembly holding this class, so for "C:\X\Foo.dll" the
            // module path becomes "C:\X\Foo.TrovisModule.dll".
            dllGeminiSpecificFilePath = Path.GetDirectoryName(this.executingAssembly.Location);
            sDllGeminiSpecificFileWithoutExt = Path.GetFileNameWithoutExtension(this.executingAssembly.Location);
            string sDllGeminiSpecificFile = Path.Combine(dllGeminiSpecificFilePath, sDllGeminiSpecificFileWithoutExt + ".TrovisModule.dll");
            // CreateInstanceFrom loads the file and runs the type's parameterless constructor; a
            // missing file or type throws, so the DTM cannot be constructed.
            ObjectHandle objTrovisDatabase = Activator.CreateInstanceFrom(sDllGeminiSpecificFile, "IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2.CDatabase");
            // If the unwrapped object is not a CUdoDatabase, the cast throws.
            database = (CUdoDatabase)objTrovisDatabase.Unwrap();
        }

        protected override string configFileName
        {
            get
            {
                return "TROVIS_3730_3_DtmConfig.xml";
            }
        }

        /// <summary>
        /// This get-only auto-property can be set only in the constructor, so the database stays
        /// fixed after construction.
        /// </summary>
        protected override CUdoDatabase database
        {
            get;
        }

        protected override Assembly executingAssembly
        {
            get
            {
                return Assembly.GetExecutingAssembly();
            }
        }

        protected override Type guiType
        {
            get
            {
                return typeof(CUdoFdtUserInterface_3730_3);
            }
        }

        protected override string[] mainRegistryKeyNames
        {
            get
            {
                // Both the native and the Wow6432Node registry views of the same key are listed,
                // in a new array on each call.
                return new string[] { "Software\\IXRIRIO AG\\DTM\\3730_3", "Software\\Wow6432Node\\IXRIRIO AG\\DTM\\3730_3" };
            }
        }
    }

    [Guid("70FEC938-7A57-4092-A35D-01BAE2547000")]
    [ProgId("IXRIRIO.Udo.Fdt.UserInterface_3730_3")]
    [ClassInterface(ClassInterfaceType.None)]
    [CUdoDtmType(EUdoDtmTypes.DeviceDtmGui)]
    [CUdoSupportedProtocol(EUdoSupportedProtocols.Hart)]
    [ComVisible(true)]
    public class CUdoFdtUserInterface_3730_3 : CUdoFdtContentHost
    {
		/// <summary>
		/// GetExecutingAssembly is called from code in this class, so it returns this assembly, and
		/// the base class reads its location through this override.
		/// </summary>
		protected override Assembly executingAssembly
        {
            get { return Assembly.GetExecutingAssembly(); }
        }

        public CUdoFdtUserInterface_3730_3()
            : base()
        {
            CTracer.traceInfo("CUdoFdtUserInterface_3730_3.CUdoFdtUserInterface_3730_3");
            string sDllGeminiSpecificFileWithoutExt = Path.GetFileNameWithoutExtension(this.executingAssembly.Location);
            // The directory comes from base.executingAssemblyPath, while the file name still comes
            // from this assembly's location.
            string sDllGeminiSpecificFile = Path.Combine(base.executingAssemblyPath, sDllGeminiSpecificFileWithoutExt + ".TrovisModule.dll");
            ObjectHandle objTrovisDatabase = Activator.CreateInstanceFrom(sDllGeminiSpecificFile, "IXRIRIO.CompiledDatabase.TrovisDTM3730_3_v2.CDatabase");
            database = (CUdoDatabase)objTrovisDatabase.Unwrap();
        }

        protected override string configFileName
        {
            get
            {
                return "TROVIS_3730_3_DtmConfig.xml";
            }
        }

        protected override EUdoCharacterCasings characterCasing
        {
            get
            {
                return EUdoCharacterCasings.Normal;
            }
        }

        protected override CUdoDatabase database
        {
            get;
        }
    }
}
