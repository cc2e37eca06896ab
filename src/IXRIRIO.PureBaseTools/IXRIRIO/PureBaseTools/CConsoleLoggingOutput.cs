/*
 * Process-wide console writer that timestamps each new line, sends red text to standard error and
 * all other text to standard output, and keeps recent complete lines in a bounded queue that
 * callers drain with dequeueLogEntries. Text arrives in pieces through write and writeLine, and
 * pieces are joined until one ends with a newline; the finished line then becomes one TLogEntry. A
 * single lock serialises console output, the partial line and the queue across threads.
 */
namespace IXRIRIO.PureBaseTools;

public class CConsoleLoggingOutput : IConsoleLoggingOutput
{
    /// <summary>
    /// The private constructor makes this the only instance.
    /// </summary>
    public static CConsoleLoggingOutput singelton { get; } = new CConsoleLoggingOutput();

    private Queue<TLogEntry> m_logEntries = new Queue<TLogEntry>();
    private object m_consoleLock = new object();
    private bool m_bIsNewLine = true;
    private string m_strCurrentLine = "";

    private CConsoleLoggingOutput()
    {
    }

    public string? lastConsoleWrite { get; private set; }

    /// <summary>
    /// Upper bound on queued entries; at the default of 0, each entry is dropped right after it is
    /// queued.
    /// </summary>
    public int queueSize { get; set; }

    public void write(string a_strText, ConsoleColor a_color = ConsoleColor.Gray)
    {
        writeInternal(a_strText, a_color);
    }

    public TLogEntry[] dequeueLogEntries()
    {
        lock (m_consoleLock)
        {
            // Copies and clears under the lock, so each entry is returned to exactly one caller.
            var logEntries = m_logEntries.ToArray();
            m_logEntries.Clear();

            return logEntries;
        }
    }

    private void writeInternal(string a_strText, ConsoleColor a_color)
    {
        lock (m_consoleLock)
        {
            m_strCurrentLine += a_strText;

            if (m_strCurrentLine.EndsWith(Environment.NewLine))
            {
                // The entry takes the colour and time of the piece that completed the line, not
                // those of earlier pieces.
                m_logEntries.Enqueue(new TLogEntry
                {
                    logText = m_strCurrentLine.Substring(0, m_strCurrentLine.Length - Environment.NewLine.Length), color = a_color,
                    logTime = DateTime.Now
                });

                while (m_logEntries.Count > queueSize)
                    m_logEntries.Dequeue();

                m_strCurrentLine = "";
            }

            Console.ForegroundColor = a_color;

            if (a_color == ConsoleColor.Red)
            {
                // Writes a timestamp only at the start of a line and only when the piece has
                // visible text, so a bare newline gets none.
                if (m_bIsNewLine && a_strText.Trim(' ', '\r', '\n') != "")
                    Console.Error.Write(DateTime.Now.ToLongTimeString() + " ");

                Console.Error.Write(a_strText);
            }
            else
            {
                if (m_bIsNewLine && a_strText.Trim(' ', '\r', '\n') != "")
                    Console.Write(DateTime.Now.ToLongTimeString() + " ");

                Console.Write(a_strText);
            }

            m_bIsNewLine = false;

            Console.ResetColor();

            if (a_strText.EndsWith(Environment.NewLine))
            {
                // Holds only the last piece that ended a line, not earlier pieces of the same
                // line.
                lastConsoleWrite = a_strText.Substring(0, a_strText.Length - Environment.NewLine.Length);
                m_bIsNewLine = true;
            }
        }
    }

    public void writeLine(string a_strText = "", ConsoleColor a_color = ConsoleColor.Gray)
    {
        a_strText += Environment.NewLine;
        writeInternal(a_strText, a_color);
    }
}
