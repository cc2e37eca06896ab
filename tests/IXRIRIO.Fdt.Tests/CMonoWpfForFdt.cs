using System;
using System.IO;
using System.Reflection;

namespace IXRIRIO.Fdt.Tests
{
  /// <summary>
  /// Mono has no WPF: where the runtime cannot find PresentationFramework/PresentationCore (only then), the tests hand
  /// it the stand-in of stubs/MonoWpfStandIn, which holds the WPF types the UDO kernel's data classes name in fields.
  /// </summary>
  internal static class CMonoWpfForFdt
  {
    private static bool s_bInstalled;

    public static void install()
    {
      if (s_bInstalled)
        return;
      s_bInstalled = true;
      string strDir = Path.Combine(Path.GetDirectoryName(typeof(CMonoWpfForFdt).Assembly.Location), "MonoWpfStandIn");
      AppDomain.CurrentDomain.AssemblyResolve += (a_sender, a_args) =>
      {
        string strFile = Path.Combine(strDir, new AssemblyName(a_args.Name).Name + ".dll");
        return File.Exists(strFile) ? Assembly.LoadFrom(strFile) : null;
      };
    }
  }
}
