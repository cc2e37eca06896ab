using System;
using System.Collections.Generic;
using System.Reflection;
using IXRIRIO.Common.Collections;
using IXRIRIO.Common.Tools;

namespace IXRIRIO.Common
{
  /// <summary>Base class for managed command-line applications..</summary>
  public abstract class CManagedConsole
  {
    /// <summary>Generic parent constructor for command line applications.</summary>
    /// <param name="a_strCommandLineArguments">Command line arguments (can be empty or null, will be handled as well).</param>
    protected CManagedConsole(string[] a_strCommandLineArguments)
    {
      commandLineArguments = a_strCommandLineArguments;
      captionForegroundColor = ConsoleColor.White;
      defaultForegroundColor = ConsoleColor.Gray;
      errorForegroundColor = ConsoleColor.Red;
      helpBackgroundColor = ConsoleColor.Blue;
      helpCaptionForegroundColor = ConsoleColor.White;
    }

    #region Constants
    /// <summary>Return code: ok.</summary>
    protected const int OK_RETURN_CODE = 0;
    /// <summary>Return code: unspecifed error.</summary>
    protected const int UNSPECIFIED_ERROR_RETURN_CODE = 1;
    /// <summary>Return code: exception occured.</summary>
    protected const int EXCEPTION_RETURN_CODE = 2;
    /// <summary>Return code: arguments are missing.</summary>
    protected const int MISSING_ARGUMENTS_RETURN_CODE = 3;
    #endregion

    #region Abstract Properties
    /// <summary>Description of tool. Description is shown in help.</summary>
    protected abstract string description { get; }
    /// <summary>Name of the tool. Is shown in the output window before and after execution.</summary>
    protected abstract string name { get; }
    /// <summary>Options for the commmand line tool. Key = console command, Value = description of what the argument does / means.</summary>
    protected abstract Dictionary <string, string> options { get; }
    /// <summary>Value indicating whether the tool requires arguments to be passed to the command line or not.</summary>
    protected abstract bool requiresCommandLineArguments { get; }
    /// <summary>Syntax for the command line tool. May be an empty string or null if no specific syntax is require</summary>
    protected abstract string syntax { get; }
    #endregion

    #region Abstract Methods
    /// <summary>Commence with the execution of the command line tool.</summary>
    /// <returns>If the execution was successfull a value of "OK_RETURN_CODE" shall be returned, otherwise a value unequal to "OK_RETURN_CODE".</returns>
    protected abstract int executeInternal();
    #endregion

    #region Properties
    /// <summary>Color of the foreground when captions are drawn.</summary>
    protected ConsoleColor captionForegroundColor { get; set; }

    /// <summary>Represents the command-line arguments that shall be passed.</summary>
    protected string[] commandLineArguments { get; private set; }

    /// <summary>Gets a value indicating the default color for the foreground.</summary>
    protected ConsoleColor defaultForegroundColor { get; set; }

    /// <summary>Gets/sets the color of the foreground when erorr messages are drawn.</summary>
    protected ConsoleColor errorForegroundColor { get; set; }

    /// <summary>Gets a value act as the background color when drawing the help screen.</summary>
    protected ConsoleColor helpBackgroundColor { get; set; }

    /// <summary>Gets a value acting as the foreground color when drawing captions on the help screen.</summary>
    protected ConsoleColor helpCaptionForegroundColor { get; set; }
    #endregion

    #region Methods
    /// <summary>Parent method of any console application to call in the main method.</summary>
    /// <returns>An error code.</returns>
    protected int execute()
    {
      // Do the stuff
      int returnCode;
      try
      {
        // Null or empty arguments show help with the missing-arguments code only when the tool
        // requires arguments.
        if (commandLineArguments.isNullOrEmpty())
        {
          if (requiresCommandLineArguments)
            returnCode = exit(MISSING_ARGUMENTS_RETURN_CODE);
          else
            returnCode = executeInternal();
        }
        else if (commandLineArguments[0].ToLowerInvariant() == "/h" || commandLineArguments[0].ToLowerInvariant() == "-h" || commandLineArguments[0].ToLowerInvariant() == "?")
          returnCode = exit(OK_RETURN_CODE);
        else
          returnCode = executeInternal();
      }
      catch (Exception e)
      {
        // An exception shows the error and the help screen and returns 2. An exception thrown
        // inside exit() itself is not caught here.
        returnCode = exit(EXCEPTION_RETURN_CODE, e.Message);
      }
      finally
      {
        // This runs on every path, so the colours changed by exit() never stay in the console.
        System.Console.ResetColor();
      }

      // Finish and return
      return returnCode;
    }

    /// <summary>Exits the console application and shows help.</summary>
    /// <param name="a_nReturnCode">A return code.</param>
    /// <returns>The return code that was passed in.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    protected int exit(int a_nReturnCode)
    {
      return exit(a_nReturnCode, string.Empty, true);
    }

    /// <summary>Exits the console application.</summary>
    /// <param name="a_strErrorMessage">An error message.</param>
    /// <returns>Return code - UNSPECIFIED_ERROR_RETURN_CODE.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    protected int exit(string a_strErrorMessage)
    {
      return exit(UNSPECIFIED_ERROR_RETURN_CODE, a_strErrorMessage, false);
    }

    /// <summary>Exits the console application.</summary>
    /// <param name="a_nReturnCode">A return code.</param>
    /// <param name="a_strErrorMessage">An error message.</param>
    /// <returns>The return code that was passed in.</returns>
    [System.Diagnostics.DebuggerStepThrough]
    protected int exit(int a_nReturnCode, string a_strErrorMessage)
    {
      return exit(a_nReturnCode, a_strErrorMessage, false);
    }

    /// <summary>Gets a return code message for a specified return code. This is also overridable in derived classes.</summary>
    /// <param name="a_nReturnCode">A return code.</param>
    /// <returns>A return code message.</returns>
    protected virtual string getReturnCodeMessage(int a_nReturnCode)
    {
      // These numbers match the return code constants and must be kept in step with them.
      switch (a_nReturnCode)
      {
        case 2:
          return "Exception occurred";
        case 3:
          return "Missing argument";
        case 0:
          return "Ok";
        case 1:
          return "Error";
        default:
          return "Invalid return code!";
      }
    }

    /// <summary>Exits the console application showing also the help screen (depeding on the return code).</summary>
    /// <param name="a_nReturnCode">A return code.</param>
    /// <param name="a_strErrorMessage">An error message.</param>
    /// <param name="a_bShowHelp">Indicates if help shall be shown.</param>
    /// <returns>The return code that was passed in.</returns>
    protected int exit(int a_nReturnCode, string a_strErrorMessage, bool a_bShowHelp)
    {
      // Assumes there is a managed entry assembly, which holds when the tool is started as an
      // executable.
      AssemblyName consoleAssemblyName = Assembly.GetEntryAssembly().GetName();

      if (a_nReturnCode != OK_RETURN_CODE)
      {
        Console.WriteLine();
        Console.ForegroundColor = errorForegroundColor;
        // Example: code 3 is printed as "0x00000003 (Missing argument)".
        Console.WriteLine(string.Format("Return code of \"{0}\": 0x{1} ({2})", name, a_nReturnCode.ToString("X8"), getReturnCodeMessage(a_nReturnCode)));
        if (string.IsNullOrEmpty(a_strErrorMessage) == false)
          Console.WriteLine("[Error] " + a_strErrorMessage);
        Console.WriteLine();

        Console.ResetColor();
        Console.ForegroundColor = captionForegroundColor;
        Console.Write("Original input: ");
        Console.ForegroundColor = defaultForegroundColor;
        Console.Write("\"" + consoleAssemblyName.Name + ".exe");
        // commandLineArguments may be null when no arguments were passed, for example in the
        // missing-arguments case.
        foreach (string strArgument in commandLineArguments ?? new string[0])
          Console.Write(" " + strArgument + " ");
        Console.WriteLine("\"");
        Console.WriteLine();
      }

      Console.WriteLine();
      Console.BackgroundColor = helpBackgroundColor;
      Console.ForegroundColor = helpCaptionForegroundColor;

      var caption = string.Format("{0} v{1} - HELP", name, consoleAssemblyName.Version.ToString(2));
      writeLineOnCustomBackground("");
      writeLineOnCustomBackground(caption, 1);
      writeLineSeparatorOnCustomBackground('-');

      Console.ForegroundColor = captionForegroundColor;
      writeLineOnCustomBackground("");
      writeLineOnCustomBackground("DESCRIPTION", 1);
      writeLineOnCustomBackground("");
      Console.ForegroundColor = defaultForegroundColor;
      writeLineOnCustomBackground(description, 2);
      writeLineOnCustomBackground("");

      if (!string.IsNullOrEmpty(syntax))
      {
        Console.ForegroundColor = captionForegroundColor;
        writeLineOnCustomBackground("");
        writeLineOnCustomBackground("SYNTAX", 1);
        writeLineOnCustomBackground("");
        Console.ForegroundColor = defaultForegroundColor;
        writeLineOnCustomBackground(syntax, 2);
        writeLineOnCustomBackground("");
      }

      if (options.isNullOrEmpty() == false)
      {
        Console.ForegroundColor = captionForegroundColor;
        writeLineOnCustomBackground("");
        writeLineOnCustomBackground("OPTIONS", 1);
        writeLineOnCustomBackground("");
        foreach (var option in options)
        {
          Console.ForegroundColor = captionForegroundColor;
          writeLineOnCustomBackground(option.Key, 2);
          Console.ForegroundColor = defaultForegroundColor;
          writeLineOnCustomBackground(option.Value, 4);
          writeLineOnCustomBackground("");
        }
      }

      // Blocks until a key is pressed. This happens on every exit path, including errors, so it
      // needs an interactive console.
      Console.ReadKey();
      return a_nReturnCode;
    }

    /// <summary>Writes a text line on the current background.</summary>
    /// <param name="a_strText">A text.</param>
    [System.Diagnostics.DebuggerStepThrough]
    private void writeLineOnCustomBackground(string a_strText)
    {
      writeLineOnCustomBackground(a_strText, 0);
    }

    /// <summary>Writes a text line on the current background.</summary>
    /// <param name="a_strText">A text.</param>
    /// <param name="a_nIndentationLevel">Level of indentation.</param>
    private void writeLineOnCustomBackground(string a_strText, int a_nIndentationLevel)
    {
      int nLineIdentationCharacters = a_nIndentationLevel * 2;
      // One column is kept free, so that padding to the full width does not make the console wrap
      // into an extra blank line.
      int nMaximumTextLength = Console.WindowWidth - 1;
      // Long text is wrapped at spaces. A single word longer than the width is still printed on
      // its own line and overflows.
      if (a_strText.Length + nLineIdentationCharacters > nMaximumTextLength)
      {
        string strCurrentLine = string.Empty;
        string[] strWords = a_strText.Split(new string[] { " " }, StringSplitOptions.None);
        for (int nWord = 0; nWord < strWords.Length; nWord++)
        {
          // The +1 accounts for the space that joins the next word.
          if (strCurrentLine.Length + strWords[nWord].Length + nLineIdentationCharacters + 1 > nMaximumTextLength)
          {
            // Each line is padded to the full width, so that the help background colour fills the
            // whole row.
            Console.WriteLine((new string(' ', nLineIdentationCharacters) + strCurrentLine).PadRight(nMaximumTextLength));
            strCurrentLine = string.Empty;
          }
          if (string.IsNullOrEmpty(strCurrentLine) == false)
            strCurrentLine += " ";
          strCurrentLine += strWords[nWord];
        }
        if (string.IsNullOrEmpty(strCurrentLine) == false)
          Console.WriteLine((new string(' ', nLineIdentationCharacters) + strCurrentLine).PadRight(nMaximumTextLength));
      }
      else
        Console.WriteLine((new string(' ', nLineIdentationCharacters) + a_strText).PadRight(nMaximumTextLength));
    }

    /// <summary>Writes a separation line on the current background.</summary>
    /// <param name="a_strSeparatorToken">A separator token.</param>
    private void writeLineSeparatorOnCustomBackground(char a_strSeparatorToken)
    {
      Console.WriteLine("".PadRight(Console.WindowWidth - 1, a_strSeparatorToken));
      Console.WriteLine("".PadRight(Console.WindowWidth - 1));
    }
    #endregion
  }
}
