/*
 * A parameterless delegate type, plus a log record holding a time, a text and a console color.
 */
using System;

namespace IXRIRIO.PureBaseTools
{
	public delegate void MethodInvoker();

	public struct TLogEntry
	{
		public DateTime logTime;
		public string logText;
		public ConsoleColor color;
	}
}
