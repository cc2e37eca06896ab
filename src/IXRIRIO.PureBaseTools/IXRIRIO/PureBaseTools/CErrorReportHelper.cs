/*
 * Builds a plain-text crash report for an exception. It covers the exception chain with messages
 * and stack traces; then the OS, working directory, runtime and bitness, thread name, entry
 * assembly path and version, and command line. It continues with every loaded assembly, including
 * its file date and any beta or source-revision mark, every module of the process with its file
 * version, and the names of all running processes, and ends with the exception's ToString. The
 * text is only returned, not written anywhere. Failures while describing a single assembly or
 * module are swallowed, so one bad entry does not stop the report.
 */
using System.Reflection;
using System.Diagnostics;

namespace IXRIRIO.PureBaseTools;

public static class CErrorReportHelper
{
    /// <summary>
    /// Recursive: each inner exception is appended under an "Inner Exception:" heading, so a chain
    /// of depth n yields n nested blocks. The stack-trace section is left out for exceptions that
    /// were never thrown, whose StackTrace is null.
    /// </summary>
    private static string addExceptionText(Exception a_Exception)
    {
        var resultString = "Exception: " + a_Exception.GetType().FullName + Environment.NewLine + Environment.NewLine;
        resultString = resultString + "Message: " + a_Exception.Message + Environment.NewLine + Environment.NewLine;
        if (a_Exception.StackTrace != null)
            resultString = resultString + "Call Stack: " + Environment.NewLine + a_Exception.StackTrace + Environment.NewLine + Environment.NewLine + Environment.NewLine;

        if (a_Exception.InnerException != null)
            resultString = resultString + "Inner Exception:" + Environment.NewLine + addExceptionText(a_Exception.InnerException) + Environment.NewLine + Environment.NewLine;

        return resultString;
    }

    public static string generateErrorReport(Exception a_Exception)
    {
        var strMessage = $"Exception in application:{Assembly.GetEntryAssembly().GetName().Name}{Environment.NewLine}{Environment.NewLine}";
        strMessage += addExceptionText(a_Exception);

        strMessage = strMessage + "OS: " + Environment.OSVersion.VersionString + Environment.NewLine +
                     Environment.NewLine;
        strMessage = strMessage + "Current Path: " + Environment.CurrentDirectory + Environment.NewLine +
                     Environment.NewLine;

        // Pointer size is 8 bytes in a 64-bit process and 4 in a 32-bit one.
        var Is64BitProcess = IntPtr.Size == 8;
        var processBitness = " (32 Bit)";
        if (Is64BitProcess)
            processBitness = " (64 Bit)";

        strMessage = strMessage + ".NET Runtime: " + Environment.Version + processBitness +
                     Environment.NewLine + Environment.NewLine;

        // Unnamed threads add no line.
        if ((Thread.CurrentThread != null) && (string.IsNullOrEmpty(Thread.CurrentThread.Name) == false))
            strMessage = strMessage + "Current Thread Name:" + Thread.CurrentThread.Name + Environment.NewLine +
                         Environment.NewLine;

        strMessage = strMessage + "Executable Path: " + Assembly.GetEntryAssembly()?.CodeBase + Environment.NewLine +
                     Environment.NewLine;
        strMessage = strMessage + "Product Version: " + Assembly.GetEntryAssembly()?.GetName().Version + Environment.NewLine +
                     Environment.NewLine;
        strMessage = strMessage + "Command line: " + Environment.CommandLine + Environment.NewLine + Environment.NewLine;


        strMessage = strMessage + Environment.NewLine + ".NET - Assemblies:" + Environment.NewLine + Environment.NewLine;
        foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
        {
            try
            {
                // Assembly.ToString gives the full display name, with version, culture and public
                // key token.
                var currentAssemblyString = assembly.ToString();

                var assemblyPath = assembly.Location;
                // Assemblies with no file on disk get no date; the date used is the file's last
                // write time.
                if (File.Exists(assemblyPath) == true)
                {
                    var fileInfo = new FileInfo(assemblyPath);
                    var buildDate = fileInfo.LastWriteTime;

                    currentAssemblyString += ", Date=" + buildDate.Date.ToShortDateString();
                }

                // Beta assemblies are flagged through BetaVersionAttribute; only the first
                // SourceCodeRevisionAttribute is shown.
                if (BetaVersionAttribute.isAssemblyBeta(assembly) == true)
                    currentAssemblyString = "BETA - " + currentAssemblyString;

                var revAttribute = assembly.GetCustomAttributes(typeof(SourceCodeRevisionAttribute), false);

                if (revAttribute.Length > 0)
                {
                    var rev = (SourceCodeRevisionAttribute)revAttribute[0];
                    currentAssemblyString += "(Source Code Rev.:" + rev.sourceCodeRevInfo + ")";
                }

                strMessage = strMessage + currentAssemblyString + Environment.NewLine;
            }
            catch
            {
            }
        }

        strMessage = strMessage + Environment.NewLine + "Process Modules:" + Environment.NewLine + Environment.NewLine;
        var processModules = Process.GetCurrentProcess().Modules;
        foreach (ProcessModule processModule in processModules)
        {
            strMessage = strMessage + processModule.FileName;
            try
            {
                // If reading the version info fails, the file name stands alone on its line.
                strMessage = strMessage + ":" + processModule.FileVersionInfo;
            }
            catch
            {
            }

            strMessage = strMessage + Environment.NewLine + Environment.NewLine;
        }

        strMessage = strMessage + Environment.NewLine + "Processes:" + Environment.NewLine + Environment.NewLine;

        // Lists names only, so a program running several times appears once per process.
        foreach (var processName in Process.GetProcesses().Select(p => p.ProcessName))
        {
            strMessage = strMessage + processName + Environment.NewLine;
        }

        // Ends with the full exception text as ToString renders it, inner exceptions included.
        strMessage = strMessage + Environment.NewLine + Environment.NewLine + a_Exception;
        
        return (strMessage);
    }
}
