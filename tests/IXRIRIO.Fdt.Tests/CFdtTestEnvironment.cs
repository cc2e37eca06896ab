using System.IO;

namespace IXRIRIO.Fdt.Tests
{
    /// <summary>
    /// The tests' bin/ and the frame stand-in's setup for the DTMs in bin/ (CDtmSetup): WPF's assemblies where Mono has
    /// none, the rest from bin/; each test registers its DTM with CDtmSetup.register.
    /// </summary>
    internal static class CFdtTestEnvironment
    {
        public static readonly string binDirectory = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(CFdtTestEnvironment).Assembly.Location), ".."));
        public static readonly string testDirectory = Path.GetDirectoryName(typeof(CFdtTestEnvironment).Assembly.Location);

        public static void install()
        {
            FdtFrame.CDtmSetup.install(binDirectory);
        }
    }
}
