using System.Reflection;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>
    /// Fills an options object from command-line arguments of the form "/Name", "/Name=value" or
    /// "/Name:value" (also with "-" or "--"), Name being a public property of the target (case is
    /// ignored). A bool without value is set true; a list takes values separated by ';'.
    /// Unknown arguments (the host's own) are skipped. With null args the process's arguments are used.
    /// If the target has a bool StartedByCommandLine, it is set when any option was found.
    /// </summary>
    public static class CCommandLineArgumentParser
    {
        public static T ParseArguments<T>(string[] a_args, T a_target) where T : class
        {
            string[] args = a_args ?? Environment.GetCommandLineArgs().Skip(1).ToArray();
            bool bAnyFound = false;
            foreach (string arg in args)
            {
                if (string.IsNullOrEmpty(arg)) continue;
                string strArg = arg.TrimStart('/', '-');
                if (strArg.Length == arg.Length) continue;
                int iSep = strArg.IndexOfAny(new[] { '=', ':' });
                string strName = iSep >= 0 ? strArg.Substring(0, iSep) : strArg;
                string strValue = iSep >= 0 ? strArg.Substring(iSep + 1).Trim('"') : null;
                PropertyInfo prop = typeof(T).GetProperty(strName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop == null || !prop.CanWrite) continue;
                if (prop.PropertyType == typeof(bool))
                    prop.SetValue(a_target, strValue == null || bool.Parse(strValue));
                else if (prop.PropertyType == typeof(string))
                    prop.SetValue(a_target, strValue ?? "");
                else if (typeof(IList<string>).IsAssignableFrom(prop.PropertyType))
                    prop.SetValue(a_target, (strValue ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList());
                else
                    prop.SetValue(a_target, Convert.ChangeType(strValue, prop.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                bAnyFound = true;
            }
            PropertyInfo started = typeof(T).GetProperty("StartedByCommandLine");
            if (bAnyFound && started != null && started.PropertyType == typeof(bool))
                started.SetValue(a_target, true);
            return a_target;
        }
    }
}
