/*
 * Marks an assembly as a beta or nightly build, and uses reflection to check whether one assembly
 * or any non-framework assembly in the current AppDomain carries that mark. The static constructor
 * subscribes to AppDomain.AssemblyLoad, so once the type has been used, each later assembly load
 * is checked and betaAssemblyLoadedEvent is raised for every loaded assembly that carries the
 * attribute. Assemblies loaded before that first use are found only by the scan methods, not by
 * the event.
 */
using System;
using System.Linq;

namespace IXRIRIO.PureBaseTools
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
    public class BetaVersionAttribute : Attribute
    {
        public bool isNightlyBuild { get; private set; }

        public BetaVersionAttribute(bool a_bNightlyBuild = false)
        {
            isNightlyBuild = a_bNightlyBuild;
        }


        /// <summary>
        /// Runs once, on first use of the type, so only assemblies loaded after that point reach
        /// the handler.
        /// </summary>
        static BetaVersionAttribute()
        {
            AppDomain.CurrentDomain.AssemblyLoad += CurrentDomain_AssemblyLoad;
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            if (isAssemblyBeta(args.LoadedAssembly) == true)
            {
                if (betaAssemblyLoadedEvent != null)
                {
                    // The sender is null and the args are empty, so handlers are not told which
                    // assembly was loaded.
                    betaAssemblyLoadedEvent(null, EventArgs.Empty);
                }
            }
        }

        public static event EventHandler betaAssemblyLoadedEvent;

        public static bool isAssemblyBeta(System.Reflection.Assembly a_assembly)
        {
            var v = a_assembly.GetCustomAttributes(typeof(BetaVersionAttribute), false);
            // Inherited attributes are not searched, because the second argument is false;
            // AllowMultiple is false, so the count is 0 or 1.
            return v.Length >= 1;
        }

        public static bool isAssemblyNightlyBuild(System.Reflection.Assembly a_assembly)
        {
            var v = (a_assembly.GetCustomAttributes(typeof(BetaVersionAttribute), false).Cast<BetaVersionAttribute>());
            // True only when the attribute is present with the nightly flag set; an assembly
            // without the attribute gives false.
            return v.Any(ba=>ba.isNightlyBuild==true);
        }

        public static bool isBetaAppDomain()
        {
            foreach (var assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                // Prefix checks on the simple name skip framework assemblies; any name that merely
                // begins with one of these words is skipped too. The loop returns on the first
                // beta assembly it finds.
                if (assembly.GetName().Name.StartsWith("System") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("mscorlib") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("Microsoft") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("netstandard") == true)
                    continue;

                if (isAssemblyBeta(assembly) == true)
                    return true;
            }

            return false;
        }

        public static bool isNightlyBuildAppDomain()
        {
            // Uses the same name filter as isBetaAppDomain but tests the nightly flag instead.
            foreach (var assembly in System.AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name.StartsWith("System") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("mscorlib") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("Microsoft") == true)
                    continue;

                if (assembly.GetName().Name.StartsWith("netstandard") == true)
                    continue;

                if (isAssemblyNightlyBuild(assembly) == true)
                    return true;
            }

            return false;
        }
    }


}
