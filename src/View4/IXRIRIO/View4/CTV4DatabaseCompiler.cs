/*
 * Compiles a module's database XML into an assembly, caches the result on disk and returns an
 * initialized database instance from it. compile first asks checkInfoFile whether a prebuilt DLL
 * next to the program is still current. If it is not, compile uses a per-user local application
 * data folder and recompiles only when the .info file there no longer matches. After each compile,
 * the .info file records three things in order: the full names of the loaded assemblies that carry
 * the compiler's public key token, the XML's last write time, and the debug flag. checkInfoFile
 * reads the file back in that same layout.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security;
using System.IO.IsolatedStorage;
using System.Linq;
using IXRIRIO.TrovisView4Logic;
using System.Reflection;
using System.Diagnostics;
using IXRIRIO.TroDatabaseCompiler;
using System.Security.Cryptography;
using IXRIRIO.PureBaseTools;
using IXRIRIO.TrovisView4SettingsManager;

namespace IXRIRIO.View4
{
    static class CTV4DatabaseCompiler
    {
        /// <summary>
        /// With a_bCreateInMainPath true, the database is compiled into the program folder, the
        /// generated .cs is deleted and null is returned. Otherwise the result is a CDatabase
        /// instance that has already been through init.
        /// </summary>
        internal static CTV4BaseDatabase compile(string a_strFullModulePath, bool a_bCreateInMainPath)
        {
            bool bLoadedFromMainPath = false;
            Assembly asmCompiledCode;
            // This is the compiler assembly's version, passed into the generated source.
            var strVersion = typeof(CCompiler).Assembly.GetName().Version.ToString();

            // This is the absolute path of the source XML, named after the module's database name
            // inside the module directory.
            string strXMLPath = Path.GetFullPath(Path.Combine(CSettingsManager.getModuleDirectory(a_strFullModulePath, !a_bCreateInMainPath), CSettingsManager.getModuleDatabaseName(a_strFullModulePath) + ".xml"));
            // This is the program folder plus the database name, with no extension. checkInfoFile
            // appends ".info" to it, and the DLL path appends ".dll".
            string strProgrammPath = Path.GetDirectoryName(typeof(CTV4DatabaseCompiler).Assembly.Location);

            strProgrammPath = Path.Combine(strProgrammPath, CSettingsManager.getModuleDatabaseName(a_strFullModulePath));

            // The prebuilt DLL beside the program is used only when its .info file matches and the
            // caller is not rebuilding into that folder.
            if (checkInfoFile(strXMLPath, strProgrammPath) && !a_bCreateInMainPath)
            {
                //try to load from the main folder
                asmCompiledCode = Assembly.LoadFile(Path.Combine(Path.GetDirectoryName(typeof(CTV4DatabaseCompiler).Assembly.Location), CSettingsManager.getModuleDatabaseName(a_strFullModulePath)) + ".dll");
                bLoadedFromMainPath = true;
            }
            else
            {
                // This is the per-user cache folder. Generated .cs, .dll and .info files live here
                // unless the main path is requested.
                string strLocalApplicationDataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "IXRIRIO AG", "TROVIS-VIEW 4");

                // Nightly builds get their own cache folder, so their compiled databases stay
                // apart from release builds.
                if (BetaVersionAttribute.isNightlyBuildAppDomain()) strLocalApplicationDataFolder += " Nightly";

                if (a_bCreateInMainPath)
                {
                    // When building into the main path, the output goes beside the program
                    // assembly instead of into the user cache.
                    strLocalApplicationDataFolder = Path.GetDirectoryName(typeof(CTV4DatabaseCompiler).Assembly.Location);
                }

                if (!Directory.Exists(strLocalApplicationDataFolder))
                {
                    // CreateDirectory has to run before any file is written under this folder.
                    Directory.CreateDirectory(strLocalApplicationDataFolder);
                }

                // From here this holds a base path with no extension. ".cs", ".info" and ".dll"
                // are appended to it as needed.
                strLocalApplicationDataFolder = Path.Combine(strLocalApplicationDataFolder, CSettingsManager.getModuleDatabaseName(a_strFullModulePath));

                //if they are not equal compile it and save something like a checksome which we can load every time and don't have to compile
                if (!checkInfoFile(strXMLPath, strLocalApplicationDataFolder) | a_bCreateInMainPath)
                {
                    //New version creation
                    CCompiler cCompiler = new CCompiler(CCompiler.TargetPlatform.TROVIS_VIEW, "");

                    // The XML is loaded outside the try below, so IO errors raised here are not
                    // wrapped with the message about another instance.
                    cCompiler.loadXml(strXMLPath);
                    try
                    {
                        // The old .info file is removed before compiling and written again only after
                        // compileToFile returns, so a failed or interrupted compile leaves no marker that
                        // would let a stale .dll be loaded: the next start compiles again.
                        File.Delete(strLocalApplicationDataFolder + ".info");
                        // Reflection-only resolve requests are answered by loading the requested
                        // name in the reflection-only context.
                        AppDomain.CurrentDomain.ReflectionOnlyAssemblyResolve += new ResolveEventHandler(CurrentDomain_ReflectionOnlyAssemblyResolve);
                        cCompiler.generateSourceCode(strLocalApplicationDataFolder + ".cs", new string[] { "IXRIRIO.TrovisView4Logic" }, strVersion);
                    }
                    catch (IOException _x)
                    {
                        // The IOException is rethrown with a user-facing hint, and the original is
                        // kept as the inner exception.
                        throw new IOException("Unable to compile the database. Maybe an other instance of TROVIS-VIEW 4 is running. Please close all instances and try again.", _x);
                    }
                    // compileToFile is given the current debug setting. That same value is stored
                    // in the .info file, so checkInfoFile can detect a debug/release switch.
                    cCompiler.compileToFile(CApplicationConfig.debug);

                    using (StreamWriter swInfo = File.CreateText(strLocalApplicationDataFolder + ".info"))
                    {
                        try
                        {
                            // Index 3 of the comma-split full name is the " PublicKeyToken=…"
                            // part. Every assembly whose full name contains it is treated as
                            // belonging to the same family as the compiler.
                            string strPublicKeyToken = typeof(CCompiler).Assembly.FullName.Split(',')[3];
                            foreach (var assLoaded in AppDomain.CurrentDomain.GetAssemblies().Where(a => a.FullName.Contains(strPublicKeyToken)))
                            {
                                // Each of these lines is compared against the loaded assembly of
                                // the same simple name in checkInfoFile. Any version change
                                // therefore forces a recompile.
                                swInfo.WriteLine(assLoaded.FullName);
                            }

                            // write the date of the database xml - this way we update only the compiled database when the source changes
                            DateTime dtDBXMLWriteTime = File.GetLastWriteTime(strXMLPath);
                            swInfo.WriteLine(dtDBXMLWriteTime.ToString("o", CultureInfo.InvariantCulture)); // "o" saves date in round-trip format

                            // save if this is a debug compiled database
                            swInfo.WriteLine(CApplicationConfig.debug.ToString());
                        }
                        finally
                        {
                            swInfo.Close();
                        }

                    }

                    // A main-path build only produces files. The intermediate .cs is removed and
                    // nothing is loaded.
                    if (a_bCreateInMainPath)
                    {
                        File.Delete(strLocalApplicationDataFolder + ".cs");

                        return null;
                    }
                }

                // A cache hit and a fresh compile both end by loading the DLL from the cache
                // folder.
                asmCompiledCode = Assembly.LoadFile(strLocalApplicationDataFolder + ".dll");
            }

            // The generated type name is derived from the database name, e.g. "X" gives
            // IXRIRIO.CompiledDatabase.X.CDatabase.
            CTV4BaseDatabase cTV4BaseDatabase = (CTV4BaseDatabase)asmCompiledCode.CreateInstance("IXRIRIO.CompiledDatabase." +
                Path.GetFileName(CSettingsManager.getModuleDatabaseName(a_strFullModulePath)) + ".CDatabase");

            // init runs before the flags and XML file name are set on the instance.
            cTV4BaseDatabase.init();

            cTV4BaseDatabase.loadedFromMainPath = bLoadedFromMainPath;
            cTV4BaseDatabase.setXMLFileName(strXMLPath);

            return cTV4BaseDatabase;
        }

        /// <summary>
        /// This handler loads the requested assembly by its display name, for reflection-only loads
        /// made while generating source.
        /// </summary>
        private static Assembly CurrentDomain_ReflectionOnlyAssemblyResolve(object sender, ResolveEventArgs args)
        {
            return Assembly.ReflectionOnlyLoad(args.Name);
        }

        /// <summary>
        /// Returns true only when the .info file exists, every assembly line matches a loaded
        /// assembly's full name, the saved XML write time equals the current one, the debug flag
        /// matches, and no debugger is attached. Any exception, such as an unreadable file, a bad
        /// date, a bad bool or an assembly that cannot be loaded, yields false.
        /// </summary>
        private static bool checkInfoFile(string a_strDatabasePath, string a_strCompiledCodePath)
        {
            var strVersion = typeof(CCompiler).Assembly.GetName().Version.ToString();
            if (File.Exists(a_strCompiledCodePath + ".info"))
            {
                try
                {
                    string[] strLines = File.ReadAllLines(a_strCompiledCodePath + ".info");

                    var loadedAssemblies = AppDomain.CurrentDomain.GetAssemblies().ToDictionary(a => a.GetName().Name);
                    // Every line except the last two is an assembly full name. With exactly two
                    // lines the loop does nothing. With fewer than two, the negative index below
                    // throws and the catch returns false.
                    for (int i = 0; i < strLines.Length - 2; i++)
                    {
                        // The simple name before the first comma is the dictionary key. For
                        // example, "Foo, Version=…" gives "Foo".
                        string key = strLines[i].Split(',')[0];
                        if (!loadedAssemblies.ContainsKey(key))
                        {
                            // Assemblies recorded in the file but not yet loaded are loaded by
                            // name, so their current full name can be compared.
                            Assembly toLoad = Assembly.Load(key);
                            loadedAssemblies.Add(toLoad.GetName().Name, toLoad);
                        }
                        // Full names must match exactly, so a different version, culture or token
                        // makes the cache stale.
                        if (loadedAssemblies[key].FullName != strLines[i])
                        {
                            return false;
                        }
                    }
                    // pass these to extra vars - backwards compatibility is now ensured, because two extra lines are added after every assembly
                    string strDBModifiedDate = strLines[strLines.Length - 2];
                    string strIsCompiledDebug = strLines[strLines.Length - 1];

                    // parse time
                    DateTime dtDBXMLWriteTimeSaved = DateTime.ParseExact(strDBModifiedDate, "o", CultureInfo.InvariantCulture);
                    // This is compared for exact equality below. Any change to the XML's write
                    // time, even without a content change, triggers a recompile.
                    DateTime dtDBXMLWriteTime = File.GetLastWriteTime(a_strDatabasePath);

                    // parse and compare debug compilation state
                    bool bIsCompiledDebug = bool.Parse(strIsCompiledDebug);

                    if (dtDBXMLWriteTime != dtDBXMLWriteTimeSaved)
                        return false;
                    if (bIsCompiledDebug != CApplicationConfig.debug)
                        return false;
                    // With a debugger attached the cache is never reused, so each start compiles
                    // anew.
                    if (Debugger.IsAttached)
                    {
                        return false;
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            return true;
        }
    }
}
