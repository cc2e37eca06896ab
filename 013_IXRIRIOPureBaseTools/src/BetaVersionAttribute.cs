/*
 * Marks an assembly as beta and reports beta assemblies: isAssemblyBeta checks one assembly for
 * the attribute, isBetaAppDomain scans the assemblies already loaded, and betaAssemblyLoadedEvent
 * fires for beta assemblies loaded later. The load hook is installed by the static constructor, so
 * only loads after the type's first use are reported.
 */
using System;
using System.Reflection;

namespace IXRIRIO.PureBaseTools
{
    [AttributeUsage(AttributeTargets.Assembly, Inherited = false, AllowMultiple = false)]
    public class BetaVersionAttribute : Attribute
    {
        public static event System.EventHandler betaAssemblyLoadedEvent;

        static BetaVersionAttribute()
        {
            AppDomain.CurrentDomain.AssemblyLoad += new AssemblyLoadEventHandler(CurrentDomain_AssemblyLoad);
        }

        private static void CurrentDomain_AssemblyLoad(object sender, AssemblyLoadEventArgs args)
        {
            if (isAssemblyBeta(args.LoadedAssembly))
            {
                if (betaAssemblyLoadedEvent != null)
                {
                    // Raised with a null sender, since the event is static.
                    betaAssemblyLoadedEvent(null, EventArgs.Empty);
                }
            }
        }

        public static bool isAssemblyBeta(Assembly a_assembly)
        {
            return a_assembly.GetCustomAttributes(typeof(BetaVersionAttribute), false).Length >= 1;
        }

        public static bool isBetaAppDomain()
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Assemblies whose names start with System, mscorlib, Microsoft or netstandard are
                // skipped without being checked.
                if ((!a.GetName().Name.StartsWith("System")) && (!a.GetName().Name.StartsWith("mscorlib")) && (!a.GetName().Name.StartsWith("Microsoft")) && (!a.GetName().Name.StartsWith("netstandard")))
                {
                    if (isAssemblyBeta(a))
                        return true;
                }
            }

            return false;
        }
    }
}
