/*
 * Console-style output that writes text in a chosen color and reports the most recent write.
 */
using System;

namespace IXRIRIO.PureBaseTools
{
	public interface IConsoleLoggingOutput
	{
		void writeLine(string a_strText = "", ConsoleColor a_color = ConsoleColor.Gray);
		void write(string a_strText, ConsoleColor a_color = ConsoleColor.Gray);

		string lastConsoleWrite { get; }
		
	}
}
