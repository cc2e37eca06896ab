using System;
using System.Collections.Generic;

namespace IXRIRIO.View4
{
    /// <summary>
    /// The program's command line: -debug (debug-compiled module database, invisible items shown),
    /// -nogui (run without the window: the add-ons' non-GUI operations give the exit code),
    /// -module &lt;Family\Module&gt;, -language &lt;eng|deu|...&gt;, -settings &lt;file&gt;, -version &lt;nr&gt;, and an optional .tro file to open.
    /// Other options are left for the add-ons.
    /// </summary>
    public static class CApplicationConfig
    {
        public static bool debug { get; set; }

        public static bool noGUI { get; set; }

        public static string moduleFullKey { get; set; }

        public static string language { get; set; }

        public static string settingsFile { get; set; } = "View4Settings.xml";

        public static string fileToOpen { get; set; }

        public static int version { get; set; } = -1;

        public static void parse(IList<string> a_strArgs)
        {
            for (int i = 0; i < a_strArgs.Count; i++)
            {
                string strArg = a_strArgs[i];
                string strOption = strArg.TrimStart('-', '/').ToLowerInvariant();
                if (strArg.Length > 1 && (strArg[0] == '-' || strArg[0] == '/') && !strArg.EndsWith(".tro", StringComparison.OrdinalIgnoreCase))
                {
                    switch (strOption)
                    {
                        case "debug": debug = true; break;
                        case "nogui": noGUI = true; break;
                        case "module": moduleFullKey = a_strArgs[++i]; break;
                        case "language": language = a_strArgs[++i]; break;
                        case "settings": settingsFile = a_strArgs[++i]; break;
                        case "version": version = int.Parse(a_strArgs[++i]); break;
                        default: break; // an add-on's option (e.g. /CloseAfterTests): the add-ons read the process's command line
                    }
                }
                else
                {
                    fileToOpen = strArg;
                }
            }
        }
    }
}
