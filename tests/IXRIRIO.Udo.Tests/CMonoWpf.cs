using System;
using System.IO;
using System.Reflection;

namespace IXRIRIO.Udo.Tests
{
    /// <summary>
    /// Mono has no WPF: where the runtime cannot find PresentationFramework (only then), the UDO tests hand it the
    /// stand-in of stubs/MonoWpfStandIn, which holds the WPF types the kernel's data classes name in fields.
    /// </summary>
    internal static class CMonoWpf
    {
        private static bool s_bInstalled;

        public static void install()
        {
            if (s_bInstalled)
                return;
            s_bInstalled = true;
            string strDir = Path.Combine(Path.GetDirectoryName(typeof(CMonoWpf).Assembly.Location), "..", "MonoWpfStandIn");
            AppDomain.CurrentDomain.AssemblyResolve += (a_sender, a_args) =>
            {
                string strName = new AssemblyName(a_args.Name).Name;
                string strFile = Path.Combine(strDir, strName + ".dll");
                return File.Exists(strFile) ? Assembly.LoadFrom(strFile) : null;
            };
        }
    }
}
