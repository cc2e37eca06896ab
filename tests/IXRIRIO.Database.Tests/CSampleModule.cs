using System;
using System.IO;
using System.Reflection;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TrovisView4Logic;
using IXRIRIO.TrovisView4SettingsManager;
using IXRIRIO.View4;

namespace IXRIRIO.Database.Tests
{
    /// <summary>
    /// The shipped sample module, loaded the way the program loads a module: the program's settings
    /// (View4Settings.xml beside the program) name its directory, and the program's database
    /// compiler (CTV4DatabaseCompiler, which calls CCompiler and keeps the build with its .info file)
    /// turns it into a database object.
    /// </summary>
    public static class CSampleModule
    {
        public const string MODULE_FULL_KEY = "Sample\\SampleDevice";

        public static readonly string binDirectory = Path.GetDirectoryName(typeof(CSampleModule).Assembly.Location);

        public static readonly string moduleXml = Path.Combine(binDirectory, "Modules", "SampleDevice", "SampleDevice.xml");

        private static readonly object s_lock = new object();

        private static readonly MethodInfo s_compile = typeof(CTV4SettingsProvider).Assembly
            .GetType("IXRIRIO.View4.CTV4DatabaseCompiler")
            .GetMethod("compile", BindingFlags.NonPublic | BindingFlags.Static);

        static CSampleModule()
        {
            CSettingsManager.provider = new CTV4SettingsProvider("View4Settings.xml");
        }

        /// <summary>
        /// A fresh database object of the module with its first version selected.
        /// </summary>
        public static CTV4BaseDatabase createDatabase()
        {
            CTV4BaseDatabase db;
            // One compile at a time: parallel tests share the compiled build.
            lock (s_lock)
            {
                db = (CTV4BaseDatabase)s_compile.Invoke(null, new object[] { MODULE_FULL_KEY, false });
            }
            ((CBaseVersionTable)db.versionTable).setCurrentVersionIndex(0);
            return db;
        }
    }
}
