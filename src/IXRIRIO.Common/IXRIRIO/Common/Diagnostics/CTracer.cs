using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;

namespace IXRIRIO.Common.Diagnostics
{
    /// <summary>
    /// Program-wide tracing. Each message goes to the trace listeners (e.g. <see cref="CLogFileTraceListener"/>)
    /// with the tracing method as category, if its type is in <see cref="traceableTypes"/>; tagged messages only
    /// if their tag is in <see cref="activatedTags"/>.
    /// </summary>
    public static class CTracer
    {
        static ETracerMessageTypes m_traceableTypes = ETracerMessageTypes.Error | ETracerMessageTypes.Exception | ETracerMessageTypes.Warning;
        static readonly HashSet<string> m_activatedTags = new HashSet<string>();

        /// <summary>The message types that are traced.</summary>
        public static ETracerMessageTypes traceableTypes
        {
            get { return m_traceableTypes; }
            set { m_traceableTypes = value; }
        }

        /// <summary>The tags whose <see cref="traceTag"/> messages are traced.</summary>
        public static ICollection<string> activatedTags
        {
            get { return m_activatedTags; }
        }

        public static void traceMethodBegin(string a_strMethod, params object[] a_arguments)
        {
            if ((m_traceableTypes & ETracerMessageTypes.MethodBegin) == 0)
                return;
            trace(ETracerMessageTypes.MethodBegin, a_strMethod, join(a_arguments));
        }

        public static void traceMethodEnd(string a_strMethod, params object[] a_results)
        {
            if ((m_traceableTypes & ETracerMessageTypes.MethodEnd) == 0)
                return;
            trace(ETracerMessageTypes.MethodEnd, a_strMethod, join(a_results));
        }

        public static void traceInfo(string a_strMethod, params object[] a_infos)
        {
            if ((m_traceableTypes & ETracerMessageTypes.Info) == 0)
                return;
            trace(ETracerMessageTypes.Info, a_strMethod, join(a_infos));
        }

        public static void traceWarning(string a_strMethod, string a_strMessage)
        {
            trace(ETracerMessageTypes.Warning, a_strMethod, a_strMessage);
        }

        public static void traceError(string a_strMethod, string a_strMessage)
        {
            trace(ETracerMessageTypes.Error, a_strMethod, a_strMessage);
        }

        public static void traceException(string a_strMethod, Exception a_exception, params object[] a_infos)
        {
            if ((m_traceableTypes & ETracerMessageTypes.Exception) == 0)
                return;
            string strInfo = join(a_infos);
            trace(ETracerMessageTypes.Exception, a_strMethod, (strInfo.Length > 0 ? strInfo + Environment.NewLine : "") + a_exception);
        }

        public static void traceTag(string a_strMethod, string a_strTag, params object[] a_values)
        {
            if ((m_traceableTypes & ETracerMessageTypes.Tagged) == 0)
                return;
            lock (m_activatedTags)
            {
                if (!m_activatedTags.Contains(a_strTag))
                    return;
            }
            trace(ETracerMessageTypes.Tagged, a_strMethod, "[" + a_strTag + "] " + join(a_values));
        }

        public static void traceAssemblyInfo(string a_strMethod, Assembly a_assembly)
        {
            if ((m_traceableTypes & ETracerMessageTypes.AssemblyInfo) == 0 || a_assembly == null)
                return;
            trace(ETracerMessageTypes.AssemblyInfo, a_strMethod, a_assembly.FullName + " (" + a_assembly.Location + ")");
        }

        static void trace(ETracerMessageTypes a_type, string a_strMethod, string a_strText)
        {
            if ((m_traceableTypes & a_type) == 0)
                return;
            Trace.WriteLine(CTracerMessageBuilder.buildMessageText(a_type, a_strText), a_strMethod ?? string.Empty);
        }

        static string join(object[] a_values)
        {
            if (a_values == null || a_values.Length == 0)
                return string.Empty;
            return string.Join("; ", a_values.Select(value => value == null ? "null" : value.ToString()));
        }
    }
}
