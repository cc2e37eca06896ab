using System;
using System.IO;
using System.Reflection;
using IXRIRIO.CoreDatabaseLogic;
using IXRIRIO.TroDatabaseCompiler;
using IXRIRIO.TrovisView4Logic;

namespace IXRIRIO.Database.Tests
{
    /// <summary>
    /// The shipped sample module compiled once per test run, the way the program's module loader
    /// calls the compiler (own logic from IXRIRIO.TrovisView4Logic, target TROVIS_VIEW).
    /// </summary>
    public static class CSampleModule
    {
        public static readonly string binDirectory = Path.GetDirectoryName(typeof(CSampleModule).Assembly.Location);

        public static readonly string moduleXml = Path.Combine(binDirectory, "Modules", "SampleDevice", "SampleDevice.xml");

        private static readonly Lazy<Assembly> s_compiled = new Lazy<Assembly>(() =>
        {
            string strDir = Path.Combine(Path.GetTempPath(), "DatabaseTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            CCompiler compiler = new CCompiler(CCompiler.TargetPlatform.TROVIS_VIEW, "");
            compiler.loadXml(moduleXml);
            compiler.generateSourceCode(Path.Combine(strDir, "SampleDevice.cs"), new string[] { "IXRIRIO.TrovisView4Logic" }, typeof(CCompiler).Assembly.GetName().Version.ToString());
            compiler.compileToFile(false);
            return Assembly.LoadFile(Path.Combine(strDir, "SampleDevice.dll"));
        });

        public static CTV4BaseDatabase createDatabase()
        {
            CTV4BaseDatabase db = (CTV4BaseDatabase)s_compiled.Value.CreateInstance("IXRIRIO.CompiledDatabase.SampleDevice.CDatabase");
            db.init();
            ((CBaseVersionTable)db.versionTable).setCurrentVersionIndex(0);
            return db;
        }
    }
}
