/*
 * Turns a loaded parameter database (a CTroDatabase read from XML) into C# source text and, if
 * asked, into a compiled DLL. A caller runs loadXml, then generateSourceCode, then optionally
 * compileToFile, which throws while the builder is still empty. generateSourceCode appends
 * generated classes to the shared StringBuilder m_sb in a fixed table order. Per-class lists
 * record function parameter lists and link dependencies as they are used. The emitted member
 * bodies refer to them by index, and each class's constructor rebuilds those arrays in the same
 * order. Reflection over the referenced logic assemblies picks derived base classes, resolves
 * function methods and collects the assembly paths that become compiler references.
 */
#region using

using System;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Diagnostics;
using System.Linq;


using IXRIRIO.CoreObjects;
using IXRIRIO.TroDatabase;
using Microsoft.CodeAnalysis.CSharp;
using Microsoft.CodeAnalysis;
using Microsoft.CodeAnalysis.Emit;
using Microsoft.CodeAnalysis.Text;
#endregion

namespace IXRIRIO.TroDatabaseCompiler
{
    /// <summary>
    /// One instance holds the loaded database, the generated text, the list of reference paths and
    /// two reflection caches (m_loadedAssemblies, m_cachedTypes). generateSourceCode clears the
    /// text, the reference list and the per-run counters, but it does not clear the two caches, so
    /// they keep their entries for the instance's lifetime.
    /// </summary>
    public class CCompiler
    {
		#region public members

        /// <summary>
        /// Output path of the generated source. It also becomes the syntax tree's path when
        /// compiling. When it is null, the text stays only in m_sb and the assembly keeps the name
        /// CompiledDatabase.
        /// </summary>
        private string m_strSourceCodeFileName;
        /// <summary>
        /// Decides the default include column, the level filtering, the DTM-only Direct flag,
        /// whether an assembly version attribute is written and which reference set compileToFile
        /// uses.
        /// </summary>
        private TargetPlatform m_platform;
        /// <summary>
        /// Name of the include column, for example IncludeInTV. It decides which version table sets
        /// are kept and, in 4.2 or newer databases, which tree nodes are emitted.
        /// </summary>
        private string m_strIncludeIn;
        /// <summary>
        /// Assembly names that getUsableBaseClass searches for classes deriving from the core logic
        /// base classes. Set at the start of each generateSourceCode run.
        /// </summary>
        private string[] m_strOwnLogicAssemblyNames;
        private const int PARAMETERS_INITS_PER_FUNCTION = 100;
        /// <summary>
        /// Running number of the protocol tables, emitted as each table's sdcNr. It is reset to 0
        /// per run, so the numbers follow the order of ProtocolTables.
        /// </summary>
        private int m_nSdcNr;
        /// <summary>
        /// Node count at which addStaticTreeTable closes the current initTreeN method and opens the
        /// next one, so no generated method grows past about this many node statements.
        /// </summary>
        private const int MAX_TREE_ITEMS_PER_METHOD = 100;
        /// <summary>
        /// The database being compiled. loadXml replaces it with a freshly loaded one; all add*
        /// methods read from it.
        /// </summary>
        private CTroDatabase m_db = new CTroDatabase();
        /// <summary>
        /// Collects all generated source. Its Length is reset per run, shortened to drop trailing
        /// commas or line breaks, and in addParameterClass and addDoEditFunction cut back to a
        /// saved position to discard text already written.
        /// </summary>
        private StringBuilder m_sb = new StringBuilder();
        /// <summary>
        /// Assembly name used for the .dll and .pdb file names and as the namespace suffix.
        /// generateSourceCode derives it from the source file name.
        /// </summary>
        private string m_strTargetAssembly = "";
        /// <summary>
        /// Folder part of the source file name, including the trailing separator, or empty. It is
        /// put in front of the .dll and .pdb file names.
        /// </summary>
        private string m_strTargetPath = "";
        /// <summary>
        /// One list per protocol table, in m_sdcNameIndexes order, holding the parameter IDs linked
        /// from the current parameter's communication column and dependency params.
        /// addParameterClass clears it for each parameter.
        /// </summary>
        private List<List<int>> m_communicationParameterLinks = new List<List<int>>();
        /// <summary>
        /// Protocol table names in generation order. initProtocolColumns reads them as other-column
        /// names, so addSdcTables must run before the parameter tables.
        /// </summary>
        private List<string> m_sdcNameIndexes = new List<string>();

        #region  properties

        #region noTreeCompress
        /// <summary>
        /// When set, loadXml empties the database's tree optimize list right after loading.
        /// </summary>
        private bool m_bNoTreeCompress;
        public bool noTreeCompress
        {
            get { return m_bNoTreeCompress; }
            set { m_bNoTreeCompress = value; }
        }
        #endregion

        #region treeOptimizeList
        /// <summary>
        /// When non-empty, loadXml replaces the database's own tree optimize list with this one.
        /// </summary>
        private List<CTreeOptimizeItem> m_TreeOptimizeList = new List<CTreeOptimizeItem>();
        public List<CTreeOptimizeItem> treeOptimizeList
        {
            get { return m_TreeOptimizeList; }
            set { m_TreeOptimizeList = value; }
        }
        #endregion

        /// <summary>
        /// Root folders searched, subfolders included, for assemblies given without a folder. The
        /// list starts with the folder of the running assembly; callers may add more.
        /// </summary>
        public IList<string> assemblyLoadPathes { get; } = new List<string>() { Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) };

        /// <summary>
        /// Substrings compared case-insensitively against each found assembly path. A path
        /// containing any of them is left out of the search in getAssemblyForReflection.
        /// </summary>
        public IList<string> assemblyLoadPathesExlcudes { get; } = new List<string>();

        #endregion
        #region public methods

                #region constructors
        /// <summary>
        /// An empty or null a_strIncludeIn is replaced by the platform's column: IncludeInTV for
        /// TROVIS_VIEW, TROVIS_VIEW_CORE and NET_STANDARD, IncludeInTVA for TROVIS_VIEW_APP, and
        /// IncludeInDTM for DTM. A given non-empty name is kept as it is, whatever the platform.
        /// </summary>
        public CCompiler(TargetPlatform a_platform, string a_strIncludeIn = "")
        {
            m_platform = a_platform;
            if (string.IsNullOrEmpty(a_strIncludeIn))
                switch (m_platform)
                {
                    case TargetPlatform.TROVIS_VIEW:
                        a_strIncludeIn = "IncludeInTV";
                        break;
                    case TargetPlatform.TROVIS_VIEW_APP:
                        a_strIncludeIn = "IncludeInTVA";
                        break;
                    case TargetPlatform.DTM:
                        a_strIncludeIn = "IncludeInDTM";
                        break;
                    case TargetPlatform.TROVIS_VIEW_CORE:
                    case TargetPlatform.NET_STANDARD:
                        a_strIncludeIn = "IncludeInTV";
                        break;
                    default:
                        break;
                }
            m_strIncludeIn = a_strIncludeIn;
        }
        #endregion

        #region loadXml
        /// <summary>
        /// Loads the database, applies the tree optimize settings, derives the module name and
        /// removes version table sets not included for this compiler's include column. The module
        /// name is the file name without its folder and without a .xml ending, matched
        /// case-insensitively. Example: "data/Pump.XML" gives "Pump"; "data/Pump.cfg" stays
        /// "Pump.cfg".
        /// </summary>
        public void loadXml(string a_strFileName)
        {
            m_db = new CTroDatabase();
            m_db.loadFrom(a_strFileName);
            // noTreeCompress is applied first, so a non-empty treeOptimizeList still replaces the
            // list it has just emptied.
            if (m_bNoTreeCompress)
                m_db._VERSION.treeOptimizeList.Clear();
            if (m_TreeOptimizeList.Count > 0)
                m_db._VERSION.treeOptimizeList = m_TreeOptimizeList;
            m_strModuleName = a_strFileName;
            if (m_strModuleName.IndexOfAny(new[] { '\\', '/' }) >= 0)
                m_strModuleName = m_strModuleName.Substring(m_strModuleName.LastIndexOfAny(new[] { '\\', '/' }) + 1);
            if (m_strModuleName.ToLowerInvariant().EndsWith(".xml", StringComparison.Ordinal))
                m_strModuleName = m_strModuleName.Substring(0, m_strModuleName.Length - 4);
            filterNotIncludedVersions();
        }

        /// <summary>
        /// Only 4.2 or newer databases that have include columns are filtered. Every version table
        /// set whose flag in this compiler's include column is false is removed. Afterwards, every
        /// tree table that no remaining set refers to is dropped too.
        /// </summary>
        private void filterNotIncludedVersions()
        {
            if (!m_db._STATIC.isVersion42OrNewer)
                return;
            if (m_db._VERSION.includeColumnNames.Count==0)
                return;
            // Position of this compiler's include column among the database's include columns. It
            // is used as the index into each set's includeColumns flags.
            int nIndex= m_db._VERSION.includeColumnNames.IndexOf(m_strIncludeIn);
            {
                for (int i=0;i<m_db._VERSION.versionTableSets.Count;i++)
                {
                    if (!m_db._VERSION.versionTableSets[i].includeColumns[nIndex])
                    {
                        // The set is removed from versionTableSetsSortedList by finding the key
                        // whose value is this set. The index is then stepped back, so the set now
                        // at position i is examined next.
                        m_db._VERSION.versionTableSetsSortedList.Remove(m_db._VERSION.versionTableSetsSortedList.First(kvp => kvp.Value==m_db._VERSION.versionTableSets[i]).Key);
                        i--;
                    }
                }

                // A tree table is kept only while at least one remaining version table set has it
                // as its TREE table. The index is stepped back after each removal so the following
                // table is not skipped.
                for (int i = 0; i < m_db._VERSION.TREETables.Count; i++)
                {
                    if (!m_db._VERSION.versionTableSets.Any(vts=>vts.TREE==m_db._VERSION.TREETables[i]))
                    {
                        m_db._VERSION.TREETables.RemoveAt(i);
                        i--;
                    }
                }
            }
        }
        #endregion

        #region generateSourceCode
        /// <summary>
        /// Rebuilds the whole source in m_sb from the loaded database. a_strOwnLogicAssemblyNames
        /// lists the assemblies searched for derived base classes. a_strAssemblyVersion is written
        /// as an assembly attribute for TROVIS_VIEW only. A null a_strSourceCodeFileName keeps the
        /// result in memory under the assembly name CompiledDatabase and writes no file.
        /// </summary>
        public void generateSourceCode(string a_strSourceCodeFileName, string[] a_strOwnLogicAssemblyNames, string a_strAssemblyVersion)
        {
            if (m_db == null) throw new InvalidOperationException();
            m_strSourceCodeFileName = "";
            m_strTargetAssembly = "";
            m_strOwnLogicAssemblyNames = a_strOwnLogicAssemblyNames;
            // The reference paths and the parameter counters restart for each run, because the
            // reflection done while emitting adds to m_strAssemblies and the parameter tables add
            // to the counters.
            m_strAssemblies.Clear();
            parameterCount = 0;
            paramterTypeCount = 0;
            m_strTargetAssembly = "CompiledDatabase";
            m_strSourceCodeFileName = a_strSourceCodeFileName;
            m_strTargetPath = "";
            if (m_strSourceCodeFileName != null)
            {
                // The target assembly name is the source file name without its last extension,
                // split at the last backslash (or slash) into path and name. Example: "out\\Db.cs" gives path
                // "out\\" and assembly "Db".
                m_strTargetAssembly = a_strSourceCodeFileName;
                if (m_strTargetAssembly.IndexOf('.') >= 0)
                    m_strTargetAssembly = m_strTargetAssembly.Substring(0, m_strTargetAssembly.LastIndexOf('.'));
                if (m_strTargetAssembly.IndexOfAny(new[] { '\\', '/' }) >= 0)
                {
                    m_strTargetPath = m_strTargetAssembly.Substring(0, m_strTargetAssembly.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                    m_strTargetAssembly = m_strTargetAssembly.Substring(m_strTargetAssembly.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                }
            }

            // Per-run state is reset here. m_nonStaticClassTypes is refilled by addFunctionTables;
            // m_sdcNameIndexes and m_nSdcNr are refilled by addSdcTables.
            m_sb.Length = 0;
            m_nonStaticClassTypes.Clear();
            m_sdcNameIndexes.Clear();
            m_nSdcNr = 0;
            addFileBegin(a_strAssemblyVersion);
            addVersionTableClass();

            // Protocol tables come first among the data tables, because they fill
            // m_sdcNameIndexes, which the parameter tables read for their communication columns.
            // In 4.2 or newer databases the next two steps both walk OBJECT_PARAMETERTables: one
            // emits the C<name>Data link classes, the other the C<name> parameter classes.
            addSdcTables();
            addObjectParameterTables();
            addParameterTables();

            addUserTables();
            addDirectoryTable();
            addSeparatorTable();
            // Each tree table's static node class and its table class are emitted together,
            // because both share one permission method manager.
            addTreeTables();
            addFunctionTables();
            addStructTables();
            addMainTables();
            addLevelTables();
            addMenuTables();
            // CDatabase comes last because its properties and constructor list every non-static
            // function class that addFunctionTables collected into m_nonStaticClassTypes.
            addCDatabaseClass();
            addFileEnd();
            // The file is written only when a file name was given and its current content differs
            // from the new source. An unchanged database therefore leaves the existing file, and
            // its timestamp, untouched.
            if (m_strSourceCodeFileName != null)
            {
                string strNewSourceCode = m_sb.ToString();
                if (File.Exists(m_strSourceCodeFileName))
                {
                    string strFileSource = File.ReadAllText(m_strSourceCodeFileName);
                    if (strNewSourceCode == strFileSource)
                        return;

                }
                StreamWriter fw = File.CreateText(m_strSourceCodeFileName);
                fw.Write(m_sb.ToString());
                fw.Close();
            }
        }
        #endregion

        #region

        /// <summary>
        /// Returns the full name of a class to derive from in place of
        /// IXRIRIO.CoreDatabaseLogic.&lt;name&gt;. Each own logic assembly is scanned, in the given
        /// order, for a public, non-sealed class whose chain of base classes contains that core
        /// class; the first match wins. The assembly of the class that derives directly from the
        /// core class is added to the references. Without a match the core name itself is returned:
        /// "CBaseMainTable" gives "IXRIRIO.CoreDatabaseLogic.CBaseMainTable".
        /// </summary>
        private string getUsableBaseClass(string a_strBaseClassTypeName)
        {
            string strNewType = "IXRIRIO.CoreDatabaseLogic."+a_strBaseClassTypeName;
            foreach (string strAssembly in m_strOwnLogicAssemblyNames)
            {
                Type[] types;
                // Type lists are cached per assembly name. An assembly that cannot be found is
                // cached as an empty list, so it is not searched for again.
                if (m_cachedTypes.ContainsKey(strAssembly))
                {
                    types = m_cachedTypes[strAssembly];
                }
                else
                {
                    Assembly ass = getAssemblyForReflection(strAssembly,false);

                    try
                    {
                        types = ass != null ? ass.GetTypes() : new Type[0];
                    }
                    catch (ReflectionTypeLoadException ex)
                    {
                        // When only some types fail to load, the ones that did load are still
                        // used. The failed slots are null and are filtered out in the loop below.
                        types = ex.Types;
                    }
                    m_cachedTypes.Add(strAssembly, types);
                }
                foreach (Type t in types.Where(t => t!=null))
                {
                    // Only classes that generated code can derive from qualify: public and not
                    // sealed.
                    if (!t.IsClass) continue;
                    if (!t.IsPublic) continue;
                    if (t.IsSealed) continue;
                    Type basetype = t;
                    // Walks up the inheritance chain, so an indirect subclass of the core class
                    // qualifies as well. Only base classes are compared with the core name, not t
                    // itself.
                    while (basetype.BaseType!=null)
                    {
                        if (basetype.BaseType.FullName==strNewType)
                        {
                            if (!m_strAssemblies.Contains(basetype.Assembly.Location))
                                m_strAssemblies.Add(basetype.Assembly.Location);
                            return t.FullName;
                        }
                        basetype = basetype.BaseType;
                    }
                }
            }
            return strNewType;
        }

        /// <summary>
        /// Returns the live builder, not a copy, so a later generateSourceCode run changes what the
        /// caller holds.
        /// </summary>
        public StringBuilder getSourceCode()
        {
            return m_sb;
        }

        /// <summary>
        /// Compiles m_sb into &lt;target path&gt;&lt;assembly&gt;.dll, plus a .pdb when
        /// a_bDebugInfo is set. generateSourceCode must have run first: an empty builder throws
        /// InvalidOperationException, and so does any platform other than TROVIS_VIEW_CORE and
        /// TROVIS_VIEW. Both parse errors and emit errors are thrown as CCompileErrorException,
        /// carrying the source text and the errors or warnings treated as errors.
        /// </summary>
        public void compileToFile(bool a_bDebugInfo)
        {
            if (m_sb.Length == 0)
                throw new InvalidOperationException();

            Stopwatch sw = new Stopwatch();
            sw.Start();

            SyntaxTree parsedSyntaxTree;
            parsedSyntaxTree = SyntaxFactory.ParseSyntaxTree(m_sb.ToString(), null, m_strSourceCodeFileName, Encoding.UTF8);

            // Syntax errors are caught before any references are gathered or files are created.
            // Only errors and warnings treated as errors stop compilation; plain warnings pass.
            var diagnostics = parsedSyntaxTree.GetDiagnostics();

            if (diagnostics.Any(p=>p.IsWarningAsError || p.Severity==DiagnosticSeverity.Error))
                throw new CCompileErrorException(m_sb.ToString(), diagnostics);

            if (m_platform==TargetPlatform.TROVIS_VIEW_CORE)
            {
                // For TROVIS_VIEW_CORE, every System*.dll in the runtime folder except
                // *.Native.dll files is referenced, plus the core logic, mscorlib and netstandard
                // assemblies. Directory.GetFiles returns full paths, which Path.Combine passes
                // through unchanged because they are rooted. The three bare names are looked for
                // first in the runtime folder, then next to this compiler. A name found in neither
                // place is not referenced.
                string strCommonFolder = Path.GetDirectoryName(typeof(object).Assembly.Location);
                string strDllFolder = Path.GetDirectoryName(this.GetType().Assembly.Location);
                List<string> strNecessaryAssemblyNames = new List<string>((Directory.GetFiles(strCommonFolder,"System*.dll")).Where(s => !s.EndsWith(".Native.dll", StringComparison.OrdinalIgnoreCase)));
                strNecessaryAssemblyNames.Add("IXRIRIO.CoreDatabaseLogic.dll");
                strNecessaryAssemblyNames.Add("mscorlib.dll");
                strNecessaryAssemblyNames.Add("netstandard.dll");

                foreach (string strAssemblyName in strNecessaryAssemblyNames)
                {
                    if (File.Exists(Path.Combine(strCommonFolder, strAssemblyName)))
                        m_strAssemblies.Add(Path.Combine(strCommonFolder, strAssemblyName));
                    else if (File.Exists(Path.Combine(strDllFolder, strAssemblyName)))
                        m_strAssemblies.Add(Path.Combine(strDllFolder, strAssemblyName));

                }

            }
            else if (m_platform==TargetPlatform.TROVIS_VIEW)
            {
                // TROVIS_VIEW uses a fixed set: mscorlib, System, System.Core and netstandard from
                // the runtime folder, and the core logic DLL from this compiler's folder.
                string strCommonFolder = Path.GetDirectoryName(typeof(object).Assembly.Location);

                m_strAssemblies.Add(Path.Combine(strCommonFolder, "mscorlib.dll"));
                m_strAssemblies.Add(Path.Combine(strCommonFolder, "System.dll"));
                m_strAssemblies.Add(Path.Combine(strCommonFolder, "System.Core.dll"));
                // Mono keeps netstandard.dll in the Facades subfolder of its runtime folder.
                m_strAssemblies.Add(File.Exists(Path.Combine(strCommonFolder, "netstandard.dll")) ? Path.Combine(strCommonFolder, "netstandard.dll") : Path.Combine(strCommonFolder, "Facades", "netstandard.dll"));
                string strDllFolder = Path.GetDirectoryName(this.GetType().Assembly.Location);
                m_strAssemblies.Add(Path.Combine(strDllFolder, "IXRIRIO.CoreDatabaseLogic.dll"));
            }
            else
                throw new InvalidOperationException();

            // Every collected path becomes a metadata reference, including the function and base
            // class assemblies found by reflection during generation.
            IEnumerable<Microsoft.CodeAnalysis.MetadataReference> references  = m_strAssemblies.Select(
                       strAssembly => Microsoft.CodeAnalysis.MetadataReference.CreateFromFile(strAssembly));


            // The generated source is compiled as a single syntax tree into an assembly named
            // after m_strTargetAssembly.
            CSharpCompilation compiledTree = CSharpCompilation.Create(m_strTargetAssembly, new SyntaxTree[] { parsedSyntaxTree}, references);

            // With debug info the build is unoptimized (Debug); without it, Release.
            compiledTree = compiledTree.WithOptions(new CSharpCompilationOptions(OutputKind.DynamicallyLinkedLibrary, optimizationLevel: !a_bDebugInfo ? OptimizationLevel.Release : OptimizationLevel.Debug));


            // The PDB is written only for debug builds and sits next to the DLL; a portable PDB, which
            // Windows and Mono both write and read.
            EmitResult res;
            using (FileStream peStream = File.Create(m_strTargetPath + m_strTargetAssembly + ".dll"))
            using (FileStream pdbStream = a_bDebugInfo ? File.Create(m_strTargetPath + m_strTargetAssembly + ".pdb") : null)
            {
                res = compiledTree.Emit(peStream, pdbStream, options: new EmitOptions(debugInformationFormat: DebugInformationFormat.PortablePdb));
            }

            // Only errors and warnings treated as errors go into the exception; other diagnostics
            // are dropped.
            if (!res.Success)
            {
                var failures = res.Diagnostics.Where(diagnostic =>
                    diagnostic.IsWarningAsError ||
                    diagnostic.Severity == DiagnosticSeverity.Error);
                throw new CCompileErrorException(m_sb.ToString(), failures);
            }
            sw.Stop();
        }

        #endregion
        #endregion
        #endregion
        #region file and namespace 

        /// <summary>
        /// Writes the using directives, the optional assembly version attribute, the opening of the
        /// namespace and the CEmptyStringResolver holder class. The holder's single static field is
        /// assigned in the generated CDatabase constructor. Every resolver written for empty text
        /// refers to that one shared instance.
        /// </summary>
        private void addFileBegin(string a_strAssemblyVersion)
        {
            m_sb.AppendLine("using System;");
            m_sb.AppendLine("using System.Collections.Generic;");
            m_sb.AppendLine("using System.Linq;");
            m_sb.AppendLine("using IXRIRIO.CoreDatabaseLogic;");
            m_sb.AppendLine("using IXRIRIO.CoreDatabaseLogic.LinkResolver;");
            m_sb.AppendLine("using IXRIRIO.CoreObjects;");

            if (m_platform==TargetPlatform.TROVIS_VIEW)
            {
                // Only TROVIS_VIEW builds get an explicit assembly version. The version text is
                // inserted unescaped inside the quotes.
                m_sb.AppendLine("[assembly: System.Reflection.AssemblyVersion(\""+a_strAssemblyVersion+"\")]");
            }

            // Opens the namespace IXRIRIO.CompiledDatabase.<assembly>; addFileEnd closes it with a
            // matching brace.
            m_sb.AppendLine("namespace " + getNamespace());
            m_sb.AppendLine("{");

            m_sb.AppendLine("internal static class CEmptyStringResolver");
            m_sb.AppendLine("{");
            m_sb.AppendLine("public static CStringLinkResolver m_emptyStringLinkResolver;");
            m_sb.AppendLine("}");
        }

        private void addFileEnd()
        {
            m_sb.AppendLine("} //end Namespace " + getNamespace());
        }

        /// <summary>
        /// Emits CDatabase, the root class. It gets one property per non-static function class,
        /// named _ plus the full type name without dots (My.Funcs becomes _MyFuncs).
        /// addDirectFunctionCall and addFunctionTable call instance methods through these
        /// properties. The constructor creates the user, struct, directory, separator and version
        /// tables and the instances of those function classes.
        /// </summary>
        private void addCDatabaseClass()
        {
            m_sb.AppendLine("public class CDatabase:" + getUsableBaseClass("CBaseDatabase"));
            m_sb.AppendLine("{");
            foreach (Type t in m_nonStaticClassTypes)
            {
                m_sb.AppendLine("public " + t.FullName + " _" + t.FullName.Replace(".","") + "{private set;get;}");
            }
            m_sb.AppendLine();
            m_sb.AppendLine("public CDatabase()");
            m_sb.AppendLine("{");
            // The shared empty-string resolver is created before any table. The user and struct
            // table constructors called below build resolvers, and those may refer to it.
            m_sb.AppendLine("CEmptyStringResolver.m_emptyStringLinkResolver=new CStringLinkResolver(\"\",this,true);");
            // The database version is written as text and parsed by System.Version when the
            // generated constructor runs.
            m_sb.AppendLine("m_databaseVersion=new Version(\""+m_db._STATIC.databaseVersion.ToString()+"\");");

            // Dictionaries are created with the table count as capacity. Skipped user tables are
            // counted there too, but are not added.
            m_sb.AppendLine("m_userTables=new Dictionary<string,CBaseUserTable>(" + m_db._VERSION.UserTables.Count.ToString() + ");");
            foreach (CUserTable t in m_db._VERSION.UserTables)
            {
                // User tables whose names start with * are skipped both here and in addUserTables,
                // so no class is generated or registered for them.
                if (!t.name.StartsWith("*", StringComparison.Ordinal))
                {
                    m_sb.Append("m_userTables.Add(\"");
                    m_sb.Append(t.name);
                    m_sb.AppendLine("\",new C" + t.name + "UserTable(this));");
                }
            }

            m_sb.AppendLine("m_structTables=new Dictionary<string,CBaseStructTable>(" + m_db._VERSION.StructTables.Count.ToString() + ");");
            foreach (CStructTable t in m_db._VERSION.StructTables)
            {
                m_sb.Append("m_structTables.Add(\"");
                m_sb.Append(t.name);
                m_sb.AppendLine("\",new C" + t.name + "(this));");
            }

            // The directory, separator and version tables are single classes with fixed names,
            // emitted by addDirectoryTable, addSeparatorTable and addVersionTableClass.
            m_sb.AppendLine("m_directoryTable=new CDirectoryTable(this);");
            m_sb.AppendLine("m_separatorTable=new CSeparatorTable(this);");
            m_sb.AppendLine("m_versionTable=new CVersionTable(this);");
            foreach (Type t in m_nonStaticClassTypes)
            {

                // An instance is created through the first public parameterless constructor found,
                // which ends the search. Each public one-parameter constructor taking
                // IBaseDatabase, IApplicationInfo or CBaseDatabase also writes a line that passes
                // the database itself. A class with neither kind of constructor gets no instance,
                // so its property stays null.
                foreach (ConstructorInfo info in t.GetConstructors())
                {
                    if (info.IsPublic)
                    {
                        ParameterInfo[] p = info.GetParameters();
                        if (p.Length<=1)
                        {
                            if (p.Length==1)
                            {
                                string strParamTypename=p[0].ParameterType.FullName;
                                if (strParamTypename==("IXRIRIO.CoreObjects.IBaseDatabase")
                                    ||  strParamTypename==("IXRIRIO.CoreObjects.IApplicationInfo")
                                    ||  strParamTypename==("IXRIRIO.CoreObjects.CBaseDatabase"))
                                {
                                    m_sb.AppendLine(" _" + t.FullName.Replace(".","") + "= new " + t.FullName + "(this);");
                                }
                            }
                            else
                            {
                                m_sb.AppendLine(" _" + t.FullName.Replace(".","") + "= new " + t.FullName + "();");
                                break;
                            }

                        }
                    }

                }
            }
            
            m_sb.AppendLine("}//end Construktor of CDatabase");
            m_sb.AppendLine();
            m_sb.AppendLine("public override string moduleName");
            m_sb.AppendLine("{");
            // The module name set by loadXml is escaped so that quotes or backslashes in the file
            // name stay valid inside the literal.
            m_sb.AppendLine("get{ return \"" + toCSString(m_strModuleName) +"\";}");
            m_sb.AppendLine("}");

            m_sb.AppendLine("}//end CDatabase"+Environment.NewLine);
        }
        
        #endregion


        #region Directory
        
        /// <summary>
        /// Emits CDirectoryTable. Its constructor fills m_rows, keyed by directory id, with one
        /// nested CDirectory&lt;id&gt; class per entry. Example: id 7 yields m_rows.Add(7,new
        /// CDirectory7(m_database)).
        /// </summary>
        private void addDirectoryTable()
        {
            m_sb.AppendLine("public class CDirectoryTable:" + getUsableBaseClass("CBaseDirectoryTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public CDirectoryTable(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_rows=new Dictionary<int,IBaseDirectory>(" + m_db._DIRECTORY.directoryEntries.Count.ToString() + ");");
            foreach (CDirectoryEntry a_dir in m_db._DIRECTORY.directoryEntries.Values)
            {
                m_sb.Append("m_rows.Add(");
                m_sb.Append(a_dir.id.ToString());
                m_sb.Append(",");
                m_sb.Append("new CDirectory");
                m_sb.Append(a_dir.id.ToString());
                m_sb.AppendLine("(m_database));");
            }
            m_sb.AppendLine("}");
            // The nested entry classes are written after the constructor, still inside
            // CDirectoryTable.
            foreach (CDirectoryEntry a_dir in m_db._DIRECTORY.directoryEntries.Values)
                addDirectory(a_dir);
            m_sb.AppendLine("} //end CDirectroyTable");
        }

        /// <summary>
        /// Emits the nested class for one directory entry: name getter, six action hooks, view,
        /// cyclic action, cycle time, SIF names and a constructor. Every hook resolves its function
        /// with the table name _DIRECTORY, which addFunction matches against every version table
        /// set. The function lists are reset at the start, so each index written in the members
        /// points into arrays built by endClassForFunctions in this class's constructor.
        /// </summary>
        private void addDirectory(CDirectoryEntry a_dir)
        {
            beginNewClassForFunctions();
            m_sb.Append("private class CDirectory");
            m_sb.Append(a_dir.id.ToString());
            m_sb.AppendLine(":" + getUsableBaseClass("CBaseDirectory"));
            m_sb.AppendLine("{");
            //Add name
            m_sb.AppendLine("public override string name");
            m_sb.AppendLine("{");
            m_sb.Append("get{return ");
            // The name getter may read a link, which adds a direct dependency for this class.
            addLinkedString(a_dir.name,"Name");
            m_sb.AppendLine(";}");
            m_sb.AppendLine("}");
            //Add preRead
            addActionFunctionCall("_DIRECTORY", null, "preRead", a_dir.preRead,"PreRead");
            //Add preWrite
            addActionFunctionCall("_DIRECTORY", null, "preWrite", a_dir.preWrite,"PreWrite");
            //Add preEdit
            addActionFunctionCall("_DIRECTORY", null, "preEdit", a_dir.preEdit,"PreEdit");
            //Add postRead
            addActionFunctionCall("_DIRECTORY", null, "postRead", a_dir.postRead,"PostRead");
            //Add postWrite
            addActionFunctionCall("_DIRECTORY", null, "postWrite", a_dir.postWrite,"PostWrite");
            //Add postEdit
            addActionFunctionCall("_DIRECTORY", null, "postEdit", a_dir.postEdit,"PostEdit");
            //Add view
            if (!a_dir.view.isEmpty)
            {
                // The view function is a Draw call written as a statement. addFunction returns the
                // call expression, and the ";" after it ends that statement.
                m_sb.AppendLine("public override void view()");
                m_sb.AppendLine("{");
                addFunction(a_dir.view, "_DIRECTORY", null, TFunctionType.Draw,"View");
                m_sb.AppendLine(";");
                m_sb.AppendLine("}");
            }
            //Add cyclicAction
            addActionFunctionCall("_DIRECTORY",null, "cyclicAction", a_dir.cyclicAction,"cyclicAction");
            //Add cyclicTime
            if (a_dir.cyclicTime!=10)
            {
                // cyclicTime is overridden only when it differs from 10.
                m_sb.AppendLine("public override int cyclicTime");
                m_sb.AppendLine("{");
                m_sb.Append("get{return ");
                m_sb.Append(a_dir.cyclicTime.ToString());
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }
            //Add SIF Functions and Attributes
            if (!string.IsNullOrEmpty(a_dir.SIF_DLL))
            {
                // The SIF assembly and class names are emitted only for entries with a SIF_DLL
                // value. Their parameter arrays follow in the constructor.
                addSIFFunctions(a_dir);
            }

            m_sb.Append("public CDirectory");
            m_sb.Append(a_dir.id.ToString());
            m_sb.AppendLine("(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");

            // The constructor opened above stays open, so the flags, the collected function data
            // and the SIF arrays can be written into it.
            setDirectoryFlags(a_dir);

            // The class's function call data and direct dependencies are written before the SIF
            // arrays. Those arrays are built directly with addDynamicParameterArray and are not
            // part of the per-class lists.
            endClassForFunctions();

            if (!string.IsNullOrEmpty(a_dir.SIF_DLL))
            {
                initSIFMembers(a_dir);
            }

            m_sb.AppendLine("}");
            m_sb.AppendLine("}//end CDirectory Eintrag");

        }

        /// <summary>
        /// Assigns the five SIF parameter arrays in the constructor. Each is a CBaseLinkResolver[]
        /// built from the entry's parameter list, with the name of its column passed as the source.
        /// </summary>
        private void initSIFMembers(CDirectoryEntry a_dir)
        {
            m_sb.Append("m_SIFCreateParams=");
            addDynamicParameterArray(a_dir.SIF_Create, "SIF_Create");
            m_sb.AppendLine(";");
            m_sb.Append("m_SIFUpdateFromSIFParams=");
            addDynamicParameterArray(a_dir.SIF_UpdateFromSIF, "SIF_UpdateFromSIF");
            m_sb.AppendLine(";");
            m_sb.Append("m_SIFUpdateToSIFParams=");
            addDynamicParameterArray(a_dir.SIF_UpdateToSIF,"SIF_UpdateToSIF");
            m_sb.AppendLine(";");
            m_sb.Append("m_SIFReadParams=");
            addDynamicParameterArray(a_dir.SIF_Read,"SIF_Read");
            m_sb.AppendLine(";");
            m_sb.Append("m_SIFWriteParams=");
            addDynamicParameterArray(a_dir.SIF_Write,"SIF_Write");
            m_sb.AppendLine(";");
            
        }

        /// <summary>
        /// SIF_DLL holds "assembly,class". Example: "Sif.dll,Ns.Reader" gives SIFAssemblyName
        /// "Sif.dll" and SIFClassName "Ns.Reader". A value without a comma makes the lookup of
        /// index 1 throw IndexOutOfRangeException.
        /// </summary>
        private void addSIFFunctions(CDirectoryEntry a_dir)
        {
            string[] sifFunctionNameArray = a_dir.SIF_DLL.Split(',');
            m_sb.AppendLine("public override string SIFAssemblyName");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{ return \"" + toCSString(sifFunctionNameArray[0]) + "\";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("public override string SIFClassName");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{ return \"" + toCSString(sifFunctionNameArray[1]) + "\";}");
            m_sb.AppendLine("}");
        }

        /// <summary>
        /// Bit values written as an int cast to TDirectoryFlags in the generated code.
        /// setDirectoryFlags only sets Visible, Individual, Read and Write.
        /// </summary>
        private enum TDirectoryFlags
        {
            None = 0,
            Visible = 8,
            Locked = 16,
            Read = 32,
            Write = 64,
            Individual = 1024
        }
          
        /// <summary>
        /// Visible is always set; the entry's state adds Individual, Read and Write. Example: read
        /// and write without individual give 8|32|64 = 104, emitted as
        /// m_defaultFlags=(TDirectoryFlags)104;.
        /// </summary>
        private void setDirectoryFlags(CDirectoryEntry a_directory)
        {
          TDirectoryFlags eFlags = TDirectoryFlags.Visible;

          if (a_directory.state.individual)
            eFlags |= TDirectoryFlags.Individual;
          if (a_directory.state.read)
            eFlags |= TDirectoryFlags.Read;
          if (a_directory.state.write)
            eFlags |= TDirectoryFlags.Write;

          m_sb.AppendLine("m_defaultFlags=(TDirectoryFlags)" + ((int)eFlags).ToString() + ";");
        }

        #endregion Directory
        #region functionCalls
        private bool addFunction(CFunctionDesc a_functionDesc, string a_strCurrentTableName, IParameter a_parameter, TFunctionType a_functionType,CDependencySource a_source)
        {
            // Shortest form: no implicit parameter array and no extra arguments.
            return addFunction(a_functionDesc, a_strCurrentTableName,a_parameter,a_functionType,null,a_source,"");
        }

        private bool addFunction(CFunctionDesc a_functionDesc, string a_strCurrentTableName, IParameter a_parameter, TFunctionType a_functionType, string a_strImplizitParamsArray, CDependencySource a_source)
        {
            // Form with an implicit parameter array expression but no extra arguments.
            return addFunction(a_functionDesc, a_strCurrentTableName, a_parameter, a_functionType, a_strImplizitParamsArray, a_source,"");
        }

        /// <summary>
        /// Appends one call expression for a function reference. It returns false only when the
        /// chosen direct call is empty. The function is looked up in every version table set that
        /// uses the current table and defines the id. If all these sets name the same assembly and
        /// method, one direct call is written; it is version invariant when the parameters also
        /// match. Otherwise m_database.currentFunctionTable dispatches at runtime to the active
        /// version's function.
        /// </summary>
        private bool addFunction(CFunctionDesc a_functionDesc, string a_strCurrentTableName, IParameter a_parameter, TFunctionType a_functionType, string a_strImplizitParamsArray, CDependencySource a_source, string a_strAdditionalParamertersString)
        {
            List<CFunctionCall> liFunctions = new List<CFunctionCall>();

            for (int i=0;i<m_db._VERSION.versionTableSets.Count;i++)
            {
                CVersionTableSet vt=m_db._VERSION.versionTableSets[i];
                bool valid = false;
                // A set applies when the current table is its MAIN, PARAMETER, TREE or MENU table,
                // or when the table is _DIRECTORY. MENU may be null and is only compared when
                // present.
                valid |= vt.MAIN.name==a_strCurrentTableName;
                valid |= vt.PARAMETER.name==a_strCurrentTableName;
                valid |= vt.TREE.name==a_strCurrentTableName;
                if (vt.MENU!=null)
                    valid |= vt.MENU.name==a_strCurrentTableName;
                valid |= "_DIRECTORY"==a_strCurrentTableName;
                if (valid && vt.FUNCTION.functions.ContainsKey(a_functionDesc.ids[0]))
                {
                    liFunctions.Add(new CFunctionCall(a_functionDesc,vt.FUNCTION,a_functionType,m_strTargetAssembly));
                }
            }

            // When no applicable set defines the id, generation stops with a
            // MissingMethodException that names the function id and the table.
            if (liFunctions.Count==0)
                throw new MissingMethodException("Methode " + a_functionDesc.ids[0].ToString() + " wurde nicht gefunden. Bitte überprüfen Sie die Existenz der Methode und vergewissern Sie sich auch dass die Tabelle " + a_strCurrentTableName + " in mind. einer Version verwendet wird.");
            bool bEqualFunctionWrappers = true;
            bool bEqualinternalFunctions = true;
            // Only neighbouring pairs are compared, so a flag stays true only when all entries
            // agree. With a single entry the loop does not run and both flags stay true, so one
            // version always gets a version invariant direct call.
            for (int i=0;i<liFunctions.Count-1;i++)
            {
                if (!liFunctions[i].Equals(liFunctions[i+1]))
                    bEqualinternalFunctions=false;
                if (!liFunctions[i].equalFunctionCall(liFunctions[i+1]))
                    bEqualFunctionWrappers=false;
            }
            if (bEqualFunctionWrappers)
            {
                // The first entry stands for all of them. Its parameters are used only when the
                // call is version invariant.
                return addDirectFunctionCall(liFunctions[0],a_functionDesc, a_parameter, bEqualinternalFunctions,a_functionType,a_strImplizitParamsArray,a_source,a_strAdditionalParamertersString);
            }
            else
            {
                addIndirectFunctionCall(a_functionDesc, a_parameter, a_functionType,a_strImplizitParamsArray,a_source,a_strAdditionalParamertersString);
                return true;
            }
        }

        /// <summary>
        /// Writes Type.Method(args,m_database[,extra]) for a function in an external assembly; an
        /// internal one throws NotSupportedException. ConvertIn and ConvertOut call the methods
        /// named with ToProcessed and ToRaw: Ns.C.Scale becomes Ns.C.ScaleToProcessed. Instance
        /// methods are reached through the CDatabase property created for their class, static ones
        /// by their full type name.
        /// </summary>
        private bool addDirectFunctionCall(CFunctionCall a_functionCall,CFunctionDesc a_functionDesc, IParameter a_parameter, bool a_bVersionInvariant,TFunctionType a_functionType, string a_strImplizitParamsArray,CDependencySource a_source,string a_strAdditionalParamertersString)
        {
            if (a_functionCall.isEmpty)
                return false;
            if (!a_functionCall.isExternalAssembly)
                throw new NotSupportedException();

            string functionName = a_functionCall.functionName;
            if (a_functionType==TFunctionType.ConvertIn)
                functionName += "ToProcessed";
            if (a_functionType==TFunctionType.ConvertOut)
                functionName += "ToRaw";

            MethodInfo info = getFunctionMethodInfo(a_functionCall.assemblyName,functionName);

            // When the method cannot be found, a console warning is printed. An expression of the
            // expected result type is emitted that throws NotImplementedException when it is
            // evaluated, so the generated code still compiles and fails only if that call runs.
            // Other function types throw NotImplementedException at generation time.
            if (info==null)
            {
                Console.WriteLine("Warnung: " + a_functionCall.assemblyName + " , " + functionName +" wurde nicht gefunden! Exception wurde erzeugt.");

                switch(a_functionType)
                {
                    case TFunctionType.Edit:
                        m_sb.Append("new Func<IEditActionResult>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName +" is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.Action:
                        m_sb.Append("new Func<IActionResult>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.Bool:
                        m_sb.Append("new Func<bool>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.ConvertIn:
                        m_sb.Append("new Func<TConvertInResult>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.ConvertOut:
                        m_sb.Append("new Func<string>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.ReturnOne:
                        m_sb.Append("new Func<string>(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    case TFunctionType.Draw:
                        m_sb.Append("new Action(()=>{throw new NotImplementedException(\"Method " + a_functionCall.functionName + " is missing.\");}).Invoke()");
                        break;
                    default:
                        throw new NotImplementedException();

                }
                return true;
            }
            
            if (!info.IsStatic)
            {
                // m_database is cast to the generated CDatabase to reach the instance created for
                // the method's class.
                m_sb.Append("((CDatabase)m_database)._" + info.DeclaringType.FullName.Replace(".",""));
                m_sb.Append("." + info.Name);
            }
            else
            {
                m_sb.Append(info.DeclaringType.FullName);
                m_sb.Append("." + info.Name);
            }
            m_sb.Append("(");

            // Arguments are built at runtime by buildParamList, unless the call qualifies for
            // constants below. buildParamList receives the function id, the recorded parameter
            // slot, the parameter id (-1 without a parameter) and the implicit values.
            bool bUseImplizitParamsFunction = true;
            CFunctionParameterList l;
            // A version invariant call uses the resolved call's parameters, which fall back to the
            // function table's defaults when the call site gives none. Otherwise the description's
            // first list is used.
            if (a_bVersionInvariant)
                l = a_functionCall.parameters;
            else
                l = a_functionDesc.parameterLists[0];

            // Constants are used only for a version invariant call without implicit parameters
            // whose every argument is plain invariant text: no function, no link, no translated
            // text.
            if (a_bVersionInvariant==true && a_strImplizitParamsArray==null)
            {
                bool bAllStatic = true;
                foreach (CFunctionLinkedString fls in l.parameters)
                {
                    if (fls.isFunction)
                    {
                        bAllStatic=false;
                        break;
                    }
                    if (fls.linkedString.isLink)
                    {
                        bAllStatic=false;
                        break;
                    }
                    if (!fls.linkedString.lstring.isInvariant)
                    {
                        bAllStatic=false;
                        break;
                    }
                    // An argument starting with STRUCT_ also forces the runtime path.
                    if (fls.linkedString.lstring.ToString().StartsWith("STRUCT_", StringComparison.Ordinal))
                    {
                        bAllStatic=false;
                        break;
                    }
                }
                if (bAllStatic)
                    bUseImplizitParamsFunction=false;
            }

            if (bUseImplizitParamsFunction)
            {
                m_sb.Append("m_database.currentFunctionTable.buildParamList(");
                m_sb.Append(a_functionDesc.ids[0].ToString());
                m_sb.Append(",");
                addFunctionCallParameters(a_functionDesc.ids[0],l,a_source);
                m_sb.Append(",");
                // The parameter id follows the hex setting through getParameterID. The indirect
                // form writes the same id in decimal; both are valid int literals.
                if (a_parameter==null)
                    m_sb.Append("-1");
                else
                    m_sb.Append(getParameterID(a_parameter));
                m_sb.Append(",");
                if (a_strImplizitParamsArray!=null)
                    m_sb.Append(a_strImplizitParamsArray);
                else
                    m_sb.Append("null"); 
                m_sb.Append(")");
            }
            else
            {
                addStaticParameterArray(l);
            }

            // m_database follows the argument list. Extra arguments such as a_delayedOperations
            // come after it.
            m_sb.Append(",m_database");
            if (!string.IsNullOrEmpty(a_strAdditionalParamertersString))
            {
                m_sb.Append(",");
                m_sb.Append(a_strAdditionalParamertersString);
            }
            m_sb.Append(")");
            return true;
        }
        /// <summary>
        /// Flattens an argument into a_newList. Plain invariant text starting with STRUCT_ is
        /// replaced, recursively, by the items of the struct table with that name; anything else is
        /// appended unchanged. An unknown struct name throws. Nested structs expand depth first:
        /// STRUCT_A holding x and STRUCT_B, where STRUCT_B holds y, yields x, y.
        /// </summary>
        private void resolveAndAddLink(CFunctionLinkedString a_functionLinkedString, CFunctionParameterList a_newList)
        {
            if (!a_functionLinkedString.isFunction && !a_functionLinkedString.linkedString.isLink && a_functionLinkedString.linkedString.lstring.isInvariant && a_functionLinkedString.linkedString.lstring.ToString().StartsWith("STRUCT_", StringComparison.Ordinal))
            {
                CStructTable structTable = null;
                foreach (CStructTable st in m_db._VERSION.StructTables)
                {
                    if (st.name==a_functionLinkedString.linkedString.lstring.ToString())
                    {
                        structTable = st;
                        break;
                    }
                }
                if (structTable==null)
                {
                    throw new Exception("Struktur "+a_functionLinkedString.linkedString.lstring.ToString()+" konnte nicht gefunden werden.");
                }
                foreach (CFunctionLinkedString fls in structTable.items.parameters)
                {
                    resolveAndAddLink(fls, a_newList);
                }
            }
            else
            {
                a_newList.parameters.Add(a_functionLinkedString);
            }
        }
        /// <summary>
        /// Writes a call to the dispatch method for the function type on
        /// m_database.currentFunctionTable, which picks the active version's function at runtime.
        /// The arguments are the function id, the recorded parameter slot or null, the parameter id
        /// or -1, the implicit parameter array or null, and then any extra arguments. Types other
        /// than the seven listed throw NotSupportedException.
        /// </summary>
        private void addIndirectFunctionCall(CFunctionDesc a_functionDesc, IParameter a_parameter, TFunctionType a_functionType,string a_strImplizitParamsArray,CDependencySource a_source,string a_strAdditionalParamertersString)
        {
            switch (a_functionType)
            {
                case TFunctionType.Action:
                    m_sb.Append("m_database.currentFunctionTable.dispatchActionCall(");
                    break;
                case TFunctionType.Bool:
                    m_sb.Append("m_database.currentFunctionTable.dispatchBoolCall(");
                    break;
                case TFunctionType.Edit:
                    m_sb.Append("m_database.currentFunctionTable.dispatchEditReturnCall(");
                    break;
                case TFunctionType.ReturnOne:
                    m_sb.Append("m_database.currentFunctionTable.dispatchReturnOneCall(");
                    break;
                case TFunctionType.Draw:
                    m_sb.Append("m_database.currentFunctionTable.dispatchViewCall(");
                    break;
                case TFunctionType.ConvertIn:
                    m_sb.Append("m_database.currentFunctionTable.dispatchConvertInCall(");
                    break;
                case TFunctionType.ConvertOut:
                    m_sb.Append("m_database.currentFunctionTable.dispatchConvertOutCall(");
                    break;
                default:
                    throw new NotSupportedException();
            }            
            m_sb.Append(a_functionDesc.ids[0].ToString());
            m_sb.Append(",");
            // The description's own first parameter list is recorded, since the function tables
            // disagree on what the call resolves to.
            addFunctionCallParameters(a_functionDesc.ids[0], a_functionDesc.parameterLists[0],a_source);
            m_sb.Append(",");
            int parameterID = -1;
            if (a_parameter!=null)
                parameterID = a_parameter.id;
            m_sb.Append(parameterID.ToString());
            m_sb.Append(",");
            if (a_strImplizitParamsArray!=null)
                m_sb.Append(a_strImplizitParamsArray);
            else
                m_sb.Append("null");
            if (!string.IsNullOrEmpty(a_strAdditionalParamertersString))
            {
                m_sb.Append(",");
                m_sb.Append(a_strAdditionalParamertersString);
            }
            m_sb.Append(")");
        }

        /// <summary>
        /// Wraps C# expressions, not literals, in CStringLinkResolver objects. Example:
        /// {"a_nFrom.ToString()"} yields new CBaseLinkResolver[]{new
        /// CStringLinkResolver(a_nFrom.ToString(),m_database,false)}. The trailing comma is dropped
        /// unless the list is empty.
        /// </summary>
        private void addImplizitParametersAsLinkResolver(string[] a_strImplizipStrParams)
        {
            m_sb.Append("new CBaseLinkResolver[]{");
            foreach (string implizitParam in a_strImplizipStrParams)
            {
                m_sb.Append("new CStringLinkResolver(");
                m_sb.Append(implizitParam);
                m_sb.Append(",");
                m_sb.Append("m_database,false),");
            }
            if (a_strImplizipStrParams.Length!=0)
                m_sb.Length--;
            m_sb.Append("}");
        }

        /// <summary>
        /// Builds constant ITreeItem arguments for a version invariant call. Text that int.TryParse
        /// accepts becomes TConstIntITreeItem. Text that CMathHelper.tryParseDouble accepts becomes
        /// TConstDoubleITreeItem, with the text copied as it is. Anything else becomes an escaped
        /// TConstStringITreeItem. Example: 5 and abc give new TConstIntITreeItem(5) and new
        /// TConstStringITreeItem("abc").
        /// </summary>
        private void addStaticParameterArray(CFunctionParameterList a_functionParameterList)
        {
            m_sb.Append("new ITreeItem[]{");
            int i=0;
            foreach(CFunctionLinkedString fls in a_functionParameterList.parameters)
            {
                string strPar = fls.linkedString.lstring.ToString();
                
                int nPar;
                if (int.TryParse(strPar,out nPar ))
                {
                    m_sb.Append("new TConstIntITreeItem(");
                    m_sb.Append(strPar);
                    m_sb.Append("),");
                }
                else if (CMathHelper.tryParseDouble( strPar,out double dPar))
                {
                    m_sb.Append("new TConstDoubleITreeItem(");
                    m_sb.Append(strPar);
                    m_sb.Append("),");
                }
                else
                {
                    m_sb.Append("new TConstStringITreeItem(");
                    m_sb.Append("\"");
                    m_sb.Append(toCSString(strPar));
                    m_sb.Append("\"");
                    m_sb.Append("),");
                }
            }
            // Drops the last comma when at least one argument was written; an empty list gives new
            // ITreeItem[]{}.
            if (i+a_functionParameterList.parameters.Count>0)
                m_sb.Length-=1;
            m_sb.Append("}");
        }
        #endregion
        #region functionTables

        /// <summary>
        /// Emits an override named a_strName that returns IActionResult, for one action hook. It
        /// returns false and writes nothing when the description is empty, which callers use to
        /// decide whether a class is needed. A multi-call description runs its functions in order
        /// within the generated method.
        /// </summary>
        private bool addActionFunctionCall(string a_strTableName,IParameter a_parameter,string a_strName, CFunctionDesc a_functionDesc,CDependencySource a_source)
        {
            if (a_functionDesc.isEmpty)
                return false;
            m_sb.AppendLine("public override IActionResult " + a_strName + "(IList<IDelayedOperation> a_delayedOperations)");
            m_sb.AppendLine("{");
                
            if (a_functionDesc.multiCallFunctionDesc)
            {
                // A multi-call description with one id needs no chaining, so its result is
                // returned directly.
                if (a_functionDesc.ids.Count==1)
                {
                    m_sb.Append("return ");
                    addFunction(a_functionDesc.getSingleFunctionFromMultiCall(0),a_strTableName,a_parameter,TFunctionType.Action,null,a_source,"a_delayedOperations");
                    m_sb.AppendLine(";");
                }
                else
                {
                    // Generated sequence: each call receives the delayed operations not yet
                    // processed, skipping nSkip of them. A non-OK result ends the chain early;
                    // otherwise nSkip grows by the operations that call processed. Example: with
                    // five operations, if the first call processes two, the second receives the
                    // last three. If it returns Delayed, the two skipped operations are put back
                    // at the front of its delayedPropertyStore.
                    m_sb.AppendLine("IActionResult ret;");
                    m_sb.AppendLine("int nSkip=0;");
                    for (int i=0;i<a_functionDesc.ids.Count;i++)
                    {
                        m_sb.Append("ret=");
                        CFunctionDesc fd = a_functionDesc.getSingleFunctionFromMultiCall(i);
                        bool bOk = addFunction(fd,a_strTableName,a_parameter,TFunctionType.Action,null,a_source,"a_delayedOperations.Skip(nSkip).ToList().AsReadOnly()");
                        // A call whose direct form is empty writes nothing, so a successful result
                        // is put in its place.
                        if (!bOk)
                            m_sb.Append("((CSimpleActionResult)true)");
                        m_sb.AppendLine(";");
                        if (i>0)
                        {
                            m_sb.AppendLine("if (ret.result == TResult.Delayed)");
                            m_sb.AppendLine("{");
                            m_sb.AppendLine("for (int i=0;i<nSkip;i++) ret.delayedPropertyStore.Insert(i, a_delayedOperations[i]);");
                            m_sb.AppendLine("}");
                        }
                        // The last call's result is returned as it is, without the OK check.
                        if (i != a_functionDesc.ids.Count - 1)
                        {
                            m_sb.AppendLine("if (ret.result!=TResult.OK) return ret;");
                            m_sb.AppendLine("nSkip+=ret.processedDelayedOperationsCount;");
                        }
                    }
                    m_sb.AppendLine("return ret;");
                }
            }
            else
            {
                m_sb.Append("return ");
                addFunction(a_functionDesc, a_strTableName, a_parameter, TFunctionType.Action,null, a_source,"a_delayedOperations");
                m_sb.AppendLine(";");
            }

            m_sb.AppendLine("}");
            return true;
        }

        /// <summary>
        /// The namespace is IXRIRIO.CompiledDatabase plus the assembly name without its last
        /// extension. Example: assembly Db.gen gives IXRIRIO.CompiledDatabase.Db; an empty assembly
        /// name leaves only IXRIRIO.CompiledDatabase.
        /// </summary>
        private string getNamespace()
        {
            string strNamespace = "IXRIRIO.CompiledDatabase";
            if (!string.IsNullOrEmpty(m_strTargetAssembly))
                strNamespace += "." + Path.GetFileNameWithoutExtension(m_strTargetAssembly);
            return strNamespace;
        }

        /// <summary>
        /// Escapes text for a C# double-quoted literal. Backslashes are doubled first, so the
        /// escapes added next are not doubled again. Tab, CR, LF and the quote become \t, \r, \n
        /// and \". null gives an empty string. Other control characters pass through unchanged.
        /// </summary>
        internal static string toCSString(string a_strString)
        {
            if (a_strString==null) return "";
            a_strString=a_strString.Replace("\\","\\\\");
            a_strString=a_strString.Replace("\t","\\t");
            a_strString=a_strString.Replace("\r","\\r");
            a_strString=a_strString.Replace("\n","\\n");
            a_strString=a_strString.Replace("\"","\\\"");
            return a_strString;
        }

        /// <summary>
        /// Classes that declare instance methods used as database functions. Each gets a property
        /// and an instance in CDatabase. The set removes duplicates and is refilled in every run.
        /// </summary>
        private HashSet<Type> m_nonStaticClassTypes = new HashSet<Type>();
        private void addNonStaticClassType(Type a_classType)
        {
            if (!m_nonStaticClassTypes.Contains(a_classType))
                m_nonStaticClassTypes.Add(a_classType);
        }

        private void addNewObjectFunctionLinkedString(CFunctionLinkedString a_functionLinkedString,CDependencySource a_source)
        {
            // Writes to the main builder.
            addNewObjectFunctionLinkedString(m_sb,a_functionLinkedString,a_source);
        }

        /// <summary>
        /// Writes a resolver object expression. A function reference becomes a
        /// CFunctionLinkResolver with the function id and its first parameter list as nested
        /// resolvers. Anything else goes to addNewObjectLinkedString. The builder is a parameter so
        /// the per-class arrays can be built apart from m_sb.
        /// </summary>
        private void addNewObjectFunctionLinkedString(StringBuilder a_sb, CFunctionLinkedString a_functionLinkedString, CDependencySource a_source)
        {
            if (a_functionLinkedString.isFunction)
            {
                a_sb.Append("new CFunctionLinkResolver(");
                a_sb.Append(a_functionLinkedString.function.ids[0].ToString());
                a_sb.Append(",");
                addDynamicParameterArray(a_sb,a_functionLinkedString.function.parameterLists[0],a_source);
                a_sb.Append(",m_database)");
                // After a function resolver is written, the source receives the builder through
                // addInitSourceCode.
                a_source.addInitSourceCode(a_sb);
            }
            else
            {
                addNewObjectLinkedString(a_sb, a_functionLinkedString.linkedString,a_source);
            }
        }


        private void addNewObjectLinkedString(CLinkedString a_linkedString, CDependencySource a_source)
        {
            addNewObjectLinkedString(m_sb,a_linkedString,a_source);
        }

        /// <summary>
        /// Chooses the resolver type for a value. Empty text uses the shared CEmptyStringResolver
        /// instance, a link uses a link resolver, and translatable text a CLStringLinkResolver with
        /// its text id. Invariant text becomes an int, double or string resolver.
        /// </summary>
        private void addNewObjectLinkedString(StringBuilder a_sb, CLinkedString a_linkedString, CDependencySource a_source)
        {
            if (a_linkedString.ToString()=="")
            {
                a_sb.Append("CEmptyStringResolver.m_emptyStringLinkResolver");
            }
            else if (a_linkedString.isLink)
            {
                addNewObjectLink(a_sb,a_linkedString.link,a_source);
            }
            else
            {
                if (a_linkedString.lstring.isInvariant)
                {
                    bool bIsDouble;
                    bool bIsInt;
                    // Text counts as a number only when it round-trips: it must parse, and its
                    // ToString in the current culture must equal the original. "007" parses to 7,
                    // but "7" differs, so it stays a string. "1,5" parses as 1.5 after the comma
                    // is replaced; under a decimal-comma culture it prints back as "1,5", so it
                    // becomes a CDoubleLinkResolver written as 1.5.
                    if (bIsDouble = Double.TryParse(a_linkedString.lstring.ToString().Replace(',', '.'), NumberStyles.Float, NumberFormatInfo.InvariantInfo, out var fVal))
                        bIsDouble &= (fVal.ToString()==a_linkedString.lstring.ToString());
                    if (bIsInt = Int32.TryParse(a_linkedString.lstring.ToString(), out var nVal))  
                        bIsInt &= (nVal.ToString()==a_linkedString.lstring.ToString());
                    // The int test wins over the double test, so "12", which passes both, becomes
                    // a CIntLinkResolver.
                    if (bIsInt)
                    {
                        a_sb.Append("new CIntLinkResolver(");
                        a_sb.Append(nVal.ToString());
                        a_sb.Append(",m_database)");
                        return;						
                    }
                    if (bIsDouble)
                    {
                        a_sb.Append("new CDoubleLinkResolver(");
                        // The "r" format with invariant culture writes a valid C# literal that
                        // reads back as the same double.
                        a_sb.Append(fVal.ToString("r",NumberFormatInfo.InvariantInfo));
                        a_sb.Append(",m_database)");
                        return;
                    }
                    else
                    {
                        a_sb.Append("new CStringLinkResolver(\"");
                        a_sb.Append(toCSString(a_linkedString.lstring.ToString()));
                        a_sb.Append("\",m_database,true)");
                        // A STRUCT_ name is still written as a string resolver, but its source
                        // also receives the builder through addInitSourceCode.
                        if (a_linkedString.lstring.ToString().StartsWith("STRUCT_", StringComparison.Ordinal))
                        {
                            a_source.addInitSourceCode(a_sb);
                        }
                    }
                }
                else
                {
                    // Translated text is kept as its text id, so the resolver reads the text in
                    // the language active at runtime.
                    a_sb.Append("new CLStringLinkResolver(");
                    a_sb.Append(a_linkedString.lstring.id.ToString());
                    a_sb.Append(",m_database)");
                }
            }
        }

        /// <summary>
        /// A list value becomes a CLinkListLinkResolver over one resolver per item; a single value
        /// is written as a plain resolver.
        /// </summary>
        private void addNewObjectFunctionParameterListLinkedString(CFunctionParameterListLinkedString a_functionParameterLinkedString,CDependencySource a_source)
        {
            if (a_functionParameterLinkedString.isFunctionParameterList)
            {
                m_sb.Append("new CLinkListLinkResolver(new CBaseLinkResolver[]{");
                foreach (CFunctionLinkedString functionLinkedString in a_functionParameterLinkedString.functionParameterList.parameters)
                {
                    addNewObjectFunctionLinkedString(functionLinkedString,a_source);
                    m_sb.Append(",");
                }
                m_sb.Length-=1;
                m_sb.Append("},m_database)");
                
            }
            else
                addNewObjectFunctionLinkedString(a_functionParameterLinkedString.functionLinkedString,a_source);
        }

        private void addNewObjectLink(CLink a_link, CDependencySource a_source)
        {
            addNewObjectLink(m_sb,a_link,a_source);
        }

        /// <summary>
        /// Maps each link target to its resolver class. Parameter, local parameter and group
        /// parameter links carry the parameter id (hex when saveWithHex) and the column; group
        /// links also carry the escaped name in the group. Tree links carry the node id in decimal;
        /// version and caller links carry only the column. Other targets throw. Every written
        /// resolver's builder then goes to a_source.addInitSourceCode.
        /// </summary>
        private void addNewObjectLink(StringBuilder a_sb,CLink a_link, CDependencySource a_source)
        {
            switch (a_link.target)
            {
                case CLink.TARGET.PARAMETER:
                    a_sb.Append("new CParameterLinkLinkResolver(");
                    a_sb.Append(getParameterID(a_link.linkedID));
                    a_sb.Append(",\"");
                    a_sb.Append(toCSString( a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                case CLink.TARGET.LOCAL_PARAMETER:
                    a_sb.Append("new CLocalParameterLinkLinkResolver(");
                    a_sb.Append(getParameterID(a_link.linkedID));
                    a_sb.Append(",\"");
                    a_sb.Append(toCSString( a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                case CLink.TARGET.GROUP_PARAMETER:
                    a_sb.Append("new CGroupParameterLinkLinkResolver(");
                    a_sb.Append("\"" + toCSString(a_link.nameInGroup) + "\",");
                    a_sb.Append(getParameterID(a_link.linkedID));
                    a_sb.Append(",\"");
                    a_sb.Append(toCSString( a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                case CLink.TARGET.TREE:
                    a_sb.Append("new CTreeLinkLinkResolver(");
                    a_sb.Append(a_link.linkedID);
                    a_sb.Append(",\"");
                    a_sb.Append(toCSString( a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                case CLink.TARGET.VERSION:
                    a_sb.Append("new CVersionLinkLinkResolver(\"");
                    a_sb.Append(toCSString(a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                case CLink.TARGET.CALLER:
                    a_sb.Append("new CCallerLinkLinkResolver(\"");
                    a_sb.Append(toCSString(a_link.column));
                    a_sb.Append("\",m_database)");
                    break;
                default: throw new Exception("Unbekannter Verweistyp.");
            }
            a_source.addInitSourceCode(a_sb);
        }
        /// <summary>
        /// Writes an inline value expression rather than a resolver object. A plain value goes
        /// through addLinkedString, a function through addFunction with the given function type.
        /// </summary>
        private void addFunctionLinkedString(CFunctionLinkedString a_FunctionLinkedString,IParameter a_parameter,string a_strCurrentTableName,TFunctionType a_functionType,CDependencySource a_source)
        {
            if (!a_FunctionLinkedString.isFunction)
            {
                addLinkedString(a_FunctionLinkedString.linkedString,a_parameter,a_source);
            }
            else
            {
                addFunction(a_FunctionLinkedString.function,a_strCurrentTableName,a_parameter,a_functionType,a_source);
            }
        }
        private void addLinkedString(CLinkedString a_linkedString, CDependencySource a_source)
        {
            addLinkedString(a_linkedString,null,a_source);
        }
        /// <summary>
        /// A link becomes a lookup into the class's directDependencies array; plain text becomes a
        /// literal or a translation call.
        /// </summary>
        private void addLinkedString(CLinkedString a_linkedString,IParameter a_parameter, CDependencySource a_source)
        {
            if (a_linkedString.isLink)
            {
                addLink(a_linkedString.link, a_parameter,a_source);
            }
            else
            {
                addLString(a_linkedString.lstring);
            }
        }

        /// <summary>
        /// Invariant text becomes a literal. Translatable text calls m_database.translateString
        /// with the text id, so the language is applied when the getter runs.
        /// </summary>
        private void addLString(lstring a_lstring)
        {
            if (a_lstring.isInvariant)
                addString(a_lstring.ToString());
            else
                m_sb.Append("m_database.translateString("+a_lstring.id.ToString()+")");
        }

        private void addString(string a_string)
        {
            m_sb.Append("\"" + toCSString(a_string)+"\"");
        }

        /// <summary>
        /// Emits directDependencies[n].getCurrentValue(parId), where n is the number of links
        /// already recorded in this class, and records the link and its source at position n.
        /// addDirectDependencies later builds the array from these lists in the same order, so slot
        /// n holds this link's resolver. Example: the third link read in a class uses
        /// directDependencies[2].
        /// </summary>
        private void addLink(CLink a_link,IParameter a_parameter, CDependencySource a_source)
        {
            int nParID=-1;
            if (a_parameter!=null)
                nParID=a_parameter.id;
            m_sb.Append("directDependencies["+m_directDependencies.Count.ToString()+"].getCurrentValue(" + nParID.ToString() + ")");
            m_directDependencies.Add(a_link);
            m_directDependenciesSources.Add(a_source);
        }

        /// <summary>
        /// Links read through directDependencies in the current class, in slot order, with their
        /// sources at the same index in the next list.
        /// </summary>
        private List<CLink> m_directDependencies = new List<CLink>();
        private List<CDependencySource> m_directDependenciesSources = new List<CDependencySource>();
        /// <summary>
        /// Parameter lists, function ids and sources of the runtime-built calls in the current
        /// class. Index k of all three belongs to the call that wrote functionCallParameters[k], so
        /// the three lists always grow together.
        /// </summary>
        private List<CFunctionParameterList> m_FunctionCallParameres = new List<CFunctionParameterList>();
        private List<int> m_nFunctionsIDs=new List<int>();
        private List<CDependencySource> m_functionSources = new List<CDependencySource>();
        
        /// <summary>
        /// Must run before a class's first member is emitted. Otherwise the slot numbers would
        /// continue from the previous class, while the arrays hold only this class's entries.
        /// </summary>
        private void beginNewClassForFunctions()
        {
            m_FunctionCallParameres.Clear();
            m_nFunctionsIDs.Clear();
            m_functionSources.Clear();
            m_directDependencies.Clear();
            m_directDependenciesSources.Clear();
        }

        /// <summary>
        /// Writes the assignments for functionCallParameters, functionIDs and directDependencies
        /// into the constructor that is currently open. It must run after every member of the class
        /// has been emitted, so the arrays cover every slot used.
        /// </summary>
        private void endClassForFunctions()
        {
            generateCodeForDefaultPropertyInit(getEndClassInits());
        }

        /// <summary>
        /// A member name and the C# expression assigned to it. It is written either as a
        /// constructor statement or as an entry in a parameter's object initializer.
        /// </summary>
        private class CInitConstDefaultProperty
        {
            public string constDefaultPropertyName;
            public string constDefaultPropertyValue;
        }

        /// <summary>
        /// Returns the pending assignments without writing them. Classes call endClassForFunctions
        /// to write them; parameter classes move them into m_initConstDefaultDict instead.
        /// </summary>
        private IList<CInitConstDefaultProperty> getEndClassInits()
        {
            List<CInitConstDefaultProperty> ret = new List<CInitConstDefaultProperty>();
            addFunctionIDsAndParameters(ret);
            addDirectDependencies(ret);
            return ret;
        }

        private void generateCodeForDefaultPropertyInit(IList<CInitConstDefaultProperty> a_initList)
        {
            foreach (CInitConstDefaultProperty p in a_initList)
            {
                m_sb.AppendLine(p.constDefaultPropertyName + " = " + p.constDefaultPropertyValue +";");
            }
        }

        /// <summary>
        /// Builds functionCallParameters as a jagged array with one row per recorded call, an empty
        /// row for calls that emitted null, and functionIDs with the matching ids. Example: calls
        /// to id 4 without parameters and id 9 with two give a first row new CBaseLinkResolver[]{},
        /// a second row with two resolvers, and functionIDs = new int[]{4,9}.
        /// </summary>
        private void addFunctionIDsAndParameters(IList<CInitConstDefaultProperty> a_initList)
        {
            if (m_FunctionCallParameres.Count!=0)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("new CBaseLinkResolver[][]{");
                int i=0;
                foreach (CFunctionParameterList pl in m_FunctionCallParameres)
                {
                    // Each row is built with the source recorded for that call, so dependencies
                    // are attributed to the member that made the call.
                    if (pl!=null)
                        addDynamicParameterArray(sb,pl,m_functionSources[i]);
                    else
                        sb.Append("new CBaseLinkResolver[]{}");
                    sb.Append(",");
                    i++;
                }
                sb.Length-=1;
                sb.Append("}");

                a_initList.Add(new CInitConstDefaultProperty {constDefaultPropertyName = "functionCallParameters", constDefaultPropertyValue = sb.ToString()});

                sb.Clear();
                sb.Append("new int[]{");
                foreach (int functionID in m_nFunctionsIDs)
                {
                    sb.Append(functionID.ToString());
                    sb.Append(",");
                }
                sb.Length-=1;
                sb.Append("}");
                a_initList.Add(new CInitConstDefaultProperty {constDefaultPropertyName = "functionIDs", constDefaultPropertyValue = sb.ToString()});
            }
        }

        /// <summary>
        /// Written only when the class read at least one link.
        /// </summary>
        private void addDirectDependencies(IList<CInitConstDefaultProperty> a_initList)
        {
            if (m_directDependencies.Count>0)
            {
                StringBuilder sb=new StringBuilder();
                sb.Append("new CBaseLinkResolver[]{");
                for (int i=0;i<m_directDependencies.Count;i++)
                {
                    // Each recorded link is rebuilt as a resolver object with the source stored at
                    // the same index.
                    addNewObjectLink(sb,m_directDependencies[i],m_directDependenciesSources[i]);
                    sb.Append(",");
                }
                sb.Length-=1;
                sb.Append("}");
                a_initList.Add(new CInitConstDefaultProperty{constDefaultPropertyName = "directDependencies", constDefaultPropertyValue = sb.ToString()});
            }
        }

        /// <summary>
        /// Emits the argument-list reference for a runtime-built call and records the call. An
        /// empty list emits null but still takes a slot, so slots stay aligned with functionIDs.
        /// Example: a parameterless first call takes slot 0, and the next call with parameters
        /// writes functionCallParameters[1]. A clone of each source is stored.
        /// </summary>
        private void addFunctionCallParameters(int a_nFunctionID, CFunctionParameterList a_functionParameterList,CDependencySource a_source)
        {
            if (a_functionParameterList.parameters.Count==0)
            {
                m_FunctionCallParameres.Add(null);
                m_nFunctionsIDs.Add(a_nFunctionID);
                m_functionSources.Add(a_source.clone());
                m_sb.Append("null");
                return;
            }

            m_sb.Append("functionCallParameters[");
            m_sb.Append(m_FunctionCallParameres.Count.ToString());
            m_sb.Append("]");

            m_FunctionCallParameres.Add(a_functionParameterList);
            m_nFunctionsIDs.Add(a_nFunctionID);
            m_functionSources.Add(a_source.clone());
        }

        private void addDynamicParameterArray(CFunctionParameterList a_functionParameterList, CDependencySource a_source)
        {
            addDynamicParameterArray(m_sb,a_functionParameterList,a_source);
        }

        /// <summary>
        /// Writes new CBaseLinkResolver[]{...} with one resolver per parameter; an empty list gives
        /// an empty array. The builder is a parameter so the per-class arrays can be built apart
        /// and inserted later.
        /// </summary>
        private void addDynamicParameterArray(StringBuilder a_sb, CFunctionParameterList a_functionParameterList, CDependencySource a_source)
        {
            a_sb.Append("new CBaseLinkResolver[]{");
            foreach (CFunctionLinkedString functionLinkedString in a_functionParameterList.parameters)
            {
                addNewObjectFunctionLinkedString(a_sb,functionLinkedString,a_source);
                a_sb.Append(",");
            }
            if (a_functionParameterList.parameters.Count > 0)
                a_sb.Length -= 1;
            a_sb.Append("}");
        }
        /// <summary>
        /// Types per own logic assembly name, cached by getUsableBaseClass.
        /// </summary>
        private Dictionary<string,Type[]> m_cachedTypes = new Dictionary<string,Type[]>();
        /// <summary>
        /// Full paths of the assemblies passed to the compiler. Reflection lookups and
        /// getUsableBaseClass add to it during generation, and compileToFile adds the platform
        /// references.
        /// </summary>
        private List<string> m_strAssemblies = new List<string>();
        /// <summary>
        /// Set by loadXml and emitted as CDatabase.moduleName.
        /// </summary>
        private string m_strModuleName = "";
        /// <summary>
        /// Loaded assemblies keyed by name without .dll. A null value remembers a name without a
        /// folder that was not found, so the folder search is not repeated.
        /// </summary>
        private Dictionary<string, Assembly> m_loadedAssemblies= new Dictionary<string, Assembly>();
        /// <summary>
        /// Prefix of the generated help group names for entries without a group; an underscore and
        /// a running counter are appended.
        /// </summary>
        private string m_strHelpGroupGUID = "6d004d9a-5756-406f-a4e8-f31eff8e20c1";

        /// <summary>
        /// Loads an assembly for inspection and caches it by name. a_bNETStandard switches to the
        /// Standard-prefixed file name. A name with a folder is loaded directly with
        /// Assembly.LoadFrom. A name without one is searched for as &lt;name&gt;.dll under each
        /// load path, in order. When no path has it, null is cached and returned.
        /// </summary>
        private Assembly getAssemblyForReflection(string a_strAssemblyName, bool a_bNETStandard)
        {
            a_strAssemblyName = getFunctionAssemblyName(a_strAssemblyName,a_bNETStandard);

            // Example: Funcs.DLL becomes Funcs, so both spellings share one cache entry.
            if (a_strAssemblyName.ToLowerInvariant().EndsWith(".dll", StringComparison.Ordinal))
                a_strAssemblyName = a_strAssemblyName.Substring(0,a_strAssemblyName.Length-4);

            if (m_loadedAssemblies.ContainsKey(a_strAssemblyName))
                return m_loadedAssemblies[a_strAssemblyName];

            Assembly retAssembly = null;

            if (Path.GetDirectoryName(a_strAssemblyName)!="")
            {
                Console.WriteLine("AssemblyLoad(1):" + a_strAssemblyName+".dll");
                retAssembly = Assembly.LoadFrom(a_strAssemblyName + ".dll");
            }
            else
            {
                foreach (var strAssemblyLoadPath in assemblyLoadPathes)
                {
                   // Subfolders are searched too. Any path that contains one of the exclude
                   // entries is left out.
                   List<string> assemblyList = Directory.GetFiles(strAssemblyLoadPath, a_strAssemblyName + ".dll", SearchOption.AllDirectories
                        ).Where(s=>!assemblyLoadPathesExlcudes.Any(strEx => s.ToLowerInvariant().Contains(strEx.ToLowerInvariant()))).ToList();

                    // When several copies are found, the one with the highest file version (major,
                    // minor, build, private) is kept. On a tie, the first one found stays.
                    if (assemblyList.Count>1)
                    {
                        var assemblyVersionList = assemblyList.Select(s => new { fileName = s, version = new Version(FileVersionInfo.GetVersionInfo(s).FileMajorPart, FileVersionInfo.GetVersionInfo(s).FileMinorPart, FileVersionInfo.GetVersionInfo(s).FileBuildPart, FileVersionInfo.GetVersionInfo(s).FilePrivatePart) }).ToList();
                        int latestVersion = 0;
                        for (int i = 0; i < assemblyVersionList.Count; i++)
                        {
                            if (assemblyVersionList[i].version > assemblyVersionList[latestVersion].version)
                                latestVersion = i;
                        }
                        assemblyList = new List<string>() {assemblyVersionList[latestVersion].fileName};
                    }

                    // The first load path that yields a file ends the search; a path without one
                    // moves on to the next.
                    if (assemblyList.Count ==1)
                    {
                        Console.WriteLine("AssemblyLoad(2):" + assemblyList[0] + " (" + FileVersionInfo.GetVersionInfo(assemblyList[0]).FileVersion+")");
                        retAssembly = Assembly.LoadFrom(assemblyList[0]);
                        if (retAssembly != null)
                            break;
                    }
                }

                if (retAssembly == null)
                {
                    m_loadedAssemblies.Add(a_strAssemblyName, null);
                    return null;                    
                }
            }

            if (retAssembly == null)
                throw new FileNotFoundException(a_strAssemblyName);
            // The assembly's location becomes a compiler reference, and so does the location of
            // each of its references that can be loaded. References that cannot be found are
            // skipped.
            m_strAssemblies.Add(retAssembly.Location);
            // Generated classes derive from this assembly's classes, so the assemblies those classes
            // build on (their bases and interfaces) are referenced as well.
            foreach (AssemblyName referencedName in retAssembly.GetReferencedAssemblies())
            {
                try
                {
                    string strLocation = Assembly.Load(referencedName).Location;
                    if (!m_strAssemblies.Contains(strLocation))
                        m_strAssemblies.Add(strLocation);
                }
                catch (FileNotFoundException)
                {
                }
            }
            m_loadedAssemblies.Add(a_strAssemblyName,retAssembly);
            return retAssembly;
        }

        #endregion

        #region FunctionTables

        /// <summary>
        /// One generated class per function table. Version table sets point to these classes
        /// through createFunctionTable.
        /// </summary>
        private void addFunctionTables()
        {
            foreach (CFunctionTable ftable in m_db._VERSION.FUNCTIONTables)
            {
                addFunctionTable(ftable);
            }
        }


        private void addFunctionTable(CFunctionTable a_ftable)
        {
            m_sb.AppendLine("public class C" + a_ftable.name + ":"+getUsableBaseClass("CBaseFunctionTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public C" + a_ftable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");

            m_sb.AppendLine("m_actionMethods=new Dictionary<int,TActionDelegate>();");
            m_sb.AppendLine("m_boolMethods=new Dictionary<int,TBoolDelegate>();");
            m_sb.AppendLine("m_returnOneMethods=new Dictionary<int,TReturnOneDelegate>();");
            m_sb.AppendLine("m_viewMethods=new Dictionary<int,TViewDelegate>();");
            m_sb.AppendLine("m_convertInMethods=new Dictionary<int,TConnvertInDelegate>();");
            m_sb.AppendLine("m_convertInStringMethods=new Dictionary<int,TReturnOneDelegate>();");
            m_sb.AppendLine("m_convertOutMethods=new Dictionary<int,TReturnOneDelegate>();");
            m_sb.AppendLine("m_editReturnMethods=new Dictionary<int,TEditReturnDelegate>();");
            m_sb.AppendLine("m_defaultParams=new Dictionary<int,CBaseLinkResolver[]>(" + a_ftable.functions.Count.ToString() + ");");
            foreach (CFunction func in a_ftable.functions.Values)
            {
                // Entries without a name register nothing, not even default parameters.
                if (!string.IsNullOrEmpty(func.name))
                {
                    if (func.name.IndexOf('.') < 0)
                        throw new Exception("Funktionsname " + func.name + " muss vollst. angegeben werden.");
                    MethodInfo info = getFunctionMethodInfo(func.fileName.Substring(1), func.name);
                    if (info != null)
                    {
                        if (!info.IsStatic)
                        {
                            // An instance method makes its class a CDatabase member, and the
                            // delegate is bound through that instance.
                            addNonStaticClassType(info.DeclaringType);
                        }

                        if (info.IsAbstract)
                            throw new Exception("Methode " + func.name + " in " + func.fileName + " ist abstrakt.");
                        if (!info.IsPublic)
                            throw new Exception("Methode " + func.name + " in " + func.fileName + " ist nicht public.");
                        // The return type name decides the dictionary: Void goes to views, Boolean
                        // to bools, String to return-one. A type named or implementing
                        // IEditActionResult is checked before IActionResult, so a type
                        // implementing both counts as edit. Any other return type throws.
                        switch (info.ReturnType.Name)
                        {
                            case "Void":
                                {
                                    m_sb.Append("m_viewMethods");
                                    break;
                                }
                            case "Boolean":
                                {
                                    m_sb.Append("m_boolMethods");
                                    break;
                                }
                            case "String":
                                {
                                    m_sb.Append("m_returnOneMethods");
                                    break;
                                }
                            default:
                                if (info.ReturnType.Name == "IEditActionResult" ||
                                    info.ReturnType.GetInterfaces().Any(t => t.Name == "IEditActionResult"))
                                {
                                    m_sb.Append("m_editReturnMethods");
                                }
                                else if (info.ReturnType.Name == "IActionResult" ||
                                         info.ReturnType.GetInterfaces().Any(t => t.Name == "IActionResult"))
                                    m_sb.Append("m_actionMethods");
                                else
                                    throw new Exception("Methode " + func.name + " in " + func.fileName +
                                                        " hat keinen passenden Return-Wert.");
                                break;
                        }

                        if (info.IsStatic)
                        {
                            m_sb.AppendLine(".Add(" + func.id.ToString() + ", " +
                                            info.DeclaringType.FullName + "." + info.Name + "); ");

                        }
                        else
                        {
                            m_sb.AppendLine(".Add(" + func.id.ToString() + ",((CDatabase)m_database)._" +
                                            info.DeclaringType.FullName.Replace(".","") + "." + info.Name + "); ");

                        }
                    }
                    else
                    {
                        // Without a method of the plain name, the function is treated as a
                        // conversion pair. Name+ToProcessed must be public, static and not
                        // abstract; it goes to the convert-in dictionary when it returns
                        // TConvertInResult, and to convert-in-string otherwise. Name+ToRaw, if
                        // present, goes to convert-out. If neither exists, only the default
                        // parameters are registered.
                        info = getFunctionMethodInfo(func.fileName.Substring(1), func.name + "ToProcessed");
                        if (info != null)
                        {
                            if (!info.IsStatic)
                                throw new Exception("Methode " + func.name + "ToProcessed in " + func.fileName +
                                                    " ist nicht static.");
                            if (info.IsAbstract)
                                throw new Exception("Methode " + func.name + "ToProcessed in " + func.fileName +
                                                    " ist abstrakt.");
                            if (!info.IsPublic)
                                throw new Exception("Methode " + func.name + "ToProcessed in " + func.fileName +
                                                    " ist nicht public.");
                            if (info.ReturnType.Name == "TConvertInResult")
                                m_sb.Append("m_convertInMethods");
                            else
                                m_sb.Append("m_convertInStringMethods");
                            m_sb.AppendLine(".Add(" + func.id.ToString() + ", " + info.DeclaringType.FullName + "." + info.Name +
                                            "); ");
                            info = getFunctionMethodInfo(func.fileName.Substring(1), func.name + "ToRaw");
                            if (info != null)
                            {
                                if (!info.IsStatic)
                                    throw new Exception("Methode " + func.name + "ToRaw in " + func.fileName +
                                                        " ist nicht static.");
                                if (info.IsAbstract)
                                    throw new Exception("Methode " + func.name + "ToRaw in " + func.fileName +
                                                        " ist abstrakt.");
                                if (!info.IsPublic)
                                    throw new Exception("Methode " + func.name + "ToRaw in " + func.fileName +
                                                        " ist nicht public.");
                                m_sb.AppendLine("m_convertOutMethods.Add(" + func.id.ToString() + ", " +
                                                info.DeclaringType.FullName + "." + info.Name + "); ");
                            }
                        }
                    }
                    // Default parameters are registered for every named function, whether or not a
                    // method was found.
                    m_sb.AppendLine("m_defaultParams.Add(" + func.id.ToString() + ",");
                    addDynamicParameterArray(func.parameterList,"");
                    m_sb.AppendLine(");");
                }
            }

            m_sb.AppendLine("}//end Construktor");
            m_sb.AppendLine("public override string name");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return \"" + a_ftable.name + "\";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("}//end C" + a_ftable.name + Environment.NewLine);
        }

        /// <summary>
        /// Without a_bNETStandardDll the name is returned unchanged. Only a backslash separates the
        /// folder, and a file name that already starts with Standard is not prefixed again.
        /// </summary>
        private string getFunctionAssemblyName(string a_strFileName,bool a_bNETStandardDll)
        {
            if (a_bNETStandardDll)
            {
                string strPath = "";
                if (a_strFileName.Contains("\\"))
                {
                    // Keeps the text up to and including the last backslash, then puts "Standard"
                    // in front of the file name. Example: "dir\\Lib" gives "dir\\StandardLib".
                    strPath = a_strFileName.Substring(0, a_strFileName.LastIndexOf('\\') + 1);
                }

                string strFilename = a_strFileName.Substring(strPath.Length);
                if (!strFilename.StartsWith("Standard", StringComparison.Ordinal))
                {
                    strFilename = "Standard" + strFilename;
                }

                a_strFileName = strPath + strFilename;
            }

            return a_strFileName;
        }

        /// <summary>
        /// Splits Ns.Class.Method at the last dot into the type Ns.Class and the method Method, and
        /// looks it up in the named assembly. When that fails, it looks in the Standard variant.
        /// Returns null when neither has the method. GetMethod by name alone throws
        /// AmbiguousMatchException for overloaded names.
        /// </summary>
        private MethodInfo getFunctionMethodInfo(string a_strAssemblyName,string a_strFunctionName)
        {

            MethodInfo retInfo = null;
            Assembly assembly = getAssemblyForReflection(a_strAssemblyName, false);
            Type type = getFunctionClassType(a_strFunctionName, assembly);
            retInfo = type?.GetMethod(a_strFunctionName.Substring(a_strFunctionName.LastIndexOf('.') + 1));
            if (retInfo!=null)
            {
                return retInfo;
            }

            // Falls back to the .NET Standard variant of the assembly, with "IXRIRIO." mapped to
            // "IXRIRIO.Standard" in the type name.
            Assembly assemblyNS = getAssemblyForReflection(a_strAssemblyName, true);
            type = getFunctionClassType(a_strFunctionName.Replace("IXRIRIO.","IXRIRIO.Standard"), assemblyNS);
            retInfo = type?.GetMethod(a_strFunctionName.Substring(a_strFunctionName.LastIndexOf('.') + 1));
            return retInfo;
        }

        /// <summary>
        /// Returns null for a missing assembly, a missing type or a type that is not a class. A
        /// non-public class throws instead, because generated code in another assembly could not
        /// call it.
        /// </summary>
        private static Type getFunctionClassType(string a_strFunctionName, Assembly a_assembly)
        {
            if (a_assembly == null)
                return null;
            Type retType = a_assembly.GetType(a_strFunctionName.Substring(0, a_strFunctionName.LastIndexOf('.')));
            if (retType == null)
                return null;
            if (!retType.IsClass)
                return null;
            if (!retType.IsPublic)
                throw new Exception("Methode " + a_strFunctionName + " in " + a_assembly.FullName + " ist nicht public.");
            return retType;
        }

        /// <summary>
        /// One function reference resolved against one version's function table: assembly, method
        /// name and effective parameters. addFunction compares instances with equalFunctionCall
        /// (same assembly and method) to choose a direct call, and with Equals (also same
        /// parameters) to choose a version invariant one.
        /// </summary>
        private class CFunctionCall
        {
            /// <summary>
            /// Example: assembly My.Funcs and method Ns.C.M give My_Funcs_Ns.C.M. GetHashCode uses
            /// this name.
            /// </summary>
            public string getFunctionWrapperName()
            {
                return assemblyName.Replace(".", "_") + "_" + functionName;
            }

            private CFunctionParameterList m_params;

            public CFunctionParameterList parameters
            {
                get { return m_params; }
            }
            private string m_strFunctionName;
            private string m_strAssemblyName;

            private string m_strSourceCode;

            public string sourceCode
            {
                get { return m_strSourceCode; }
            }

            public string functionName
            {
                get { return m_strFunctionName; }
            }

            public string assemblyName
            {
                get { return m_strAssemblyName; }
            }

            private TFunctionType m_functionType;

            public TFunctionType functionType
            {
                get { return m_functionType; }
            }

            public CFunctionCall(CFunctionDesc a_functionDesc, CFunctionTable a_functionTable,TFunctionType a_functionType, string a_strHomeAssembly)
            {
                m_functionType = a_functionType;
                CFunction func = a_functionTable.functions[a_functionDesc.ids[0]];
                if (a_functionDesc.parameterLists[0].parameters.Count != 0)
                    m_params = a_functionDesc.parameterLists[0];
                else
                    m_params = func.parameterList;
                m_strFunctionName = func.name;
                m_strAssemblyName = func.fileName;
                if (m_strAssemblyName == "")
                {
                    isExternalAssembly = false;
                    m_strSourceCode = m_strAssemblyName;
                    m_strAssemblyName = a_strHomeAssembly;
                }
                else
                {
                    if (m_strAssemblyName.StartsWith("@", StringComparison.Ordinal))
                    {
                        isExternalAssembly = true;
                        m_strAssemblyName = m_strAssemblyName.Substring(1);
                        if (m_strAssemblyName.ToLowerInvariant().EndsWith(".dll", StringComparison.Ordinal))
                            m_strAssemblyName = m_strAssemblyName.Substring(0, m_strAssemblyName.Length - 4);
                    }
                    else
                        throw new NotSupportedException();
                }

            }

            public bool isExternalAssembly { get; private set; }


            /// <summary>
            /// True for a function entry without a name. addDirectFunctionCall then writes nothing
            /// and returns false.
            /// </summary>
            public bool isEmpty
            {
                get
                {
                    return string.IsNullOrEmpty(m_strFunctionName);
                }
            }



            /// <summary>
            /// Equal when assembly, method and parameter list all match; the list is compared with
            /// its own Equals.
            /// </summary>
            public override bool Equals(object obj)
            {
                if (obj is CFunctionCall)
                {
                    CFunctionCall f = (CFunctionCall)obj;
                    if (f.m_strAssemblyName != m_strAssemblyName) return false;
                    if (f.m_strFunctionName != m_strFunctionName) return false;
                    if (!f.m_params.Equals(m_params)) return false;
                    return true;
                }
                return base.Equals(obj);
            }

            /// <summary>
            /// Ignores parameters. It decides whether one direct call can serve all versions.
            /// </summary>
            public bool equalFunctionCall(CFunctionCall a_fcall)
            {
                if (a_fcall.assemblyName != assemblyName) return false;
                if (a_fcall.functionName != functionName) return false;
                return true;
            }

            public override int GetHashCode()
            {
                return this.getFunctionWrapperName().GetHashCode();
            }
        }



        #endregion FunctionTables
        #region levelTables
        private void addLevelTables()
        {
            foreach (CLevelTable ltable in m_db._VERSION.LEVELTables)
                addLevelTable(ltable);
        }


        /// <summary>
        /// Emits C&lt;name&gt; with the names and ids of the levels included for the platform, in
        /// the same order. DTM uses includeInDTM; every other platform uses includeInTV. The
        /// constructor builds m_bVisible[level][j], which is true when level j is a member of that
        /// included level's visible set.
        /// </summary>
        private void addLevelTable(CLevelTable a_ltable)
        {
            m_sb.AppendLine("public class C" + a_ltable.name + ":" + getUsableBaseClass("CBaseLevelTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public override string[] names");
            m_sb.AppendLine("{");

            m_sb.Append("get{return new string[]{");
            List<CLevel> aLevels = new List<CLevel>();
            foreach (CLevel level in a_ltable.levels.Values)
            {
                if (m_platform==TargetPlatform.TROVIS_VIEW && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.TROVIS_VIEW_CORE && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.TROVIS_VIEW_APP && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.NET_STANDARD && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.DTM && !level.includeInDTM)
                    continue;
                addLString(level.userName);
                m_sb.Append(",");
                aLevels.Add(level);
            }
            // aLevels holds the included levels. Its count also guards the comma removal in the
            // ids loop, because that loop applies the same filter.
            if (aLevels.Count>0)
                m_sb.Length--;
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");


            m_sb.AppendLine("public override int[] ids");
            m_sb.AppendLine("{");

            m_sb.Append("get{return new int[]{");
            foreach (CLevel level in a_ltable.levels.Values)
            {
                if (m_platform==TargetPlatform.TROVIS_VIEW && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.TROVIS_VIEW_CORE && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.TROVIS_VIEW_APP && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.NET_STANDARD && !level.includeInTV)
                    continue;
                if (m_platform==TargetPlatform.DTM && !level.includeInDTM)
                    continue;
                m_sb.Append(level.levelID.ToString() + ",");
            }
            if (aLevels.Count>0)
                m_sb.Length--;
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");
            
            
            // The matrix width is the highest level id of all level tables, plus one. In 4.2 or
            // newer databases only levels included for the platform count. Example: included ids
            // 0, 2 and 5 give six entries per row, j = 0 to 5.
            int nHighestLevel = 0;
            foreach (CLevelTable ltable in m_db._VERSION.LEVELTables)
            {
                foreach (CLevel level in ltable.levels.Values)
                {
                    if (level.parent.parent.parent._STATIC.isVersion42OrNewer)
                    {
                        if (m_platform==TargetPlatform.TROVIS_VIEW && !level.includeInTV) continue;
                        if (m_platform==TargetPlatform.TROVIS_VIEW_CORE && !level.includeInTV) continue;
                        if (m_platform==TargetPlatform.TROVIS_VIEW_APP && !level.includeInTV) continue;
                        if (m_platform==TargetPlatform.NET_STANDARD && !level.includeInTV) continue;
                        if (m_platform==TargetPlatform.DTM && !level.includeInDTM) continue;
                    }

                    nHighestLevel = Math.Max(nHighestLevel, level.levelID);
                }
            }
            
            m_sb.AppendLine("public C" + a_ltable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_bVisible=new bool[" + aLevels.Count.ToString() + "][];");
            for (int i=0;i<aLevels.Count;i++)
            {
                m_sb.Append("m_bVisible[" + i.ToString() + "]=new bool[]{");
                for (int j=0;j<=nHighestLevel;j++)
                {
                    m_sb.Append(aLevels[i].visible.isMember(j).ToString().ToLowerInvariant());
                    m_sb.Append(",");
                }
                // Each row has at least the entry for level 0, so there is always a comma to
                // remove.
                m_sb.Length--;
                m_sb.AppendLine("};");
            }
            m_sb.AppendLine("}//end Konstruktor");
            m_sb.AppendLine("} //end C" + a_ltable.name);
        }
        #endregion levelTables
        #region mainTables
        private void addMainTables()
        {
            foreach (CMainTable mtable in m_db._VERSION.MAINTables)
                addMainTable(mtable);
        }

        /// <summary>
        /// Emits globalPreWrite or globalPostWrite. Each written parameter becomes an implicit
        /// argument, a CParameterLinkLinkResolver with an empty column, and the function is called
        /// with the source GLOBAL_ACTION and the delayed operations.
        /// </summary>
        private void addGlobalPrePostWriteFunction(CMainTable a_mtable, CFunctionDesc a_FunctionDesc, string a_strName)
        {
            m_sb.Append("public override ");
            m_sb.Append("IActionResult ");
            m_sb.AppendLine(a_strName + "(IList<IBaseParameter> a_parameterList,IList<IDelayedOperation> a_delayedOperations)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("CBaseLinkResolver[] implizitParams=new CBaseLinkResolver[a_parameterList.Count];");
            m_sb.AppendLine("for (int i=0;i<implizitParams.Length;i++)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("implizitParams[i]=new CParameterLinkLinkResolver(a_parameterList[i].id,string.Empty,m_database);");
            m_sb.AppendLine("}");
            m_sb.Append("return ");
            addFunction(a_FunctionDesc, a_mtable.name, null, TFunctionType.Action, "implizitParams", "GLOBAL_ACTION","a_delayedOperations");
            m_sb.AppendLine(";");
            m_sb.AppendLine("}");
        }

        /// <summary>
        /// Emits C&lt;name&gt; for a main table. Its members are the fixed settings as getters, the
        /// optional version conversion, global validation, file name parameters, help lists,
        /// version parameter, info bar view and global write hooks. The constructor creates the
        /// protocol tables and icon dictionary and, through endClassForFunctions, the function data
        /// those members use.
        /// </summary>
        private void addMainTable(CMainTable a_mtable)
        {
            beginNewClassForFunctions();
            m_sb.AppendLine("public class C" + a_mtable.name + ":" + getUsableBaseClass("CBaseMainTable"));
            m_sb.AppendLine("{");
            //online
            m_sb.AppendLine("public override bool onlineModus");
            // Booleans are written as lower-case text so they form valid C# literals.
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return " + a_mtable.onlinemode.ToString().ToLowerInvariant() + ";}");
            m_sb.AppendLine("}");
            //Baumabhängigkeit
            m_sb.AppendLine("public override bool autoTreeDep");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get;set;");
            // autoTreeDep is a settable auto property; the table's value is only its initial
            // value.
            m_sb.AppendLine("}=" + a_mtable.treeAutoDep.ToString().ToLowerInvariant() + ";");
            //alarmsystem
            m_sb.AppendLine("public override bool alarmSystem");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return " + a_mtable.alarmsystem.ToString().ToLowerInvariant() + ";}");
            m_sb.AppendLine("}");
            //Precision
            m_sb.AppendLine("public override double precision");
            m_sb.AppendLine("{");
            // Precision is lowered by 1e-13, but not below 0, and written with the round-trip "r"
            // format. Example: 0.5 becomes 0.4999999999999, and 0 stays 0.
            double fPrecision = Math.Max(0,a_mtable.precision-1e-13);
            m_sb.AppendLine("get{return "+ fPrecision.ToString("r",NumberFormatInfo.InvariantInfo) + ";}");
            m_sb.AppendLine("}");
            //InvalidVersion
            m_sb.AppendLine("public override string invalidVersion");
            m_sb.AppendLine("{");
            m_sb.Append("get{return ");
            addLString(a_mtable.invalidVersion);
            m_sb.AppendLine(";}");
            m_sb.AppendLine("}");
            
            //ConvertVersion
            if (!a_mtable.conversion.isEmpty)
            {
                // The generated convertVersion passes the version table's convert parameters, and
                // the two version numbers as text, to the conversion function, which is dispatched
                // at runtime by its id.
                m_sb.AppendLine("public override IActionResult convertVersion(int a_nFrom,int a_nTo,IList<IDelayedOperation> a_delayedOperations)");
                m_sb.AppendLine("{");
                m_sb.AppendLine("CBaseLinkResolver[] paramList=m_database.versionTableInternal.convertParameters;");
                m_sb.Append("CBaseLinkResolver[] implizitParams=");
                addImplizitParametersAsLinkResolver(new string[]{"a_nFrom.ToString()","a_nTo.ToString()"});
                m_sb.AppendLine(";");
                
                m_sb.AppendLine("return m_database.currentFunctionTable.dispatchActionCall(" + a_mtable.conversion.ids[0].ToString() + ",paramList,-1,implizitParams,a_delayedOperations);");
                
                m_sb.AppendLine("}");
            }
            //GlobalValidate
            addActionFunctionCall(a_mtable.name, null, "globalValidateInternal", a_mtable.globalValidate,"GLOBAL_ACTION");
            //fileNameParameters
            m_sb.AppendLine("public override IBaseParameter[] fileNameParameters");
            m_sb.AppendLine("{");
            m_sb.Append("get{return new IBaseParameter[]{");
            // Each file name link is read as parameters[linkedID] of the current parameter table.
            // The id is written in decimal, whatever the hex setting.
            foreach (CLink link in a_mtable.setFilenames)
            {
                m_sb.Append("m_database.currentParameterTable.parameters[" + link.linkedID.ToString() + "],");
            }
            if (a_mtable.setFilenames.Count>0)
                m_sb.Length--;
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");
            //Help
            var helpTable = this.m_db._VERSION.HelpTables.FirstOrDefault(ht => ht.name == a_mtable.helpTable);
            m_sb.AppendLine("public override string[] helpFiles");
            m_sb.AppendLine("{");
            m_sb.Append("get {return new string[]{");
            // The help table named by the main table supplies three parallel arrays (files, names
            // and groups) in the same entry order. A missing table gives three empty arrays.
            if (helpTable!=null)
            {
                foreach (CHelpEntry hEntry in helpTable.helpEntries.Values)
                {
                    // Help file links are read through directDependencies with an empty source.
                    addLinkedString(hEntry.file, "");
                    m_sb.Append(",");
                }
                if (helpTable.helpEntries.Count >0)
                    m_sb.Length--;
            }
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public override string[] helpNames");
            m_sb.AppendLine("{");
            m_sb.Append("get {return new string[]{");
            if (helpTable != null)
            {
                foreach (CHelpEntry hEntry in helpTable.helpEntries.Values)
                {
                    addLString(hEntry.name);
                    m_sb.Append(",");
                }
                if (helpTable.helpEntries.Count > 0)
                    m_sb.Length--;
            }
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public override string[] helpGroups");
            m_sb.AppendLine("{");
            m_sb.Append("get {return new string[]{");
            if (helpTable != null)
            {
                foreach (CHelpEntry hEntry in helpTable.helpEntries.Values)
                {
                    // An entry without a group gets a unique group name: the prefix, an underscore
                    // and m_nHelpGroupCounter. The counter is not reset by generateSourceCode, so
                    // numbering continues across tables and runs.
                    if (string.IsNullOrEmpty(hEntry.group))
                    {
                        addString(m_strHelpGroupGUID + "_" + m_nHelpGroupCounter);
                        m_nHelpGroupCounter++;
                    }
                    else
                        addString(hEntry.group);
                    m_sb.Append(",");
                }
                if (helpTable.helpEntries.Count > 0)
                    m_sb.Length--;
            }
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");

            // A negative linkedID means no version parameter. A set one must link a whole
            // parameter: target PARAMETER and no column.
            if (a_mtable.versionParameter.linkedID >= 0)
            {
                if (a_mtable.versionParameter.target != CLink.TARGET.PARAMETER)
                    throw new Exception("Bei VERSION_PARAMETER in einer _MAIN Tabelle muss ein Parameterverweis stehen.");
                if (a_mtable.versionParameter.column != "")
                    throw new Exception("Bei VERSION_PARAMETER in einer _MAIN Tabelle muss ein Parameterverweis stehen.");
                m_sb.AppendLine("public override IBaseParameter versionParameter");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{return  m_database.currentParameterTable.parameters[" + a_mtable.versionParameter.linkedID.ToString() + "];}");
                m_sb.AppendLine("}");

            }

            if (!a_mtable.infobarView.isEmpty)
            {
                m_sb.AppendLine("public override void infobarView()");
                m_sb.AppendLine("{");
                addFunction(a_mtable.infobarView, a_mtable.name, null, TFunctionType.Draw,"View");
                m_sb.AppendLine(";");
                m_sb.AppendLine("}");
            }

            if (!a_mtable.globalPreWrite.isEmpty)
            {
                addGlobalPrePostWriteFunction(a_mtable, a_mtable.globalPreWrite, "globalPreWrite");
            }

            if (!a_mtable.globalPostWrite.isEmpty)
            {
                addGlobalPrePostWriteFunction(a_mtable, a_mtable.globalPostWrite, "globalPostWrite");
            }

            m_sb.AppendLine("public C" + a_mtable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");

            // Protocol classes are named C plus the protocol text, matching the C<tableName>
            // classes addProtocolTable emits.
            m_sb.Append("m_SdcTables=new CBaseSdcTable[]{");
            foreach (CLinkedString str in a_mtable.protocols)
                m_sb.Append("new C" + str.ToString() + "(m_database),");
            if (a_mtable.protocols.Count > 0)
                m_sb.Length -= 1;

            m_sb.AppendLine("};");
            foreach (CIconTable t in m_db._VERSION.IconTables)
            {
                if (t.name == a_mtable.iconTable)
                {
                    // Every icon table with the main table's iconTable name assigns the dictionary
                    // of id to escaped file name.
                    m_sb.AppendLine("m_iconDictionary=new Dictionary<int,string>(" + t.iconEntries.Count + ");");
                    foreach (CIconEntry entry in t.iconEntries.Values)
                    {
                        m_sb.AppendLine("m_iconDictionary.Add(" + entry.id + ",\"" + toCSString(entry.fileName) + "\");");
                    }
                }
            }

            // The function data of the help, hooks and views above is written into this
            // constructor.
            endClassForFunctions();

            m_sb.AppendLine("}//end Konstruktor");
            m_sb.AppendLine("} //end C" + a_mtable.name);

        }

        #endregion
        #region menuTables

        private int m_nHelpGroupCounter;

        private void addMenuTables()
        {
            foreach (CMenuTable mtable in m_db._VERSION.MENUTables)
                addMenuTable(mtable);
        }

        /// <summary>
        /// Emits C&lt;name&gt; for a menu table: entry names, a doMenuAction switch, the per-entry
        /// separator, device communication and button flags, and the visibility matrix.
        /// </summary>
        private void addMenuTable(CMenuTable a_mtable)
        {
            beginNewClassForFunctions();
            m_sb.AppendLine("public class C" + a_mtable.name + ":" + getUsableBaseClass("CBaseMenuTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public override string[] names");
            m_sb.AppendLine("{");

            m_sb.Append("get{return new string[]{");
            foreach (CMenuEntry entry in a_mtable.menuEntries)
            {
                addLString(entry.name);
                m_sb.Append(",");
            }
            if (a_mtable.menuEntries.Count > 0)
                m_sb.Length--;
            m_sb.AppendLine("};}");
            m_sb.AppendLine("}");


            m_sb.AppendLine("public override IActionResult doMenuAction(int a_nIndex, IList<IDelayedOperation> a_delayedOperations)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch (a_nIndex)");
            m_sb.AppendLine("{");
            // i counts every entry, separators included, so case labels equal menu positions.
            // Separators and entries without a function get no case and reach the default
            // ArgumentOutOfRangeException.
            int i=0;
            foreach (CMenuEntry entry in a_mtable.menuEntries)
            {
                if (!entry.type.separator)
                {
                    if (!entry.function.isEmpty)
                    {
                        m_sb.AppendLine("case " + i.ToString() + ":");
                        m_sb.Append("return ");
                        addFunction(entry.function, a_mtable.name, null, TFunctionType.Action, null,"GLOBAL_ACTION","a_delayedOperations");
                        m_sb.AppendLine(";");
                    }
                }
                i++;
            }
            m_sb.AppendLine("default:throw new ArgumentOutOfRangeException();");
            m_sb.AppendLine("}");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public C" + a_mtable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            
            // The three flag arrays have one value per entry in menu order, so they line up with
            // names and case numbers.
            m_sb.Append("m_bSeparator=new bool[]{");
            foreach (CMenuEntry entry in a_mtable.menuEntries)
            {
                m_sb.Append(entry.type.separator.ToString().ToLowerInvariant());
                m_sb.Append(",");
            }
            if (a_mtable.menuEntries.Count > 0)
                m_sb.Length--;
            m_sb.AppendLine("};");

            m_sb.Append("m_bDeviceCommunication=new bool[]{");
            foreach (CMenuEntry entry in a_mtable.menuEntries)
            {
                m_sb.Append(entry.type.device.ToString().ToLowerInvariant());
                m_sb.Append(",");
            }
            if (a_mtable.menuEntries.Count > 0)
                m_sb.Length--;
            m_sb.AppendLine("};");

            m_sb.Append("m_bButton=new bool[]{");
            foreach (CMenuEntry entry in a_mtable.menuEntries)
            {
                m_sb.Append(entry.type.button.ToString().ToLowerInvariant());
                m_sb.Append(",");
            }
            if (a_mtable.menuEntries.Count > 0)
                m_sb.Length--;
            m_sb.AppendLine("};");

            // Unlike addLevelTable, the width here uses all levels without include filtering, plus
            // one.
            int highestLevel = 0;
            foreach (CLevelTable ltable in m_db._VERSION.LEVELTables)
            {
                foreach (CLevel level in ltable.levels.Values)
                {
                    highestLevel = Math.Max(highestLevel, level.levelID);
                }
            }
            
            m_sb.AppendLine("m_bVisible=new bool[" + a_mtable.menuEntries.Count.ToString() + "][];");
            for (int j=0;j<a_mtable.menuEntries.Count;j++)
            {
                m_sb.Append("m_bVisible[" + j.ToString() + "]=new bool[]{");
                for (int k=0;k<=highestLevel;k++)
                {
                    m_sb.Append(a_mtable.menuEntries[j].visible.isMember(k).ToString().ToLowerInvariant());
                    m_sb.Append(",");
                }
                // Each row has at least the entry for level 0, so the last comma always exists.
                m_sb.Length--;
                m_sb.AppendLine("};");
            }

            endClassForFunctions();

            m_sb.AppendLine("}//end Konstruktor");
            m_sb.AppendLine("}");
        }
        #endregion
        #region objectParameterTable
        /// <summary>
        /// Only 4.2 or newer databases have object parameter tables.
        /// </summary>
        private void addObjectParameterTables()
        {
            if (m_db._STATIC.isVersion42OrNewer)
            {
                foreach (CObjectParameterTable optable in m_db._VERSION.OBJECT_PARAMETERTables)
                {
                    addObjectParameterTable(optable);
                }
            }
        }

        /// <summary>
        /// Emits C&lt;name&gt;Data. Its constructor adds one object parameter link per entry, with
        /// the entry's id, escaped name and group name. initObjectParameterLink later refers to
        /// these links by position.
        /// </summary>
        private void addObjectParameterTable(CObjectParameterTable a_optable)
        {
            m_sb.AppendLine("public class C" + a_optable.name + "Data:"+getUsableBaseClass( "CBaseObjectParameterTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public C" + a_optable.name + "Data()");
            m_sb.AppendLine("{");
            foreach (CObjectParameterEntry entry in a_optable.objectParameters.Values)
            {
                m_sb.Append("links.Add(new " + getUsableBaseClass("CBaseObjectParameterLink") + "(");
                m_sb.Append(entry.id);
                m_sb.Append(",\""+toCSString(entry.name)+"\"");
                m_sb.Append(",\""+toCSString(entry.groupName)+"\"");
                m_sb.Append(",this");
                m_sb.AppendLine("));");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("};");
        }
        #endregion objectParameterTable
        #region parameterTables
        /// <summary>
        /// Counted over all parameter tables during generateSourceCode. paramterTypeCount counts
        /// the parameters that needed their own generated class.
        /// </summary>
        public int parameterCount { get; private set; }
        public int paramterTypeCount { get; private set; }
        

        /// <summary>
        /// In 4.2 or newer databases the object parameter tables double as the parameter tables;
        /// older ones use PARAMETERTables.
        /// </summary>
        private void addParameterTables()
        {
            if (m_db._STATIC.isVersion42OrNewer)
            {
                foreach (IParameterTable iptable in m_db._VERSION.OBJECT_PARAMETERTables)
                {
                    addParameterTable(iptable);
                }
            }
            else
            {
                foreach (IParameterTable ptable in m_db._VERSION.PARAMETERTables)
                    addParameterTable(ptable);
            }
        }
        /// <summary>
        /// Per table: whether a parameter needs its own class because at least one member had to be
        /// overridden.
        /// </summary>
        private Dictionary<IParameter, bool> m_derivedParameterTypeDict = new Dictionary<IParameter, bool>();
        /// <summary>
        /// Per table: the object initializer entries of each parameter id, filled by
        /// saveParameterDefaults.
        /// </summary>
        private Dictionary<int,List<CInitConstDefaultProperty>> m_initConstDefaultDict = new Dictionary<int, List<CInitConstDefaultProperty>>();
        /// <summary>
        /// Emits C&lt;name&gt;. It holds the derived parameter classes first, then a constructor
        /// that fills m_parameters through initParametersN methods and collects the status
        /// parameters, then the init methods. Each parameter is created either from its own class
        /// or from the usable base class, with an object initializer holding the defaults gathered
        /// for it.
        /// </summary>
        private void addParameterTable(IParameterTable a_ptable)
        {
            m_initConstDefaultDict.Clear();
            m_derivedParameterTypeDict.Clear();
            m_sb.AppendLine("public class C" + a_ptable.name + ":" + getUsableBaseClass("CBaseParameterTable"));
            m_sb.AppendLine("{");
            foreach (IParameter parameter in a_ptable.parameters.Values)
            {
                parameterCount++;
                addParameterClass(parameter);
                // m_derivedParameterTypeDict is filled by addParameterClass before it is read
                // here.
                if (m_derivedParameterTypeDict[parameter])
                    ++paramterTypeCount;
            }

            m_sb.AppendLine("public C" + a_ptable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            List<IParameter> statusParameters = new List<IParameter>();
            foreach (IParameter parameter in a_ptable.parameters.Values)
            {
                if (parameter.state.status)
                    statusParameters.Add(parameter);
            }
            m_sb.AppendLine("m_parameters=new Dictionary<int,IBaseParameter>(" + a_ptable.parameters.Count.ToString() + ");");
            m_sb.AppendLine("m_statusParameters=new IBaseParameter[" + statusParameters.Count.ToString() + "];");
            // Ceiling division by 100, to match the parameterIndex%100 split below. Example: 250 parameters
            // give 3 init methods covering 0-99, 100-199 and 200-249.
            int paramterGroupSize = (a_ptable.parameters.Values.Count + 99) / 100;
            for (int i = 0; i < paramterGroupSize; i++)
                m_sb.AppendLine("initParameters" + i.ToString() + "();");

            int j = 0;
            foreach (IParameter parameter in statusParameters)
            {
                // Status parameters are looked up only after all initParameters methods have run,
                // so every id is already in m_parameters.
                m_sb.AppendLine("m_statusParameters[" + j.ToString() + "]=m_parameters[" + getParameterID(parameter) +
                                "];");
                j++;
            }

            m_sb.AppendLine("}//end Constructor of C" + a_ptable.name);

            int parameterIndex = 0;
            foreach (IParameter parameter in a_ptable.parameters.Values)
            {
                // Every 100 parameters the current init method is closed and the next one opened,
                // matching the count computed above. Example: parameter index 100 opens
                // initParameters1.
                if (parameterIndex%100 == 0)
                {
                    if (parameterIndex > 0)
                    {
                        m_sb.AppendLine("}");
                        m_sb.AppendLine();
                    }
                    m_sb.AppendLine("private void initParameters" + (parameterIndex/100).ToString() + "()");
                    m_sb.AppendLine("{");
                }

                {
                    m_sb.AppendLine("m_parameters.Add(" + getParameterID(parameter) + ",new " +
                                    getParameterTypeName(parameter) + "(this){");

                    // Every parameter has at least defaultConstID, so the initializer list always
                    // ends with a comma.
                    foreach (CInitConstDefaultProperty const_default_property in m_initConstDefaultDict[parameter.id])
                    {
                        m_sb.AppendLine(const_default_property.constDefaultPropertyName + " = " + const_default_property.constDefaultPropertyValue +",");
                    }

                    // Removing one character and then the length of a line break drops the final
                    // line break and the comma before it, for both \r\n and \n. The initializer
                    // then closes with }); right after the last value.
                    m_sb.Length -= 1;
                    m_sb.Length -= Environment.NewLine.Length;
                    parameterIndex++;
                    m_sb.AppendLine("});");
                    m_sb.AppendLine();
                }
            }
            // Closes the last init method; a table without parameters opened none.
            if (parameterIndex > 0)
                m_sb.AppendLine("}");
            m_sb.AppendLine();
            m_sb.AppendLine("public override string name");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return \"" + a_ptable.name + "\";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("}//end C" + a_ptable.name + Environment.NewLine);
        }

        /// <summary>
        /// Writes a nested class for one parameter, then records its defaults. When no member ended
        /// up overridden (m_derivedParameterTypeDict stays false), the class text is cut off again,
        /// and the parameter is created from the base class directly. If an override is still found
        /// in that text, InvalidOperationException is thrown.
        /// </summary>
        private void addParameterClass(IParameter a_parameter)
        {
            m_derivedParameterTypeDict[a_parameter]=false;
            var cp = m_sb.Length;
            // The function data and communication links are collected per parameter, so each
            // parameter's initializer holds only its own entries.
            beginNewClassForFunctions();
            m_communicationParameterLinks.Clear();
            switch (a_parameter.Class.classtype)
            {
                case CClass.CLASSES.COMBOBOX:
                case CClass.CLASSES.TOGGLE:
                    addComboParameterClass(a_parameter);
                    break;
                case CClass.CLASSES.STRING:
                    addStringParameterClass(a_parameter);
                    break;
                case CClass.CLASSES.VALUE:
                    addValueParameterClass(a_parameter);
                    break;
                default:
                    throw new Exception("Unbekannte Klasse:" + a_parameter.Class.ToString());
            }
            saveParameterDefaults(a_parameter);
            if (!m_derivedParameterTypeDict[a_parameter])
            {
                var s = m_sb.ToString(cp, m_sb.Length - cp);
                if (s.Contains("override"))
                    throw new InvalidOperationException();
                m_sb.Length = cp;
            }
        }
        
        /// <summary>
        /// Handles combo and toggle parameters. A constant range text and linked table name become
        /// initializer defaults; otherwise rangeString and getLinkedTable are overridden. Value or
        /// name columns other than Value and Name, an edit function and the toggle kind also force
        /// overrides.
        /// </summary>
        private void addComboParameterClass(IParameter a_parameter)
        {
            m_sb.AppendLine("private class CParameter" + getParameterID(a_parameter) + ":" + getUsableBaseClass( "CComboParameter"));
            m_sb.AppendLine("{");
            addParameterClassBasics(a_parameter);
            
            CRange range = getRange(a_parameter);

            //Add rangeString

            if (isRangeConst(a_parameter))
            {
                // For a combo parameter, only the first string of the range's begin text is
                // stored.
                addInitConstDefault(a_parameter, "defaultConstRangeString", "\"" + toCSString(range.beginString.linkedString.lstring.getString(0)) + "\"");
            }
            else
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string rangeString");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(range.beginString,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Range");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            //add linkedTable
            if (isLinkedTableConst(a_parameter))
            {
                addInitConstDefault(a_parameter, "defaultConstLinkedTableName", "\"" + toCSString(a_parameter.conversion.conversion.linkedString.lstring.getString(0)) + "\"");
            }
            else
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override IBaseUserTable getLinkedTable()");
                m_sb.AppendLine("{");
                m_sb.Append("string strTable=");
                addLinkedString(a_parameter.conversion.conversion.linkedString, a_parameter, "Conversion");
                m_sb.AppendLine(";");
                // The generated getLinkedTable returns null for a null or unknown table name
                // instead of throwing.
                m_sb.AppendLine("if (strTable==null) return null;");
                m_sb.AppendLine("if (!m_database.userTables.ContainsKey(strTable)) return null;");
                m_sb.AppendLine("return m_database.userTables[strTable];");
                m_sb.AppendLine("}");
            }

            //add valueColumn
            if (a_parameter.conversion.valueColumnName != "Value")
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string getValueColumn()");
                m_sb.AppendLine("{");
                m_sb.AppendLine("return \"" + toCSString(a_parameter.conversion.valueColumnName) + "\";");
                m_sb.AppendLine("}");
            }

            //add nameColumn
            if (a_parameter.conversion.nameColumnName != "Name")
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string getNameColumn()");
                m_sb.AppendLine("{");
                m_sb.AppendLine("return \"" + toCSString(a_parameter.conversion.nameColumnName) + "\";");
                m_sb.AppendLine("}");
            }

            //Add doEdit
            if (a_parameter.edit.isFunction)
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                addDoEditFunction(a_parameter);
            }

            if (a_parameter.Class.classtype == CClass.CLASSES.TOGGLE)
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override bool isToggle");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{return true;}");
                m_sb.AppendLine("}");
            }
            m_sb.AppendLine("public CParameter" + getParameterID(a_parameter) + "(CBaseParameterTable a_parameterTable):base(a_parameterTable)");
            m_sb.AppendLine("{");
            m_sb.AppendLine(Environment.NewLine+"}");
            m_sb.AppendLine("}//end CParameter" + getParameterID(a_parameter) + Environment.NewLine);
        }

        /// <summary>
        /// String parameters always get their own class, because maxStringByteLength and stringType
        /// are always overridden. ASCII strings with a range text also get rangeString. An unknown
        /// string type throws.
        /// </summary>
        private void addStringParameterClass(IParameter a_parameter)
        {
            m_sb.AppendLine("private class CParameter" + getParameterID(a_parameter) + ":" + getUsableBaseClass( "CStringParameter"));
            m_sb.AppendLine("{");
            addParameterClassBasics(a_parameter);
            m_sb.AppendLine();
            //MaxStringLength
            m_sb.AppendLine("public override int maxStringByteLength");
            m_sb.AppendLine("{");
            m_derivedParameterTypeDict[a_parameter] = true;
            if (a_parameter.Class.classtype == CClass.CLASSES.STRING)
                m_sb.AppendLine("get{return " + a_parameter.Class.stringLength.ToString() + ";}");
            else
                m_sb.AppendLine("get{return " + int.MaxValue.ToString() + ";}");
            m_sb.AppendLine("}");

            switch (a_parameter.range.stringType)
            {
                case CRange.StringType.ASCII:
                    if (a_parameter.range.ToString() != "")
                    {
                        m_derivedParameterTypeDict[a_parameter] = true;
                        m_sb.AppendLine("public override string rangeString");
                        m_sb.AppendLine("{get{");
                        m_sb.AppendLine("return \"" + toCSString(a_parameter.range.ToString()) + "\";");
                        m_sb.AppendLine("}}");
                    }
                    m_derivedParameterTypeDict[a_parameter] = true;
                    m_sb.AppendLine("public override StringType stringType");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("return StringType.ASCII;");
                    m_sb.AppendLine("}}");
                    break;
                case CRange.StringType.UTF:
                    m_derivedParameterTypeDict[a_parameter] = true;
                    m_sb.AppendLine("public override StringType stringType");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("return StringType.UTF;");
                    m_sb.AppendLine("}}");
                    break;
                default:
                    throw new Exception("Unknown stringType!");
            }
            
            //Add Edit
            if (a_parameter.edit.isFunction)
            {
                addDoEditFunction(a_parameter);

            }

            if (a_parameter.conversion.conversion.isFunction)
            {
                addParameterConversionFunction(a_parameter);
            }

            m_sb.AppendLine("public CParameter" + getParameterID(a_parameter) + "(CBaseParameterTable a_parameterTable):base(a_parameterTable)");
            m_sb.AppendLine("{");
            m_sb.AppendLine(Environment.NewLine + "}");
            m_sb.AppendLine("}//end CParameter" + getParameterID(a_parameter) + Environment.NewLine);
        }

        /// <summary>
        /// Overrides both conversion directions with the same function. ConvertIn calls its
        /// ToProcessed method with the raw text as implicit argument; ConvertOut calls its ToRaw
        /// method with the processed text.
        /// </summary>
        private void addParameterConversionFunction(IParameter a_parameter)
        {
            m_derivedParameterTypeDict[a_parameter] = true;
            m_sb.AppendLine("public override TConvertInResult getProcessedFromRaw(string a_strRawValue)");
            m_sb.AppendLine("{");
            m_sb.Append("CBaseLinkResolver[] implizitParams=");
                addImplizitParametersAsLinkResolver(new string[]{"a_strRawValue"});
            m_sb.AppendLine(";");
            m_sb.Append("return new TConvertInResult(");
            addFunction(a_parameter.conversion.conversion.function, a_parameter.parent.name, a_parameter, TFunctionType.ConvertIn, "implizitParams", "Conversion");
            m_sb.AppendLine(");");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public override string getRawFromProcessed(string a_strProcValue)");
            m_sb.AppendLine("{");
            m_sb.Append("CBaseLinkResolver[] implizitParams=");
            addImplizitParametersAsLinkResolver(new string[] { "a_strProcValue" });
            m_sb.AppendLine(";");
            m_sb.Append("return ");
            addFunction(a_parameter.conversion.conversion.function, a_parameter.parent.name, a_parameter, TFunctionType.ConvertOut, "implizitParams","Conversion");
            m_sb.AppendLine(";");
            m_sb.AppendLine("}");
        }

        /// <summary>
        /// Handles numeric parameters. The range, step width, display format and conversion factor
        /// each become a constant default when fixed, or an override when they depend on links,
        /// functions or translations.
        /// </summary>
        private void addValueParameterClass(IParameter a_parameter)
        {
            m_sb.AppendLine("private class CParameter" + getParameterID(a_parameter) + ":" + getUsableBaseClass( "CValueParameter"));
            m_sb.AppendLine("{");
            addParameterClassBasics(a_parameter);

            CRange range = getRange(a_parameter);

            //Add minMax

            if (range.isCompleteFunction)
            {
                // A complete-function range returns one text "min..max". minValue parses the part
                // before "..", maxValue the part after it. Example: "0..100" gives 0 and 100. Each
                // getter calls the function separately. An empty function text emits neither
                // getter.
                string strFunctionName=range.beginString.ToString();
                if (strFunctionName!="")
                {
                    m_derivedParameterTypeDict[a_parameter] = true;
                    m_sb.AppendLine("public override double minValue");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("double ret;");
                    m_sb.Append("string strFunctionValue=");
                    addFunctionLinkedString(range.beginString, a_parameter, a_parameter.parent.name, TFunctionType.ReturnOne, "Range");
                    m_sb.AppendLine(";");
                    m_sb.AppendLine("CMathHelper.tryParseDouble(strFunctionValue.Substring(0,strFunctionValue.IndexOf(\"..\",StringComparison.Ordinal)),out ret);");
                    m_sb.AppendLine("return ret;");
                    m_sb.AppendLine("}}");

                    m_sb.AppendLine("public override double maxValue");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("double ret;");
                    m_sb.Append("string strFunctionValue=");
                    addFunctionLinkedString(range.beginString, a_parameter, a_parameter.parent.name, TFunctionType.ReturnOne, "Range");
                    m_sb.AppendLine(";");
                    m_sb.AppendLine("CMathHelper.tryParseDouble(strFunctionValue.Substring(strFunctionValue.IndexOf(\"..\",StringComparison.Ordinal)+2),out ret);");
                    m_sb.AppendLine("return ret;");
                    m_sb.AppendLine("}}");
                }
            }
            else
            {
                if (isMinValueConst(a_parameter))
                {
                    string strValue = range.beginString.linkedString.lstring.ToString();
                    if (strValue!="")
                    {
                        // The constant is inserted as code, not quoted, so the range text must be
                        // a valid numeric literal.
                        addInitConstDefault(a_parameter,"defaultConstMinValue", strValue);

                    }
                }
                else
                {
                    m_derivedParameterTypeDict[a_parameter] = true;
                    m_sb.AppendLine("public override double minValue");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("double ret;");
                    m_sb.Append("CMathHelper.tryParseDouble(");
                      addFunctionLinkedString(range.beginString,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Range");
                    m_sb.AppendLine(",out ret);");
                    m_sb.AppendLine("return ret;");
                    m_sb.AppendLine("}}");
                }

                if (isMaxValueConst(a_parameter))
                {
                    string strValue = range.endString.linkedString.lstring.ToString();
                    if (strValue!="")
                    {
                        addInitConstDefault(a_parameter,"defaultConstMaxValue", strValue);
                    }
                }
                else
                {
                    m_derivedParameterTypeDict[a_parameter] = true;
                    m_sb.AppendLine("public override double maxValue");
                    m_sb.AppendLine("{get{");
                    m_sb.AppendLine("double ret;");
                    m_sb.Append("CMathHelper.tryParseDouble(");
                      addFunctionLinkedString(range.endString,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Range");
                    m_sb.AppendLine(",out ret);");
                    m_sb.AppendLine("return ret;");
                    m_sb.AppendLine("}}");
                }
            }
            
            //Add stepWidth

            if (a_parameter.edit.isFunction)
            {
                // An edit function overrides doEdit. Otherwise a non-empty edit text, literal or
                // linked, becomes the step width, and the getter falls back to 1 when it does not
                // parse.
                addDoEditFunction(a_parameter);
            }
            else if (a_parameter.edit.ToString() != "")
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override double stepWidth");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{");
                m_sb.AppendLine("double fRet;");
                m_sb.Append("string strRet=");
                addLinkedString(a_parameter.edit.linkedString, a_parameter, "Edit");
                m_sb.AppendLine(";");
                m_sb.AppendLine("if (CMathHelper.tryParseDouble(strRet,out fRet)) return fRet;");
                m_sb.AppendLine("return 1;");
                m_sb.AppendLine("}}");
            }
            
            // A conversion function overrides both conversions. A constant, non-empty format
            // becomes defaultConstFormatEditValue. Any other format overrides formatEditValue.
            if (a_parameter.conversion.conversion.isFunction)
            {
                addParameterConversionFunction(a_parameter);
            }
            else if (isConversionFormatConst(a_parameter))
            {
                if (isConstConversionFormatRequired(a_parameter))
                {
                    addInitConstDefault(a_parameter, "defaultConstFormatEditValue", "\"" + toCSString(a_parameter.conversion.valueFormat.lstring.getString(0)) + "\"");
                }
            }
            else
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("protected override string formatEditValue");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{");
                m_sb.Append("return ");
                addLinkedString(a_parameter.conversion.valueFormat, a_parameter, "Conversion");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }
            
            // A factor given as a link, a function or translated text is read in the getter, which
            // falls back to 1.0 when parsing fails. A constant factor other than "1" or empty is
            // stored as a literal.
            if (a_parameter.conversion.conversionFactor.isFunction || a_parameter.conversion.conversionFactor.linkedString.isLink || !a_parameter.conversion.conversionFactor.linkedString.lstring.isInvariant)
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("protected override double conversionFactor");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{");
                m_sb.AppendLine("double fRet=1.0;");
                m_sb.Append("CMathHelper.tryParseDouble(");
                   addFunctionLinkedString(a_parameter.conversion.conversionFactor,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne, "Conversion");
                m_sb.AppendLine(",out fRet);");
                m_sb.AppendLine("return fRet;");
                m_sb.AppendLine("}");
                m_sb.AppendLine("}");
            }
            else
            {
                string strFactor = a_parameter.conversion.conversionFactor.linkedString.lstring.getString(0);
                if (strFactor != "1" && strFactor != "")
                {
                    addInitConstDefault(a_parameter,"defaultConstConversionFactor", strFactor);

                }
            }

            m_sb.AppendLine("public CParameter" + getParameterID(a_parameter) + "(CBaseParameterTable a_parameterTable):base(a_parameterTable)");
            m_sb.AppendLine("{");
            m_sb.AppendLine(Environment.NewLine + "}");
            m_sb.AppendLine("}//end CParameter" + getParameterID(a_parameter) + Environment.NewLine);
        }

        /// <summary>
        /// Returns the parameter's own class when one was kept, otherwise the usable base class for
        /// its kind.
        /// </summary>
        private string getParameterTypeName(IParameter a_parameter)
        {
            if (m_derivedParameterTypeDict[a_parameter])
                return "CParameter" + getParameterID(a_parameter);
            switch (a_parameter.Class.classtype)
            {
                case CClass.CLASSES.VALUE: return getUsableBaseClass("CValueParameter");
                case CClass.CLASSES.STRING:
                    return getUsableBaseClass("CStringParameter");
                case CClass.CLASSES.COMBOBOX:
                case CClass.CLASSES.TOGGLE:
                    return getUsableBaseClass("CComboParameter");
                default:
                    throw new NotImplementedException();

            }
        }

        /// <summary>
        /// With saveWithHex, ids are written as 8-digit hex literals: 255 gives 0x000000ff.
        /// Otherwise they are written in decimal.
        /// </summary>
        private string getParameterID(IParameter a_parameter)
        {
            if (m_db.saveWithHex)
                return "0x" + a_parameter.id.ToString("x8");
            else
                return a_parameter.id.ToString();
        }

        private string getParameterID(int a_nID)
        {
            if (m_db.saveWithHex)
                return "0x" + a_nID.ToString("x8");
            else
                return a_nID.ToString();
        }

        /// <summary>
        /// Overrides doEdit with the edit function. After an OK result without an edit object, the
        /// generated code raises the value-changed notification and sets modifiedFlag. When the
        /// function call is empty, the text is cut back to where this method started.
        /// </summary>
        private void addDoEditFunction(IParameter a_parameter)
        {
            m_derivedParameterTypeDict[a_parameter] = true;
            int cp = m_sb.Length;
            m_sb.AppendLine("public override IEditActionResult doEdit(IBaseTreeNode a_treeNode,IList<IDelayedOperation> a_delayedOperations)");
            m_sb.AppendLine("{");
            m_sb.Append("IEditActionResult ret=");
            if (!addFunction(a_parameter.edit.function, a_parameter.parent.name, a_parameter, TFunctionType.Edit, null,"Edit","a_delayedOperations"))
            {
                m_sb.Length = cp;
                return;
            }
            m_sb.AppendLine(";");
            m_sb.AppendLine("if ((ret.result==TResult.OK)&&(ret.editObject==null))");
            m_sb.AppendLine("    {");
            m_sb.AppendLine("    onParameterValueChanged();");
            m_sb.AppendLine("    if (!this.modifiedFlag) this.modifiedFlag=true;");
            m_sb.AppendLine("    }");
            m_sb.AppendLine("return ret;");
            m_sb.AppendLine("}");
        }

        /// <summary>
        /// True only for invariant text that is null or empty. Functions, links and translated
        /// texts count as non-empty.
        /// </summary>
        private bool isEmpty(CFunctionLinkedString a_fls)
        {
            if (a_fls.isFunction)
                return false;
            return isEmpty(a_fls.linkedString);
        }

        private bool isEmpty(CLinkedString a_linkedString)
        {
            if (a_linkedString.isLink)
                return false;
            if (!a_linkedString.lstring.isInvariant)
                return false;
            return string.IsNullOrEmpty(a_linkedString.lstring.getString(0));
        }

        /// <summary>
        /// Emits the members shared by all parameter kinds. Each non-constant property is
        /// overridden and marks the parameter derived; constant ones are later stored as
        /// initializer defaults by saveParameterDefaults. A hook marks the parameter derived only
        /// when it was actually written.
        /// </summary>
        private void addParameterClassBasics(IParameter a_parameter)
        {
            if (!isNameConst(a_parameter))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string name");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(a_parameter.name,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Name");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            if (!isShortNameConst(a_parameter))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string shortName");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addLinkedString(a_parameter.shortName, a_parameter, "ShortName");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            //Add defaultValue
            if (!isDefaultValueConst(a_parameter) && getDefaultValue(a_parameter).ToString() != "0")
            {
                // A default of "0" gets no getter, even when it is not constant.
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string defaultValue");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(getDefaultValue(a_parameter),a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Default");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            // A function or link default reports isDefaultValueConst as false.
            if (a_parameter.Default.isFunction || a_parameter.Default.linkedString.isLink)
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override bool isDefaultValueConst");
                m_sb.AppendLine("{get{return false;}}");
            }

            //Add unit
            if (!isUnitConst(a_parameter))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string unit");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(a_parameter.unit,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Unit");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            //Add comment

            if (!isCommentConst(a_parameter))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string comment");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(a_parameter.comment,a_parameter,a_parameter.parent.name,TFunctionType.ReturnOne,"Comment");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }

            if (!isHelpConst(a_parameter))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
                m_sb.AppendLine("public override string help");
                m_sb.AppendLine("{get{");
                m_sb.Append("return ");
                addFunctionLinkedString(a_parameter.help, a_parameter, a_parameter.parent.name, TFunctionType.ReturnOne,"Help");
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
            }
            
            //Add preRead
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"preRead", a_parameter.preRead,"PreRead"))
            {
                    m_derivedParameterTypeDict[a_parameter] = true;
            }
            //Add preWrite
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"preWrite", a_parameter.preWrite,"PreWrite"))
            {
                    m_derivedParameterTypeDict[a_parameter] = true;
            }
            //Add preEdit
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"preEdit", a_parameter.preEdit,"PreEdit"))
            {
                    m_derivedParameterTypeDict[a_parameter] = true;
            }
            //Add postRead
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"postRead", a_parameter.postRead,"PostRead"))
            {
                    m_derivedParameterTypeDict[a_parameter] = true;
            }
            //Add postWrite
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"postWrite", a_parameter.postWrite,"PostWrite"))
            {
                    m_derivedParameterTypeDict[a_parameter] = true;
            }
            
            //Add postEdit
            if (addActionFunctionCall(a_parameter.parent.name,a_parameter,"postEdit", a_parameter.postEdit,"PostEdit"))
            {
                m_derivedParameterTypeDict[a_parameter] = true;
            }
            
        }

        /// <summary>
        /// Builds communicationColumns, one entry per protocol table in m_sdcNameIndexes order, and
        /// one list per table in m_communicationParameterLinks. The parameter's column named after
        /// that table is split at commas. Items starting with &amp; must be plain parameter links;
        /// their ids go to the list. At most one other item is the command id; without one, 4.2 or
        /// newer databases use commID and older ones null. Example: pre-4.2 columns "A1" and empty
        /// give new string[]{"A1",null}.
        /// </summary>
        private void initProtocolColumns(IParameter a_parameter)
        {
            StringBuilder sb=new StringBuilder();
            sb.Append("new string[]{");
            int i = 0;
            foreach (var strCommIDIndex in m_sdcNameIndexes)
            {
                m_communicationParameterLinks.Add(new List<int>());
                bool bIDAdded = false;
                int nCommColumnIndex=a_parameter.getOtherColumnIndex(strCommIDIndex);
                if (nCommColumnIndex >= 0)
                {
                    string strCommColumn = a_parameter.otherColumns[nCommColumnIndex];
                    if (!string.IsNullOrEmpty(strCommColumn))
                    {
                        string[] strCommIDs = strCommColumn.Split(',');
                        foreach (string strCommID in strCommIDs)
                        {
                            if (strCommID.StartsWith("&",StringComparison.Ordinal))
                            {
                                // Links with a column or a target other than PARAMETER throw, with
                                // the parameter's id in the message.
                                CLink link = new CLink(strCommID, a_parameter.parent.parent.parent, false);
                                if (link == null)
                                    throw new Exception("In Kommunikationsspalten dürfen nur Verweise auf Parameter stehen (ID:" + getParameterID(a_parameter) + ")");
                                if (link.column != "")
                                    throw new Exception(
                                        "In Kommunikationsspalten dürfen nur Verweise auf Parameter stehen und nicht auf Parametereigenschaften (ID:" +
                                        getParameterID(a_parameter) + ")");
                                if (link.target != CLink.TARGET.PARAMETER)
                                    throw new Exception(
                                        "In Kommunikationsspalten dürfen nur Verweise auf Parameter stehen und nicht z.B. &T Verweise (ID:" +
                                        getParameterID(a_parameter) + ")");
                                m_communicationParameterLinks[i].Add(link.linkedID);
                            }
                            else
                            {
                                if (bIDAdded)
                                    throw new Exception(
                                        "In Kommunikationsspalten darf max. 1 Kommunikationsbefehl stehen, nicht mehrere. (ID:" +
                                        getParameterID(a_parameter) + ")");
                                sb.Append("\"" + strCommID + "\",");
                                bIDAdded = true;
                            }
                        }
                    }
                }
                if (!bIDAdded)
                {
                    if (m_db._STATIC.isVersion42OrNewer)
                    {
                        string commID = ((CAbsolutObjectParameter) a_parameter).commID;
                        if (string.IsNullOrEmpty(commID))
                            sb.Append("null,");
                        else
                            sb.Append("\"" + commID + "\",");
                    }
                    else
                        sb.Append("null,");
                }
                i++;

            }
            if (m_sdcNameIndexes.Count > 0)
                sb.Length -= 1;
            sb.Append("}");
            addInitConstDefault(a_parameter,"communicationColumns", sb.ToString());
        }

        /// <summary>
        /// Adds the ids of the parameter's dependency parameters to every protocol table's list.
        /// 4.2 or newer databases resolve each link against this parameter; older ones require
        /// plain parameter links. A link with a column throws. initProtocolColumns must run first
        /// to create the lists.
        /// </summary>
        private void initDependencyParams(IParameter a_parameter)
        {
            for (int j=0;j<m_sdcNameIndexes.Count; j++)
            {
                var commParamLinks = m_communicationParameterLinks[j];
                foreach (CLink link in a_parameter.dependencyParams)
                {
                    if (link.column != "")
                        throw new Exception(
                            "In der DependencyParams-Spalte dürfen nur Verweise auf Parameter stehen und nicht auf Parametereigenschaften (ID:" +
                            getParameterID(a_parameter) + ")");
                    if (m_db._STATIC.isVersion42OrNewer)
                    {
                        CAbsolutObjectParameter abso =
                            link.resolveParameterLink((CAbsolutObjectParameter)a_parameter, true);
                        commParamLinks.Add(abso.id);
                    }
                    else
                    {
                        if (link.target != CLink.TARGET.PARAMETER)
                            throw new Exception(
                                "In der DependencyParams-Spalte dürfen nur Verweise auf Parameter stehen und nicht z.B. &T Verweise (ID:" +
                                getParameterID(a_parameter) + ")");
                        commParamLinks.Add(link.linkedID);
                    }
                }
            }

        }
        /// <summary>
        /// Bit values written as an int cast to TParameterFlags in the generated code.
        /// </summary>
        [Flags]
        private enum TParameterFlags
        {
            None = 0x00000000,
            Invalid = 0x00000001,
            Modified = 0x00000002,
            LowerLimit = 0x00000004,
            UpperLimit = 0x00004000,
            Visible = 0x00000008,
            Locked = 0x00000010,
            Read = 0x00000020,
            Write = 0x00000040,
            Status = 0x00000080,
            Execute = 0x00000100,
            Communication = 0x00040000,
            KeepUnchangedByLoadingDefault = 0x00080000,
            Action =0x00800000,
            Info = 0x01000000,
            Direct = 0x02000000,
        };

        /// <summary>
        /// Visible is always set. 4.2 or newer databases always add Read and Write; older ones
        /// follow the state. Execute implies Write, and Direct applies only on DTM. Example: a 4.2
        /// status parameter gives 8+32+64+128 = 232.
        /// </summary>
        private void setParameterFlags(IParameter a_parameter)
        {
            TParameterFlags eFlags = TParameterFlags.Visible;
            
            if (m_db._STATIC.isVersion42OrNewer)
            {
                eFlags |= TParameterFlags.Read;
                eFlags |= TParameterFlags.Write;
            }
            else
            {
                if (a_parameter.state.read)
                    eFlags |= TParameterFlags.Read;
                if (a_parameter.state.write)
                    eFlags |= TParameterFlags.Write;
            }     
            
            if (a_parameter.state.action)
                eFlags |= TParameterFlags.Action;

            if (a_parameter.state.checkDeviceBeforeOpening)
                eFlags |= TParameterFlags.Communication;
            if (a_parameter.state.execute)
                eFlags |= TParameterFlags.Write | TParameterFlags.Execute;
            if (a_parameter.state.keepUnchangedByLoadingDefaults)
                eFlags |= TParameterFlags.KeepUnchangedByLoadingDefault;
            if (a_parameter.state.status)
                eFlags |= TParameterFlags.Status;
            if (a_parameter.state.info)
                eFlags |= TParameterFlags.Info;
            if (m_platform == TargetPlatform.DTM && a_parameter.state.direct)
                eFlags |= TParameterFlags.Direct;

            addInitConstDefault(a_parameter,"defaultFlags", "(TParameterFlags)" + ((int)eFlags).ToString());
        }

        /// <summary>
        /// Writes directCommunicationDependentParameters only when at least one list holds an id.
        /// It is an int[][] with one row per protocol table. Example: lists {12} and {} give new
        /// int[][]{new int[]{12},new int[]{}}, with hex ids when saveWithHex.
        /// </summary>
        private void addDirectCommunicationParameterLinks(IParameter a_parameter)
        {
            int nCount=0;
            if (m_communicationParameterLinks.Count > 0)
            {
                foreach (var commParamLinks in m_communicationParameterLinks)
                {
                    nCount += commParamLinks.Count;
                }

            }
            if (nCount>0)
            {
                StringBuilder sb=new StringBuilder();
                sb.Append("new int[][]{");
                for (int j=0;j<m_sdcNameIndexes.Count; j++)
                {
                    var commParamLinks = m_communicationParameterLinks[j];
                    sb.Append("new int[]{");
                    foreach (int i in commParamLinks)
                    {
                        sb.Append(getParameterID(i)+",");
                    }
                    if (commParamLinks.Count>0)
                        sb.Length--;
                    sb.Append("},");
                    
                }
                sb.Length--;
                sb.Append("}");
                addInitConstDefault(a_parameter,"directCommunicationDependentParameters",sb.ToString());
            }
        }

        /// <summary>
        /// In 4.2 or newer databases, the parameter's object parameter entry is found by its
        /// position among the table's entries (IndexOfKey). This matches the order in which
        /// C&lt;name&gt;Data added its links.
        /// </summary>
        private void initObjectParameterLink(IParameter a_parameter)
        {
            if (this.m_db._STATIC.isVersion42OrNewer)
            {
                CObjectParameterTable optable = (CObjectParameterTable)a_parameter.parent;
                int id = optable.objectParameters.IndexOfKey(((CAbsolutObjectParameter) a_parameter).objectParameterEntry.id);
                addInitConstDefault(a_parameter,"objectParameterLink", "m_database.currentObjectParameterTable.links["+id.ToString()+"]");
            }
        }

        /// <summary>
        /// A non-empty dependency default takes precedence over the plain default.
        /// </summary>
        private CFunctionLinkedString getDefaultValue(IParameter a_parameter)
        {
            if (a_parameter.dependencyDefault.ToString() != "")
                return a_parameter.dependencyDefault;
            return a_parameter.Default;
        }

        /// <summary>
        /// A default is constant when it is invariant text: neither a function nor a link nor
        /// translated.
        /// </summary>
        private bool isDefaultValueConst(IParameter a_parameter)
        {
            CFunctionLinkedString functionLinkedString=getDefaultValue(a_parameter);
            if (functionLinkedString.isFunction)
                return false;
            else if (functionLinkedString.linkedString.isLink)
                return false;
            else
                return functionLinkedString.linkedString.lstring.isInvariant;
        }

        private bool isUnitConst(IParameter a_parameter)
        {
            CFunctionLinkedString functionLinkedString=a_parameter.unit;
            if (functionLinkedString.isFunction)
                return false;
            else if (functionLinkedString.linkedString.isLink)
                return false;
            else
                return functionLinkedString.linkedString.lstring.isInvariant;
        }

        /// <summary>
        /// Only value parameters qualify, and a complete-function range is not constant.
        /// </summary>
        private bool isMinValueConst(IParameter a_parameter)
        {
            if (a_parameter.Class.classtype != CClass.CLASSES.VALUE)
                return false;

            CRange range=getRange(a_parameter);

            if (range.isCompleteFunction)
                return false;

            if (range.beginString.isFunction)
                return false;
            else if (range.beginString.linkedString.isLink)
                return false;
            else
                return range.beginString.linkedString.lstring.isInvariant;
        }

        private bool isMaxValueConst(IParameter a_parameter)
        {
            if (a_parameter.Class.classtype != CClass.CLASSES.VALUE)
                return false;

            CRange range=getRange(a_parameter);

            if (range.isCompleteFunction)
                return false;

            if (range.endString.isFunction)
                return false;
            else if (range.endString.linkedString.isLink)
                return false;
            else
                return range.endString.linkedString.lstring.isInvariant;
        }

        /// <summary>
        /// Mirrors addParameterClassBasics: a constant default other than "0" becomes
        /// defaultConstDefaultValue.
        /// </summary>
        private void setConstDefaultValue(IParameter a_parameter)
        {
            if (isDefaultValueConst(a_parameter) && getDefaultValue(a_parameter).ToString()!="0")
            {
                addInitConstDefault(a_parameter,"defaultConstDefaultValue", "\"" + toCSString(getDefaultValue(a_parameter).linkedString.lstring.getString(0)) + "\"");
            }
        }

        private void setConstUnit(IParameter a_parameter)
        {
            // An empty constant unit is not stored.
            if (isUnitConst(a_parameter) && a_parameter.unit.ToString()!="")
            {
                addInitConstDefault(a_parameter,"defaultConstUnit", "\"" + toCSString(a_parameter.unit.linkedString.lstring.getString(0)) + "\"");
            }
        }

        private void setDimension(IParameter a_parameter)
        {
            // The dimension is written only when it is above 1.
            if (a_parameter.Class.dimension>1)
            {
                addInitConstDefault(a_parameter,"dimension", a_parameter.Class.dimension.ToString());
                addInitConstDefault(a_parameter,"dimensionIDInc", a_parameter.Class.dimensionIDInc.ToString());
            }
        }

        /// <summary>
        /// Unlike the default, a translated name still counts as constant; setConstName then stores
        /// its text id.
        /// </summary>
        private bool isNameConst(IParameter a_parameter)
        {
            if (a_parameter.name.isFunction)
                return false;
            return !a_parameter.name.linkedString.isLink;
        }

        /// <summary>
        /// A short name must be invariant text to count as constant.
        /// </summary>
        private bool isShortNameConst(IParameter a_parameter)
        {
            if (a_parameter.shortName.isLink)
                return false;
            else
                return a_parameter.shortName.lstring.isInvariant;
        }

        private bool isCommentConst(IParameter a_parameter)
        {
            if (a_parameter.comment.isFunction)
                return false;
            return !a_parameter.comment.linkedString.isLink;
        }
        
        private bool isHelpConst(IParameter a_parameter)
        {
            if (a_parameter.help.isFunction)
                return false;
            return !a_parameter.help.linkedString.isLink;
        }

        /// <summary>
        /// An invariant name is stored as text; a translated one as defaultConstNameLangID with its
        /// text id.
        /// </summary>
        private void setConstName(IParameter a_parameter)
        {            
            if (isNameConst(a_parameter))
            {
                if (a_parameter.name.linkedString.lstring.isInvariant)
                {
                    addInitConstDefault(a_parameter, "defaultConstName",
                        "\"" + toCSString(a_parameter.name.linkedString.lstring.getString(0)) + "\"");
                }
                else
                {
                    addInitConstDefault(a_parameter, "defaultConstNameLangID",
                        a_parameter.name.linkedString.lstring.id.ToString());
                }
            }
        }

        private void setConstShortName(IParameter a_parameter)
        {
            if (isShortNameConst(a_parameter) && a_parameter.shortName.lstring.getString(0) != "")
            {
                addInitConstDefault(a_parameter,"defaultConstShortName", "\"" + toCSString(a_parameter.shortName.lstring.getString(0)) + "\"");
            }
        }

        private void setConstComment(IParameter a_parameter)
        {
            // Same rule as the name, except that an empty invariant comment is not stored.
            if (isCommentConst(a_parameter))
            {
                if (a_parameter.comment.linkedString.lstring.isInvariant)
                {
                    if (a_parameter.comment.linkedString.lstring.getString(0)!="")
                        addInitConstDefault(a_parameter,"defaultConstComment", "\"" + toCSString(a_parameter.comment.linkedString.lstring.getString(0))+"\"");
                }
                else
                    addInitConstDefault(a_parameter,"defaultConstCommentLangID", a_parameter.comment.linkedString.lstring.id.ToString());
            }
        }
        
        private void setConstHelp(IParameter a_parameter)
        {
            // Same rule as the comment: an empty invariant help text is not stored.
            if (isHelpConst(a_parameter))
            {
                if (a_parameter.help.linkedString.lstring.isInvariant)
                {
                    if (a_parameter.help.linkedString.lstring.getString(0)!="")
                        addInitConstDefault(a_parameter,"defaultConstHelp", "\"" + toCSString(a_parameter.help.linkedString.lstring.getString(0))+"\"");
                }
                else
                    addInitConstDefault(a_parameter,"defaultConstHelpLangID", a_parameter.help.linkedString.lstring.id.ToString());
            }
        }

        private bool isRangeConst(IParameter a_parameter)
        {
            CRange range = getRange(a_parameter);
            if (range.beginString.isFunction)
            {
                return false;
            }
            if (range.beginString.linkedString.isLink)
            {
                return false;
            }
            return range.beginString.linkedString.lstring.isInvariant;
        }

        /// <summary>
        /// A non-empty dependency range replaces the plain range.
        /// </summary>
        private CRange getRange(IParameter a_parameter)
        {
            if (a_parameter.dependencyRange.ToString()!="")
                return a_parameter.dependencyRange;
            return a_parameter.range;
        }

        private bool isLinkedTableConst(IParameter a_parameter)
        {
            if (a_parameter.conversion.conversion.isFunction)
                return false;
            if (a_parameter.conversion.conversion.linkedString.isLink)
                return false;
            return a_parameter.conversion.conversion.linkedString.lstring.isInvariant;
        }

        private bool isConversionFormatConst(IParameter a_parameter)
        {
            if (a_parameter.conversion.valueFormat.isLink)
                return false;
            return a_parameter.conversion.valueFormat.lstring.isInvariant;
        }

        /// <summary>
        /// Only a non-empty constant format is worth storing.
        /// </summary>
        private bool isConstConversionFormatRequired(IParameter a_parameter)
        {
            return (a_parameter.conversion.valueFormat.lstring.getString(0) != "");
        }

        /// <summary>
        /// Always stored, so every parameter's initializer has at least this entry.
        /// </summary>
        private void setConstID(IParameter a_parameter)
        {
            addInitConstDefault(a_parameter, "defaultConstID", getParameterID(a_parameter).ToString());
        }

        /// <summary>
        /// Collects every initializer entry of the parameter in m_initConstDefaultDict.
        /// initProtocolColumns must run before initDependencyParams and
        /// addDirectCommunicationParameterLinks, because it creates the per-protocol lists they
        /// fill and read.
        /// </summary>
        private void saveParameterDefaults(IParameter a_parameter)
        {
            setConstID(a_parameter);
            setConstName(a_parameter);
            setConstShortName(a_parameter);
            setConstComment(a_parameter);
            setConstHelp(a_parameter);
            setConstDefaultValue(a_parameter);
            setConstUnit(a_parameter);
            setDimension(a_parameter);
            setParameterFlags(a_parameter);
            initProtocolColumns(a_parameter);
            initObjectParameterLink(a_parameter);
            initDependencyParams(a_parameter);

            
            // The function data gathered while the class was emitted (functionCallParameters,
            // functionIDs and directDependencies) becomes initializer entries of this parameter.
            foreach (CInitConstDefaultProperty kp in this.getEndClassInits())
            {
                if (!this.m_initConstDefaultDict.ContainsKey(a_parameter.id))
                {
                    this.m_initConstDefaultDict.Add(a_parameter.id, new List<CInitConstDefaultProperty>());
                }

                this.m_initConstDefaultDict[a_parameter.id].Add(kp);
            }
            addDirectCommunicationParameterLinks(a_parameter);
        }

        /// <summary>
        /// Entries are kept in call order. A repeated name is added again rather than replaced.
        /// </summary>
        private void addInitConstDefault(IParameter a_parameter, string a_strProperyName, string a_strPropertyValue)
        {
            if (!this.m_initConstDefaultDict.ContainsKey(a_parameter.id))
            {
                this.m_initConstDefaultDict.Add(a_parameter.id, new List<CInitConstDefaultProperty>());
            }

            this.m_initConstDefaultDict[a_parameter.id].Add(new CInitConstDefaultProperty(){constDefaultPropertyName = a_strProperyName, constDefaultPropertyValue = a_strPropertyValue});
        }
        #endregion parameter
        #region protocolTables
        private void addSdcTables()
        {
            foreach (CProtocolTable ptable in m_db._VERSION.ProtocolTables)
                addProtocolTable(ptable);
        }

        /// <summary>
        /// Emits C&lt;tableName&gt; for a protocol table, then records its name and number. sdcNr
        /// is the table's position among ProtocolTables, and its name becomes the column name that
        /// parameters use for communication.
        /// </summary>
        private void addProtocolTable(CProtocolTable a_ptable)
        {
            beginNewClassForFunctions();
            m_sb.AppendLine("public class C" + a_ptable.tableName + ":" + getUsableBaseClass( "CBaseSdcTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public override string protocolName");
            m_sb.AppendLine("{");
            m_sb.Append("get{return ");
            addLString(a_ptable.protocolName);
            m_sb.AppendLine(";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("public override string library");
            m_sb.AppendLine("{");
            m_sb.Append("get{return \"");
            m_sb.Append(toCSString(a_ptable.library));
            m_sb.AppendLine("\";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("public override string dataSource");
            m_sb.AppendLine("{");
            m_sb.Append("get{return \"");
            m_sb.Append(toCSString(a_ptable.dataSource));
            m_sb.AppendLine("\";}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("public override bool hidden");
            m_sb.AppendLine("{");
            if (a_ptable.hidden)
                m_sb.AppendLine("get{return true;}");
            else
                m_sb.AppendLine("get{return false;}");
            m_sb.AppendLine("}");
            m_sb.AppendLine("public override bool addressInfobar");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return " + a_ptable.addressInfoBar.ToString().ToLowerInvariant() + ";}");
            m_sb.AppendLine("}");
            // A negative linkedID means no address. A set one must link a whole parameter: target
            // PARAMETER and no column.
            if (a_ptable.address.linkedID >= 0)
            {
                if (a_ptable.address.target != CLink.TARGET.PARAMETER)
                    throw new Exception("Bei ADDRESS in einer _MAIN Tabelle muss ein Parameterverweis stehen.");
                if (a_ptable.address.column != "")
                    throw new Exception("Bei ADDRESS in einer _MAIN Tabelle muss ein Parameterverweis stehen.");
                m_sb.AppendLine("public override IBaseParameter address");
                m_sb.AppendLine("{");
                m_sb.AppendLine("get{return  m_database.currentParameterTable.parameters[" + a_ptable.address.linkedID.ToString() + "];}");
                m_sb.AppendLine("}");
            }

            m_sb.AppendLine("public override string[] getCommunicationParameterNames()");
            m_sb.AppendLine("{");
            m_sb.AppendLine("return new string[]{");
            foreach (KeyValuePair<string, CFunctionLinkedString> kp in a_ptable.communicationParameters)
            {
                m_sb.AppendLine("\""+toCSString(kp.Key)+"\",");
            }
            // Removes the comma and the line break after the last name.
            if (a_ptable.communicationParameters.Count>0)
                m_sb.Length = m_sb.Length - 1 - Environment.NewLine.Length;
            m_sb.AppendLine("};");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public override string getCommunicationParameterValue(string a_strParameterName)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_strParameterName)");
            m_sb.AppendLine("{");
            foreach (KeyValuePair<string, CFunctionLinkedString> kp in a_ptable.communicationParameters)
            {
                m_sb.AppendLine("case \""+toCSString(kp.Key)+"\":");
                // Each communication parameter value is computed inline in its own case; unknown
                // names return null.
                m_sb.Append("return ");addFunctionLinkedString(kp.Value,null,a_ptable.tableName,TFunctionType.ReturnOne,"");m_sb.AppendLine(";");
            }
            m_sb.AppendLine("default: return null;");
            m_sb.AppendLine("}");
                m_sb.AppendLine("}");
            m_sb.AppendLine("public override int sdcNr");
            m_sb.AppendLine("{");
            m_sb.Append("get{return ");
            m_sb.Append(m_nSdcNr.ToString());
            m_sb.AppendLine(";}");
            m_sb.AppendLine("}");

            m_sb.AppendLine("public C" + a_ptable.tableName + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            
            endClassForFunctions();

            m_sb.AppendLine("}//end Konstruktor");
            m_sb.AppendLine("}// End C" + a_ptable.tableName);
            m_sdcNameIndexes.Add(a_ptable.tableName);
            m_nSdcNr++;
        }
        #endregion protocolTables
        #region separatorTables
        /// <summary>
        /// Emits CSeparatorTable. Its constructor fills m_rows by separator id, and one nested
        /// CSeparator&lt;id&gt; class per entry supplies the name.
        /// </summary>
        private void addSeparatorTable()
        {
            m_sb.AppendLine("public class CSeparatorTable:" + getUsableBaseClass( "CBaseSeparatorTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public CSeparatorTable(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_rows=new Dictionary<int,IBaseSeparator>(" + m_db._SEPARATOR.separatorEntries.Count.ToString() + ");");
            foreach (CSeparatorEntry a_separator in m_db._SEPARATOR.separatorEntries.Values)
            {
                m_sb.Append("m_rows.Add(");
                m_sb.Append(a_separator.id.ToString());
                m_sb.Append(",");
                m_sb.Append("new CSeparator");
                m_sb.Append(a_separator.id.ToString());
                m_sb.AppendLine("(m_database));");
            }
            m_sb.AppendLine("}");
            foreach (CSeparatorEntry a_separator in m_db._SEPARATOR.separatorEntries.Values)
            {
                m_sb.Append("private class CSeparator");
                m_sb.Append(a_separator.id.ToString());
                m_sb.AppendLine(":" + getUsableBaseClass( "CBaseSeparator"));
                m_sb.AppendLine("{");
                m_sb.Append("public CSeparator");
                m_sb.Append(a_separator.id.ToString());
                m_sb.AppendLine("(CBaseDatabase a_database):base(a_database)");
                m_sb.AppendLine("{");
                m_sb.AppendLine("}");
                m_sb.AppendLine("public override string name");
                m_sb.AppendLine("{");
                m_sb.Append("get{return ");
                addLString(a_separator.name);
                m_sb.AppendLine(";}");
                m_sb.AppendLine("}");
                m_sb.AppendLine("}//end CSeparator Eintrag");
            }
            m_sb.AppendLine("} //end CSeparatorTable");
        }
        #endregion separatorTables
        #region structTables
        private void addStructTables()
        {
            foreach (CStructTable stable in m_db._VERSION.StructTables)
                addStructTable(stable);
        }

        /// <summary>
        /// Emits C&lt;name&gt;. Its constructor sets m_links to one resolver per struct item.
        /// </summary>
        private void addStructTable(CStructTable a_stable)
        {
            m_sb.AppendLine("public class C" + a_stable.name + ":" + getUsableBaseClass("CBaseStructTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public C" + a_stable.name + "(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_links=");
            addDynamicParameterArray(a_stable.items,"");
            m_sb.AppendLine(";");
            m_sb.AppendLine("}//end Construktor");
            m_sb.AppendLine("}//end C" + a_stable.name + Environment.NewLine);
        }
        #endregion
        #region treeTables
        /// <summary>
        /// For each tree table, emits first the static class holding the node creation code, then
        /// the tree table class whose constructor calls it. Both share one permission method
        /// manager, so permissions registered while nodes are emitted get their methods in the
        /// table class.
        /// </summary>
        private void addTreeTables()
        {
            // The optimize list is emptied at the start. Any items it then holds that name this
            // tree add their newTableName before the table's own name.
            m_db._VERSION.treeOptimizeList.Clear();
            foreach (CTreeTable ttable in m_db._VERSION.TREETables)
            {
                var tnpmm = new CTreeNodePermissionMethodManager();
                int nTreeNodeCount=addStaticTreeTable(ttable,tnpmm);
                List<string> aStaticTrees = new List<string>();
                foreach (CTreeOptimizeItem item in m_db._VERSION.treeOptimizeList)
                {
                    foreach (string strTreeName in item.treeTables)
                    {
                        if (strTreeName==ttable.name)
                        {
                            aStaticTrees.Add(item.newTableName);
                            break;
                        }
                    }
                }
                aStaticTrees.Add(ttable.name);
                addTreeTable(ttable,aStaticTrees.ToArray(),tnpmm, nTreeNodeCount);
            }
        }

        /// <summary>
        /// The generated constructor sizes the node list at the counted nodes plus 128 and lets
        /// each static class add its nodes for the given version number. It then indexes the nodes
        /// by id and links each one to its parent; the node with a negative parentID becomes the
        /// root.
        /// </summary>
        private void addTreeTable(CTreeTable a_ttable,string[] a_strStaticTrees,CTreeNodePermissionMethodManager a_tnpmm,int a_nTreeNodeCount)
        {
            beginNewClassForFunctions();
            m_sb.Append("public class C" + a_ttable.name + ":");
            m_sb.AppendLine(getUsableBaseClass("CBaseTreeTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public override string name");
            m_sb.AppendLine("{");
            m_sb.AppendLine("get{return \"" + a_ttable.name + "\";}");
            m_sb.AppendLine("}");

            if (m_db._STATIC.isVersion42OrNewer)
            {
                // Permission methods exist only in 4.2 or newer databases. Their names come from
                // the manager filled by addStaticTreeTable.
                generatePermissionCallbackMethods(a_tnpmm,a_ttable.name);
            }

            m_sb.AppendLine("public C" + a_ttable.name + "(CBaseDatabase a_database, int a_nVERVersion):base(a_database)");
            m_sb.AppendLine("{");
            
            m_sb.AppendLine("m_treeNodeList = new CListDict<IBaseTreeNode>(" + (a_nTreeNodeCount+128) + ");");
            foreach (string strTree in a_strStaticTrees)
            {
                m_sb.AppendLine("C" +strTree+"_Static.initTree(m_database,m_treeNodeList,this,a_nVERVersion);");
            }
            m_sb.AppendLine("m_treeNodeDictionary=new Dictionary<int,IBaseTreeNode>(m_treeNodeList.Count);");
            m_sb.AppendLine("foreach(IBaseTreeNode node in m_treeNodeList)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_treeNodeDictionary.Add(node.id,node);");
            m_sb.AppendLine("}");
            m_sb.AppendLine("foreach(CBaseTreeNode node in m_treeNodeList)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("if (node.parentID<0) {m_rootNode=(IBaseDirectoryTreeNode)node;continue;}");
            // A parentID missing from the dictionary makes the generated constructor throw
            // KeyNotFoundException.
            m_sb.AppendLine("node.setParentTreeNode(m_treeNodeDictionary[node.parentID]);");
            m_sb.AppendLine("}");

            endClassForFunctions();

            m_sb.AppendLine("}//end Construktor");
            m_sb.AppendLine("}//end C" + a_ttable.name + Environment.NewLine);
        }

        /// <summary>
        /// Emits one internal bool method per registered permission. A boolean expression first
        /// parses each linked value into a local f0, f1 and so on, throwing when the value is not a
        /// number. It then returns the expression, with links replaced by those locals, user level
        /// links by m_database.userLevel and strings copied verbatim. Other permissions call their
        /// bool function.
        /// </summary>
        private void generatePermissionCallbackMethods(CTreeNodePermissionMethodManager a_tnpmm, string a_strTableName)
        {
            foreach (CTreeNodePermission nodePermission in a_tnpmm.getTreeNodePermissions())
            {
                m_sb.AppendLine("internal bool " + a_tnpmm.getMethodNameOfPermission(nodePermission)  + "()");
                m_sb.AppendLine("{");
                if (nodePermission.permissionKind==CTreeNodePermission.PermissionKind.BOOLEAN_EXPRESSION)
                {
                    int i=0;
                    foreach (object o in nodePermission.booleanExpression.getParts() as object[])
                    {
                        if (o is CLink)
                        {
                            m_sb.AppendLine("double f"+i.ToString()+";");
                            m_sb.Append("if (!CMathHelper.tryParseDouble(");
                            addLink(o as CLink,null,a_tnpmm.getSourceOfPermission(nodePermission));
                            m_sb.AppendLine(",out f"+i.ToString()+")) throw new Exception(\"Link:"+o.ToString()+" not valid\");");
                            i++;
                        }
                    }
                    i=0;
                    m_sb.Append("return ");
                    foreach (object o in nodePermission.booleanExpression.getParts() as object[])
                    {
                        if (o is string)
                        {
                            m_sb.Append(o.ToString());
                        }
                        else if (o is CLink)
                        {
                            m_sb.Append("f"+i.ToString());
                            i++;
                        }
                        else if (o is CUserLevelLink)
                        {
                            m_sb.Append("m_database.userLevel");
                        }
                        else throw new NotSupportedException();
                    }
                    m_sb.AppendLine(";");
                }
                else
                {
                    m_sb.Append("return ");
                    addFunction(nodePermission.functionCall,a_strTableName,null,TFunctionType.Bool,a_tnpmm.getSourceOfPermission(nodePermission));
                    m_sb.AppendLine(";");
                }
                m_sb.AppendLine("}");
            }   
        }

        /// <summary>
        /// Emits C&lt;name&gt;_Static, with the node creation split into initTree0, initTree1 and
        /// so on, and an initTree method that calls them in order. Returns the number of nodes
        /// written. The counter rises before the split check, so initTree0 holds 99 nodes and later
        /// methods 100: 250 nodes go to initTree0 (1-99), initTree1 (100-199) and initTree2
        /// (200-250).
        /// </summary>
        private int addStaticTreeTable(CTreeTable a_ttable,CTreeNodePermissionMethodManager a_tnpmm)
        {
            m_sb.AppendLine("public class C" + a_ttable.name + "_Static");
            m_sb.AppendLine("{");
            int initMethodCount = 0;
            m_sb.AppendLine("private static void initTree0(CBaseDatabase m_database,CListDict<IBaseTreeNode> a_list,C" + a_ttable.name + " a_treeTable,int a_nVERVersion){");
            int nTreeItemCount = 0;
            bool bVERChecks=false;
            if (m_db._STATIC.isVersion42OrNewer)
            {
                if (a_ttable.versionIncludeIDs.Count>0)
                {
                    bVERChecks=true;
                }
            }

            string strVersionCheck = "";
            foreach (CTreeNode item in a_ttable.TREENodes)
            {
                if (item.parent.parent.parent._STATIC.isVersion42OrNewer)
                {
                    // In 4.2 or newer databases, a node not included for this compiler's include
                    // column is skipped.
                    if (!item.isIncludedIn(m_strIncludeIn))
                        continue;
                }
                string strVERBoolExpression = "";

                // Version checks apply only to 4.2 or newer tables that list versions. A node
                // included in every listed version that exists needs no check. Otherwise it gets a
                // condition on a_nVERVersion; a node included in none of them is skipped.
                if (bVERChecks)
                {
                    if (!item.parent.versionIncludeIDs.Where(nVersion =>
                            m_db._VERSION.versionTableSets.Any(vts => vts.version == nVersion))
                        .All(nVersion => item.isIncludedInVersionWithParentCheck(nVersion)))
                    {
                        strVERBoolExpression = createVERBoolExpression(item);
                        if (strVERBoolExpression == "")
                            continue;
                    }
                    
                }
                nTreeItemCount++;
                CTreeOptimizeItem optItem = null;
                if (nTreeItemCount % MAX_TREE_ITEMS_PER_METHOD == 0)
                {
                    if (strVersionCheck!="")
                    {
                        m_sb.AppendLine("  }");
                        strVersionCheck = "";
                    }
                    m_sb.AppendLine("}");
                    m_sb.AppendLine("private static void initTree" + (nTreeItemCount / MAX_TREE_ITEMS_PER_METHOD) + "(CBaseDatabase m_database,CListDict<IBaseTreeNode> a_list,C" + a_ttable.name + " a_treeTable,int a_nVERVersion){");
                    initMethodCount++;
                }
                // Consecutive nodes with the same condition share one if block. The block is
                // closed when the condition changes or a new init method starts.
                if (strVersionCheck!=strVERBoolExpression)
                {
                    if (strVersionCheck!="")
                    {
                        m_sb.AppendLine("  }");
                    }
                    if (strVERBoolExpression!="")
                    {
                        m_sb.AppendLine("if (" + strVERBoolExpression + ") ");
                        m_sb.AppendLine("  {");
                    }

                    strVersionCheck = strVERBoolExpression;
                }
                if (strVERBoolExpression!="")
                {
                    m_sb.Append("  ");
                }
                m_sb.Append("a_list.Add(");
                switch (item.source)
                {
                    case CTreeNode.SOURCE._DIRECTORY:
                        m_sb.Append("new " + getUsableBaseClass("CDirectoryTreeNode") + "(");
                        break;
                    case CTreeNode.SOURCE._SEPARATOR:
                        m_sb.Append("new " + getUsableBaseClass("CSeparatorTreeNode") + "(");
                        break;
                    case CTreeNode.SOURCE._PARAMETER:
                        m_sb.Append("new " + getUsableBaseClass("CParameterTreeNode") + "(");
                        break;
                    default:
                        throw new Exception("Unbekannter Treenode Typ.");
                }
                m_sb.Append(item.id.ToString());
                m_sb.Append(",");
                m_sb.Append(item.parentID.ToString());
                m_sb.Append(",");
                m_sb.Append(item.itemID.ToString());
                m_sb.Append(",\"");
                // In 4.2 or newer databases only INT_RANGE permissions are written as text; other
                // kinds leave an empty string and are passed as delegates further on. Older tables
                // write read, write, locked and visible as text.
                if (item.parent.parent.parent._STATIC.isVersion42OrNewer)
                {
                    if (item.read.permissionKind==CTreeNodePermission.PermissionKind.INT_RANGE)
                    m_sb.Append(item.read);
                    m_sb.Append("\",\"");
                    if (item.write.permissionKind==CTreeNodePermission.PermissionKind.INT_RANGE)
                    m_sb.Append(item.write);
                    m_sb.Append("\",\"");
                    if (item.edit.permissionKind==CTreeNodePermission.PermissionKind.INT_RANGE)
                    m_sb.Append(item.edit);
                    m_sb.Append("\",\"");
                    if (item.visible.permissionKind==CTreeNodePermission.PermissionKind.INT_RANGE)
                    m_sb.Append(item.visible);
                }
                else
                {
                    m_sb.Append(item.read);
                    m_sb.Append("\",\"");
                    m_sb.Append(item.write);
                    m_sb.Append("\",\"");
                    m_sb.Append(item.locked);
                    m_sb.Append("\",\"");
                    m_sb.Append(item.visible);
                }

                m_sb.Append("\",");
                // Help text is a resolver whose source is the node id and the Help column.
                addNewObjectLinkedString(item.Help,new CDependencySource(item.id,"Help"));
                m_sb.Append(","+item.childNodes.Count.ToString());
                m_sb.Append(",m_database");
                if (m_db._STATIC.isVersion42OrNewer)
                {
                    m_sb.Append(",");
                    addPermissionDelegate(item.read, a_tnpmm, "READ",item.id);
                    m_sb.Append(",");
                    addPermissionDelegate(item.write, a_tnpmm, "WRITE",item.id);
                    m_sb.Append(",");
                    addPermissionDelegate(item.edit, a_tnpmm, "LOCKED",item.id);
                    m_sb.Append(",");
                    addPermissionDelegate(item.visible, a_tnpmm, "VISIBLE",item.id);
                }
                m_sb.AppendLine("));");
            }

            if (strVersionCheck!="")
            {
                m_sb.AppendLine("  }");
            }
            m_sb.AppendLine("}//end initTreeX");

            m_sb.AppendLine("public static void initTree(CBaseDatabase a_database,CListDict<IBaseTreeNode> a_list,C" + a_ttable.name + " a_treeTable,int a_nVERVersion)");
            m_sb.AppendLine("{");
            // The capacity grows by the table's full node count, including nodes skipped above.
            m_sb.AppendLine("a_list.Capacity+=" + a_ttable.TREENodes.Count.ToString() + ";");
            for (int i=0;i<=initMethodCount;i++)
            {
                m_sb.AppendLine("initTree" + i.ToString() + "(a_database,a_list,a_treeTable,a_nVERVersion);");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("} //end C" + a_ttable.name + "_Static");
            return nTreeItemCount;
        }

        /// <summary>
        /// Joins one equality test per listed version that exists and includes the node. Example:
        /// versions 1 and 3 give (a_nVERVersion==1)||(a_nVERVersion==3). An empty result means the
        /// node is in none of them.
        /// </summary>
        private string createVERBoolExpression(CTreeNode a_treeNode)
        {
            string retValue = "";
            foreach (int nVersion in a_treeNode.parent.versionIncludeIDs)
            {
                if (!m_db._VERSION.versionTableSets.Any(vts => vts.version == nVersion))
                    continue;
                if (!a_treeNode.isIncludedInVersionWithParentCheck(nVersion)) continue;
                if (retValue!="")
                {
                    retValue+="||";
                }
                retValue+="(a_nVERVersion=="+nVersion.ToString()+")";
            }
            return retValue;
        }

        /// <summary>
        /// An INT_RANGE permission passes null. Others are registered once with the manager, with
        /// the node id and column as their source, and passed as a delegate to the generated method
        /// on the tree table.
        /// </summary>
        private void addPermissionDelegate(CTreeNodePermission a_TreeNodePermission, CTreeNodePermissionMethodManager a_tnpmm, string a_sourceCol, int a_nTID)
        {
            if (a_TreeNodePermission.permissionKind == CTreeNodePermission.PermissionKind.INT_RANGE)
            {
                m_sb.Append("null");
                return;
            }
            a_tnpmm.addPermissionIfNew(a_TreeNodePermission, a_nTID, a_sourceCol);
            m_sb.Append("new CBaseTreeNode.TTreePermissionDelegate(a_treeTable." + a_tnpmm.getMethodNameOfPermission(a_TreeNodePermission) + ")");
        }


        #endregion TreeTables

        #region userTables
        private void addUserTables()
        {
            foreach (CUserTable utable in m_db._VERSION.UserTables)
            {
                if (!utable.name.StartsWith("*", StringComparison.Ordinal))
                    addUserTableClass(utable);
            }
        }

        /// <summary>
        /// Emits C&lt;name&gt;UserTable. It maps column names to indices, with ICON last when the
        /// table has icons, and writes each row as an array of resolvers in column order. For each
        /// flag (Visible, Locked, Read, Write, Invalid) it writes jagged arrays of linked tree and
        /// parameter ids with their negation flags.
        /// </summary>
        private void addUserTableClass(CUserTable a_userTable)
        {
            m_sb.AppendLine("public class C" + a_userTable.name + "UserTable:"+getUsableBaseClass( "CBaseUserTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public C" + a_userTable.name + "UserTable(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            int nColCount = a_userTable.columns.Count;
            if (a_userTable.hasIcons)
                nColCount++;
            m_sb.AppendLine("m_ColumnNames=new Dictionary<string,int>(" + nColCount.ToString() + ");");
            int i = 0;
            foreach (string sColName in a_userTable.columns)
            {
                m_sb.Append("m_ColumnNames.Add(\"");
                m_sb.Append(toCSString(sColName));
                m_sb.Append("\",");
                m_sb.Append(i.ToString());
                m_sb.AppendLine(");");
                i++;
            }
            if (a_userTable.hasIcons)
            {
                m_sb.Append("m_ColumnNames.Add(\"");
                m_sb.Append(toCSString("ICON"));
                m_sb.Append("\",");
                m_sb.Append(i.ToString());
                m_sb.AppendLine(");");
                i++;
            }
            m_sb.AppendLine("m_rows=new List<CBaseLinkResolver[]>(" + a_userTable.rows.Count.ToString() + ");");
            for (int j = 0; j < a_userTable.rows.Count; j++)
            {
                CUserTableRow row = a_userTable.rows.Values[j];
                m_sb.AppendLine("m_rows.Add(new CBaseLinkResolver[]{");
                for (int k = 0; k < a_userTable.columns.Count; k++)
                {
                    // Every user column is treated as a possible list value; each cell's source is
                    // its row index and column name.
                    CFunctionParameterListLinkedString flistls = row.userColumns[k] as CFunctionParameterListLinkedString;
                    addNewObjectFunctionParameterListLinkedString(flistls,new CDependencySource(j,a_userTable.columns[k]));
                    m_sb.AppendLine(",");
                }
                if (a_userTable.hasIcons)
                {
                    CFunctionLinkedString flistls = row.ICON;
                    addNewObjectFunctionLinkedString(flistls,new CDependencySource(j,"ICON"));
                    m_sb.AppendLine(",");
                }
                // Drops the last comma and line break, so the row closes with });.
                m_sb.Length -= Environment.NewLine.Length + 1;
                m_sb.AppendLine("});");
            }

            // Rows without links of a kind leave that row's entry null in the jagged arrays.
            m_sb.AppendLine("m_nVisibleTreeIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_nVisibleParameterIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bVisibleTreeNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bVisibleParameterNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            initFlagUserColumnVisible(a_userTable);


            
            m_sb.AppendLine("m_nLockedTreeIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_nLockedParameterIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bLockedTreeNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bLockedParameterNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            initFlagUserColumnLocked(a_userTable);

            
            
            m_sb.AppendLine("m_nReadTreeIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_nReadParameterIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bReadTreeNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bReadParameterNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            initFlagUserColumnRead(a_userTable);


            
            m_sb.AppendLine("m_nWriteTreeIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_nWriteParameterIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bWriteTreeNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bWriteParameterNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            initFlagUserColumnWrite(a_userTable);
            
            
            
            m_sb.AppendLine("m_nInvalidTreeIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_nInvalidParameterIDs=new int[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bInvalidTreeNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            m_sb.AppendLine("m_bInvalidParameterNegativLink=new bool[" + a_userTable.rows.Count.ToString() + "][];");
            initFlagUserColumnInvalid(a_userTable);

            m_sb.AppendLine("}//end Construktor");
            m_sb.AppendLine("}//end C" + a_userTable.name + "UserTabelle" + Environment.NewLine);
        }

        private void initFlagUserColumnVisible(CUserTable a_userTable)
        {
            for (int i = 0; i < a_userTable.rows.Count; i++)
            {
                if (a_userTable.rows.Values[i].VISIBLE.Count > 0)
                {
                    addUserTableFlagLinks("Visible", i, a_userTable.rows.Values[i].VISIBLE);
                }
            }
        }

        private void initFlagUserColumnLocked(CUserTable a_userTable)
        {
            for (int i = 0; i < a_userTable.rows.Count; i++)
            {
                if (a_userTable.rows.Values[i].LOCKED.Count > 0)
                {
                    addUserTableFlagLinks("Locked", i, a_userTable.rows.Values[i].LOCKED);
                }
            }
        }

        private void initFlagUserColumnRead(CUserTable a_userTable)
        {
            for (int i = 0; i < a_userTable.rows.Count; i++)
            {
                if (a_userTable.rows.Values[i].READ.Count > 0)
                {
                    addUserTableFlagLinks("Read", i, a_userTable.rows.Values[i].READ);
                }
            }
        }

        private void initFlagUserColumnWrite(CUserTable a_userTable)
        {
            for (int i = 0; i < a_userTable.rows.Count; i++)
            {
                if (a_userTable.rows.Values[i].WRITE.Count > 0)
                {
                    addUserTableFlagLinks("Write", i, a_userTable.rows.Values[i].WRITE);
                }
            }
        }

        private void initFlagUserColumnInvalid(CUserTable a_userTable)
        {
            for (int i = 0; i < a_userTable.rows.Count; i++)
            {
                if (a_userTable.rows.Values[i].INVALID.Count > 0)
                {
                    addUserTableFlagLinks("Invalid", i, a_userTable.rows.Values[i].INVALID);
                }
            }
        }

        /// <summary>
        /// Splits a row's flag links. Tree links go to m_n&lt;flag&gt;TreeIDs, with
        /// m_b&lt;flag&gt;TreeNegativLink. Parameter and caller links go to
        /// m_n&lt;flag&gt;ParameterIDs, a caller as -1, with matching negation flags; other targets
        /// are ignored. Example: Read links to tree 5 and to the caller in row 2 give
        /// m_nReadTreeIDs[2]=new int[]{5}; and m_nReadParameterIDs[2]=new int[]{-1};.
        /// </summary>
        private void addUserTableFlagLinks(string a_strName, int a_nRow, CLinkCollection a_LinkCollection)
        {
            bool bAdded = false;
            foreach (CLink link in a_LinkCollection)
            {
                if (link.target == CLink.TARGET.TREE)
                {
                    if (!bAdded)
                        m_sb.Append("m_n" + a_strName + "TreeIDs[" + a_nRow.ToString() + "]=new int[]{");
                    m_sb.Append(link.linkedID.ToString());
                    m_sb.Append(",");
                    bAdded = true;
                }
            }
            if (bAdded)
            {
                m_sb.Length--;
                m_sb.AppendLine("};");
                m_sb.Append("m_b" + a_strName + "TreeNegativLink[" + a_nRow.ToString() + "]=new bool[]{");
                foreach (CLink link in a_LinkCollection)
                {
                    if (link.target == CLink.TARGET.TREE)
                    {
                        m_sb.Append(link.negativLink.ToString().ToLowerInvariant());
                        m_sb.Append(",");
                    }
                }
                m_sb.Length--;
                m_sb.AppendLine("};");
            }
            bAdded = false;
            foreach (CLink link in a_LinkCollection)
            {
                if (link.target == CLink.TARGET.PARAMETER)
                {
                    if (!bAdded)
                        m_sb.Append("m_n" + a_strName + "ParameterIDs[" + a_nRow.ToString() + "]=new int[]{");
                    m_sb.Append(link.linkedID.ToString());
                    m_sb.Append(",");
                    bAdded = true;
                }
                if (link.target == CLink.TARGET.CALLER)
                {
                    if (!bAdded)
                        m_sb.Append("m_n" + a_strName + "ParameterIDs[" + a_nRow.ToString() + "]=new int[]{");
                    m_sb.Append("-1");
                    m_sb.Append(",");
                    bAdded = true;
                }
            }
            if (bAdded)
            {
                m_sb.Length--;
                m_sb.AppendLine("};");
                m_sb.Append("m_b" + a_strName + "ParameterNegativLink[" + a_nRow.ToString() + "]=new bool[]{");
                foreach (CLink link in a_LinkCollection)
                {
                    if (link.target == CLink.TARGET.PARAMETER)
                    {
                        m_sb.Append(link.negativLink.ToString().ToLowerInvariant());
                        m_sb.Append(",");
                    }
                    if (link.target == CLink.TARGET.CALLER)
                    {
                        m_sb.Append(link.negativLink.ToString().ToLowerInvariant());
                        m_sb.Append(",");
                    }
                }
                m_sb.Length--;
                m_sb.AppendLine("};");
            }
        }

        #endregion UserTables
        #region versionTable

        /// <summary>
        /// Emits CVersionTable with per-version arrays: version number, version range,
        /// compatibility range, released flag, compatibility list, parameter table type name, user
        /// columns with a final VER column holding the version number, and conversion parameters.
        /// The table creation switches and getVersionName follow.
        /// </summary>
        private void addVersionTableClass()
        {
            m_sb.AppendLine("public class CVersionTable:" + getUsableBaseClass( "CBaseVersionTable"));
            m_sb.AppendLine("{");
            m_sb.AppendLine("public CVersionTable(CBaseDatabase a_database):base(a_database)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("m_nVersionNrs=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_nVersionRangeMin=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_nVersionRangeMax=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_nVersionCompatibilityRangeMin=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_nVersionCompatibilityRangeMax=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_bReleasedVersion=new bool[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_strParameterTableTypeNames=new string[" + m_db._VERSION.versionTableSets.Count.ToString() + "];");
            m_sb.AppendLine("m_userColumnNames=new Dictionary<string,int>(" + m_db._VERSION.otherColumns.Count.ToString() + ");");
            // The user column matrix has one extra column for VER, which is always last.
            m_sb.AppendLine("m_userColumns=new CBaseLinkResolver[" + m_db._VERSION.versionTableSets.Count.ToString() + "," + (m_db._VERSION.otherColumns.Count + 1).ToString() + "];");
            m_sb.AppendLine("m_convertFunctionParameters=new CBaseLinkResolver[" + m_db._VERSION.versionTableSets.Count.ToString() + "][];");
            m_sb.AppendLine("m_nCompatibility=new int[" + m_db._VERSION.versionTableSets.Count.ToString() + "][];");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("m_nVersionNrs[" + i.ToString() + "]=" + vts.version.ToString() + ";");
                // Splitting at dots turns "3..7" into "3", "" and "7", giving min 3 and max 7. A
                // single number such as "5" gives min and max 5. The parts are inserted as code,
                // so they must be int literals.
                string[] range = vts.range.Split('.');
                string strMin = range[0];
                string strMax = range[0];
                if (range.Length==3)
                {
                    strMax=range[2];
                }
                m_sb.AppendLine("m_nVersionRangeMin[" + i.ToString() + "]=" + strMin + ";");
                m_sb.AppendLine("m_nVersionRangeMax[" + i.ToString() + "]=" + strMax + ";");

                range = vts.compatibilityRange.Split('.');
                strMin = range[0];
                strMax = range[0];
                if (range.Length==3)
                {
                    strMax=range[2];
                }
                m_sb.AppendLine("m_nVersionCompatibilityRangeMin[" + i.ToString() + "]=" + strMin + ";");
                m_sb.AppendLine("m_nVersionCompatibilityRangeMax[" + i.ToString() + "]=" + strMax + ";");
                m_sb.AppendLine("m_bReleasedVersion[" + i.ToString() + "]=" + (vts.released ? "true" : "false") + ";");
                m_sb.Append("m_nCompatibility[" + i.ToString() + "]=new int[]{");
                foreach (int o in vts.compatibility)
                {
                    m_sb.Append(o.ToString());
                    m_sb.Append(",");
                }
                if (vts.compatibility.Length!=0)
                    m_sb.Length -= 1;
                m_sb.AppendLine("};");
                // The full type name of the version's parameter table, escaped for a string
                // literal.
                m_sb.AppendLine("m_strParameterTableTypeNames[" + i.ToString() + "]=\"" + toCSString(getNamespace() + ".C" + vts.PARAMETER.name) + "\";");
                for (int j = 0; j < m_db._VERSION.otherColumns.Count; j++)
                {
                    m_sb.Append("m_userColumns[" + i.ToString() + "," + j.ToString() + "]=");
                    addNewObjectFunctionParameterListLinkedString(vts.otherColumns[j],m_db._VERSION.otherColumns[j]);
                    m_sb.AppendLine(";");
                }
                m_sb.Append("m_userColumns[" + i.ToString() + "," + m_db._VERSION.otherColumns.Count.ToString() + "]=");
                int nVersion = vts.version;
                // The VER column is built from the version number as invariant text, so it becomes
                // a CIntLinkResolver.
                addNewObjectFunctionParameterListLinkedString( new CFunctionParameterListLinkedString(nVersion.ToString(),m_db._LANGUAGE, IXRIRIO.TroDatabase.lstring.Source.VersionLink, true) ,"VER");
                m_sb.AppendLine(";");
                m_sb.Append("m_convertFunctionParameters[" + i.ToString() + "]=");
                addDynamicParameterArray(vts.versionConversionParameter,"Parameter");
                m_sb.AppendLine(";");
            }
            int columnIndex = 0;
            foreach (string s in m_db._VERSION.otherColumns)
            {
                m_sb.AppendLine("m_userColumnNames.Add(\"" + toCSString(s) + "\"," + columnIndex.ToString() + ");");
                columnIndex++;
            }
            m_sb.AppendLine("m_userColumnNames.Add(\"VER\"," + columnIndex.ToString() + ");");

            m_sb.AppendLine("}");
            addVersionDependetTableCreation();
            m_sb.AppendLine("public override string getVersionName(int a_nIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch (a_nIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.Append("case " + i.ToString() + ":return ");
                addLString(vts.name);
                m_sb.AppendLine(";");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("throw new ArgumentException();");
            m_sb.AppendLine("}");
            m_sb.AppendLine("}//end CVersion Table" + Environment.NewLine);
        }

        /// <summary>
        /// Emits one factory override per table kind that switches on the version index; an index
        /// without a case returns null. Object parameter tables get cases only in 4.2 or newer
        /// databases, and menus only for sets that have a MENU table. Trees receive the version
        /// number, which their static classes use to filter nodes.
        /// </summary>
        private void addVersionDependetTableCreation()
        {
            m_sb.AppendLine("protected override CBaseParameterTable createParameterTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_nVersionIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.PARAMETER.name + "(m_database);");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");

            m_sb.AppendLine("protected override CBaseObjectParameterTable createObjectParameterTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            if (m_db._STATIC.isVersion42OrNewer)
            {
                m_sb.AppendLine("switch(a_nVersionIndex)");
                m_sb.AppendLine("{");
                for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
                {
                    CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                    m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.OBJECT_PARAMETER.name + "Data();");
                }
                m_sb.AppendLine("}");
            }

            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
            m_sb.AppendLine("protected override CBaseTreeTable createTreeTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_nVersionIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.TREE.name + "(m_database,m_nVersionNrs[a_nVersionIndex]);");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
            m_sb.AppendLine("protected override CBaseFunctionTable createFunctionTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_nVersionIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.FUNCTION.name + "(m_database);");
            }

            m_sb.AppendLine("}");
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
            m_sb.AppendLine("protected override CBaseMainTable createMainTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_nVersionIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.MAIN.name + "(m_database);");
            }

            m_sb.AppendLine("}");
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
            m_sb.AppendLine("protected override CBaseLevelTable createLevelTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            m_sb.AppendLine("switch(a_nVersionIndex)");
            m_sb.AppendLine("{");
            for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
            {
                CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.LEVEL.name + "(m_database);");
            }
            m_sb.AppendLine("}");
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
            m_sb.AppendLine("protected override CBaseMenuTable createMenuTable(int a_nVersionIndex)");
            m_sb.AppendLine("{");
            if (m_db._VERSION.versionTableSets.Any (vts=> vts.MENU!=null))
            {
                m_sb.AppendLine("switch(a_nVersionIndex)");
                m_sb.AppendLine("{");
            
                for (int i = 0; i < m_db._VERSION.versionTableSets.Count; i++)
                {
                    CVersionTableSet vts = m_db._VERSION.versionTableSets[i];
                    if (vts.MENU!=null)
                        m_sb.AppendLine("case " + i.ToString() + ": return new " + getNamespace() + ".C" + vts.MENU.name + "(m_database);");
                }
                m_sb.AppendLine("}");
            }
            m_sb.AppendLine("return null;");
            m_sb.AppendLine("}");
        }
        #endregion VersionTable

        /// <summary>
        /// A named node with an optional parent.
        /// </summary>
        private class CTI
        {
            private CTI m_parent;
            public CTI parent
            {
                get { return m_parent; }
                set { m_parent = value; }
            }

            private string m_strName = "";
            public string name
            {
                get { return m_strName; }
                set { m_strName = value; }
            }

            public CTI()
            {
            }

            public CTI(string a_strName)
            {
                m_strName = a_strName;
            }

            public CTI(string a_strName, CTI a_parent)
            {
                m_strName = a_strName;
                m_parent = a_parent;
            }
        }

        /// <summary>
        /// The target of the generation; the constructor shows the include column each value
        /// implies. compileToFile builds only for TROVIS_VIEW_CORE and TROVIS_VIEW.
        /// </summary>
        public enum TargetPlatform
        {
            DTM = 0,
            TROVIS_VIEW = 1,
            TROVIS_VIEW_CORE = 2,
            TROVIS_VIEW_APP = 3,
            NET_STANDARD = 4,
        }
    }
}
