using System;
using System.Collections.Generic;
using System.Linq;

namespace IXRIRIO.Common
{
	/// <summary>
	/// A static logging class that allows to log the <see cref="IXRIRIO.Common.StatusInfo" /> to the console
	/// </summary>
	public static class StatusInfoLogger
	{
		/// <summary>
		/// Logs the status info to the console.
		/// </summary>
		/// <param name="a_statusInfoObjects">The status info objects.</param>
		[System.Diagnostics.DebuggerStepThrough]
		public static void LogToConsole(IEnumerable<StatusInfo> a_statusInfoObjects)
		{
			bool containsErrors;
			// The error flag is discarded in this overload.
			LogToConsole(a_statusInfoObjects, null, out containsErrors);
		}

		/// <summary>
		/// Logs the status info to the console.
		/// </summary>
		/// <param name="a_statusInfoObjects">The status info objects.</param>
		/// <param name="a_containsErrors">Indicates whether the status info objects contain any errors.</param>
		[System.Diagnostics.DebuggerStepThrough]
		public static void LogToConsole(IEnumerable<StatusInfo> a_statusInfoObjects, out bool a_containsErrors)
		{
			LogToConsole(a_statusInfoObjects, null, out a_containsErrors);
		}

		/// <summary>
		/// Logs the status info to the console.
		/// </summary>
		/// <param name="a_statusInfoObjects">The status info objects.</param>
		/// <param name="a_additionalHeader">The text that should be put out before the status infos in a separate line</param>
		[System.Diagnostics.DebuggerStepThrough]
		public static void LogToConsole(IEnumerable<StatusInfo> a_statusInfoObjects, string a_additionalHeader)
		{
			bool containsErrors;
			LogToConsole(a_statusInfoObjects, a_additionalHeader, out containsErrors);
		}

		/// <summary>
		/// Logs the status info to the console.
		/// </summary>
		/// <param name="a_statusInfoObjects">The status info objects.</param>
		/// <param name="a_additionalHeader">The additional header.</param>
		/// <param name="a_containsErrors">Indicates whether the status info objects contain any errors.</param>
		/// <param name="a_writeSummaryInAnyCase">Indicates whether a summary should be printed in any case, even if no statusinfos where given.</param>
		/// <param name="a_writeDeactivatedStatusInfo">Indicates whether deactivated statusinfos shall be considered.</param>
		public static void LogToConsole(IEnumerable<StatusInfo> a_statusInfoObjects, string a_additionalHeader, out bool a_containsErrors, bool a_writeSummaryInAnyCase = false, bool a_writeDeactivatedStatusInfo = true)
		{
			a_containsErrors = false;

			// The sequence is enumerated twice, by Any and by foreach, so a lazy source is
			// evaluated twice.
			if ((a_statusInfoObjects != null) && (a_statusInfoObjects.Any()))
			{
				if (!String.IsNullOrWhiteSpace(a_additionalHeader))
					Console.WriteLine(a_additionalHeader);

				Int32 countOfErrors = 0;
				Int32 countOfWarnings = 0;
				Int32 countOfMessages = 0;

				foreach (StatusInfo statusInfo in a_statusInfoObjects)
				{
					// Deactivated entries are drawn in DarkGray whatever their severity.
					Console.ForegroundColor = GetForegroundColor(statusInfo);

					if (statusInfo.IsActivated)
					{
						// Only activated entries are counted. A deactivated error therefore never
						// sets a_containsErrors. Severities other than these three are printed but
						// not counted.
						switch (statusInfo.Severity)
						{
							case StatusSeverity.Error:
								countOfErrors++;
								break;
							case StatusSeverity.Warning:
								countOfWarnings++;
								break;
							case StatusSeverity.Message:
								countOfMessages++;
								break;
						}

						Console.WriteLine(statusInfo.Text);
					}
					else
					{
						// Deactivated text gets its severity appended so it can be told apart from
						// live output.
						if (a_writeDeactivatedStatusInfo)
							Console.WriteLine($"{statusInfo.Text} (Deactivated {statusInfo.Severity})");
					}
				}

				// The colour is restored before the summary, so the summary and later console
				// output use the default colour.
				Console.ResetColor();

				Console.WriteLine("");
				Console.WriteLine($"Found {countOfErrors} errors, {countOfWarnings} warnings and {countOfMessages} messages!");

				// Check if there are any errors.
				if (countOfErrors > 0)
					a_containsErrors = true;
			}
			else
			{
				// Null or empty input prints nothing unless this flag asks for a zero summary.
				if (a_writeSummaryInAnyCase)
				{
					Console.WriteLine("");
					Console.WriteLine("Found 0 errors, 0 warnings and 0 messages");
				}
			}
		}

		/// <summary>
		/// Activated entries map severity to colour, with unknown severities falling back to Gray.
		/// </summary>
		internal static ConsoleColor GetForegroundColor(StatusInfo a_statusInfo)
		{
			if (a_statusInfo.IsActivated)
			{
				switch (a_statusInfo.Severity)
				{
					case StatusSeverity.Error:
						return ConsoleColor.Red;
					case StatusSeverity.Warning:
						return ConsoleColor.Yellow;
					case StatusSeverity.Message:
						return ConsoleColor.White;
					default:
						return ConsoleColor.Gray;
				}
			}
			else
			{
				return ConsoleColor.DarkGray;
			}
		}
	}
}
