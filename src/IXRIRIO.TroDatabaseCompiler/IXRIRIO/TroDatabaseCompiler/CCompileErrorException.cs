using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis;

namespace IXRIRIO.TroDatabaseCompiler
{
    /// <summary>
    /// Thrown by CCompiler.compileToFile when the generated source does not parse or compile; it
    /// carries the generated source and the compiler's error diagnostics.
    /// </summary>
    public class CCompileErrorException : Exception
    {
        public string sourceCode { get; }

        public IList<Diagnostic> diagnostics { get; }

        public CCompileErrorException(string a_strSourceCode, IEnumerable<Diagnostic> a_diagnostics)
            : base(buildMessage(a_diagnostics))
        {
            sourceCode = a_strSourceCode;
            diagnostics = a_diagnostics.ToList();
        }

        private static string buildMessage(IEnumerable<Diagnostic> a_diagnostics)
        {
            return "Die Datenbank konnte nicht übersetzt werden:" + Environment.NewLine + string.Join(Environment.NewLine, a_diagnostics.Select(d => d.ToString()));
        }
    }
}
