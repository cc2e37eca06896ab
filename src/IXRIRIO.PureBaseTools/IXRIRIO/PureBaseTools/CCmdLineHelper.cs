using System;
using System.Linq;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Reflection;

namespace IXRIRIO.PureBaseTools
{
    public static class CCmdLineHelper
    {
        static private string getNetCoreVersion()
        {
            return RuntimeInformation.FrameworkDescription;
        }

        public static void showVersion()
        {
            var ass = System.Reflection.Assembly.GetEntryAssembly();

            // Any of these attributes may be absent; FirstOrDefault then gives null and the
            // fallbacks below apply.
            var configAttr = (AssemblyConfigurationAttribute)ass.GetCustomAttributes(typeof(AssemblyConfigurationAttribute)).FirstOrDefault();
            var copyrightAttr = (AssemblyCopyrightAttribute)ass.GetCustomAttributes(typeof(AssemblyCopyrightAttribute)).FirstOrDefault();
            var productAttr = (AssemblyProductAttribute)ass.GetCustomAttributes(typeof(AssemblyProductAttribute)).FirstOrDefault();

            var processPath = Process.GetCurrentProcess().MainModule.FileName;

            var fileVersionInfo = FileVersionInfo.GetVersionInfo(processPath);

            var buildDateTime = new DateTime(2000, 1, 1);

            buildDateTime += TimeSpan.FromDays((ass.GetName().Version.Build));
            buildDateTime += TimeSpan.FromSeconds((ass.GetName().Version.Revision * 2));
            string config = "";
            if (configAttr != null)
            {
                config = configAttr.Configuration;
            }

            string copyrightInfo = " ";
            if (copyrightAttr != null)
            {
                copyrightInfo = " " + copyrightAttr.Copyright + " ";
            }

            string productName = "";
            if (productAttr != null)
            {
                productName = productAttr.Product;
            }
            if (String.IsNullOrEmpty(productName))
            { // if no assembly attribute, use assembly name
                productName = ass.GetName().Name;
            }
            Console.Write(productName + " v" + ass.GetName().Version?.ToString() + copyrightInfo + "(");

            // print build date, if > year 2025
            if (buildDateTime > new DateTime(2025, 1, 1))
            {
                // "R" gives the RFC 1123 format. Versions whose numbers decode to a date before
                // the threshold, such as manually set small build numbers, print no build date.
                Console.Write("Build:" + buildDateTime.ToString("R") + ", ");
            }
            Console.WriteLine(config + ")");
            Console.WriteLine(getNetCoreVersion() + " on " + System.Environment.OSVersion?.ToString());
        }

        public static void showException(Exception a_exception)
        {
            var foreground = Console.ForegroundColor;
            Console.ForegroundColor = ConsoleColor.Red;
            // Walks the chain from the outer exception to the innermost, with a blank line before
            // each level.
            do
            {
                Console.WriteLine();
                // IOException and plain Exception show only their message; every other type prints
                // ToString, which includes the type name and stack trace.
                if (a_exception is IOException)
                {
                    Console.WriteLine(a_exception.Message);
                }
                else if (a_exception.GetType() == typeof(Exception))
                {
                    Console.WriteLine(a_exception.Message);
                }
                else
                {
                    Console.WriteLine(a_exception.ToString());
                }

                a_exception = a_exception.InnerException;
            } while (a_exception != null);

            Console.ForegroundColor = foreground;
        }
    }
}
