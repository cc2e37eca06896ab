/*
 * Gathers .log paths from a mix of files and folders, searching folders recursively, and loads
 * each one into a CTracerLogFile that holds its parsed CTracerMessage array. loadLogFiles ties
 * these two steps together and loads each distinct full path once.
 */
using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.Common.Collections;

namespace IXRIRIO.Common.Diagnostics
{
	public class CTracerLogFile
	{
		public const string FILE_EXTENSION = ".log";
		public const string TRACER_LOG_FILE_TAG = "TracerLogFile";

		public string fullName { get; private set; }
		public string name { get; private set; }
		public CTracerMessage[] tracerMessages { get; private set; }

		/// <summary>
		/// Paths that are neither an existing directory nor an existing file ending in exactly .log
		/// are skipped, since the extension match is case-sensitive. A folder listed twice yields
		/// its files twice.
		/// </summary>
		public static string[] getAllLogFileNames(string[] a_fileOrFolderNames)
		{
			List<string> logFileNames = new List<string>();

			if (!CCollection.isNullOrEmpty(a_fileOrFolderNames))
			{
				foreach (string fileOrFolderName in a_fileOrFolderNames)
				{
					if (Directory.Exists(fileOrFolderName))
					{
						getAllLogFileNamesInDirectory(fileOrFolderName, logFileNames);
					}
					else if (Path.GetExtension(fileOrFolderName) == FILE_EXTENSION && File.Exists(fileOrFolderName))
					{
						logFileNames.Add(fileOrFolderName);
					}
				}
			}

			return logFileNames.ToArray();
		}

		/// <summary>
		/// Adds a folder's own log files before descending into its subfolders, depth first.
		/// </summary>
		private static void getAllLogFileNamesInDirectory(string a_directoryName, IList<string> a_logFileNames)
		{
			foreach (string fileName in Directory.GetFiles(a_directoryName))
			{
				if (Path.GetExtension(fileName) == FILE_EXTENSION)
				{
					a_logFileNames.Add(fileName);
				}
			}

			foreach (string directoryName in Directory.GetDirectories(a_directoryName))
			{
				getAllLogFileNamesInDirectory(directoryName, a_logFileNames);
			}
		}

		public static CTracerLogFile loadLogFile(string a_fullFileName)
		{
			string fileExtension = Path.GetExtension(a_fullFileName);

			if (fileExtension != FILE_EXTENSION)
			{
				throw new ArgumentException("Invalid log file extension '" + fileExtension + "'!");
			}

			// FileShare.ReadWrite lets a file still open for writing, such as the active trace
			// log, be read.
			using (FileStream fileStream = new FileStream(a_fullFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			{
				using (StreamReader streamReader = new StreamReader(fileStream))
				{
					string line = string.Empty;

					// One builder serves all lines of the file, and a null result adds no message.
					// Empty lines are never passed to it.
					CTracerMessageBuilder tracerMessageBuilder = new CTracerMessageBuilder();
					List<CTracerMessage> tracerMessages = new List<CTracerMessage>();
					while ((line = streamReader.ReadLine()) != null)
					{
						if (!string.IsNullOrEmpty(line))
						{
							CTracerMessage tracerMessage = tracerMessageBuilder.processLogLine(line);
							if (tracerMessage != null)
							{
								tracerMessages.Add(tracerMessage);
							}
						}
					}

					return new CTracerLogFile
					{
						fullName = a_fullFileName,
						name = Path.GetFileNameWithoutExtension(a_fullFileName),
						tracerMessages = tracerMessages.ToArray()
					};
				}
			}
		}

		/// <summary>
		/// Returns null for null or empty input, but an empty array when no log file is found.
		/// Duplicates are found by exact string comparison, so one file reached through differently
		/// spelt paths is loaded twice.
		/// </summary>
		public static CTracerLogFile[] loadLogFiles(string[] a_fileAndFolderNames)
		{
			if (CCollection.isNullOrEmpty(a_fileAndFolderNames))
			{
				return null;
			}

			string[] logFileNames = getAllLogFileNames(a_fileAndFolderNames);
			List<CTracerLogFile> tracerLogFiles = new List<CTracerLogFile>(logFileNames.Length);

			foreach (string logFileName in logFileNames)
			{
				if (File.Exists(logFileName))
				{
					// check if tracerLogFile with same full name already exists, if so: continue
					bool isAlreadyExisting = false;
					foreach (CTracerLogFile existingTracerLogFile in tracerLogFiles)
					{
						if (existingTracerLogFile.fullName == logFileName)
						{
							isAlreadyExisting = true;
							break;
						}
					}

					if (!isAlreadyExisting)
					{
						CTracerLogFile tracerLogFile = loadLogFile(logFileName);
						tracerLogFiles.Add(tracerLogFile);
					}
				}
			}

			return tracerLogFiles.ToArray();
		}
	}
}
