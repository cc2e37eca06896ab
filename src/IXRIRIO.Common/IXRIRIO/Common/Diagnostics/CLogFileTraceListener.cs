/*
 * Writes trace output to size-limited log files in a per-application folder on the desktop, all
 * through one shared static instance. setEnabling opens a per-run subfolder and its first log
 * file, then registers the instance with Trace.Listeners. processTracerMessage appends lines and
 * rolls over to a new file once the current one passes the byte limit. Opening and each rollover
 * both start optimizeLogFileDiskSpace, which deletes the oldest run folders or files on a
 * thread-pool thread until the whole tree fits the directory limit; a lock-guarded flag keeps at
 * most one such cleanup queued at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace IXRIRIO.Common.Diagnostics
{
	public class CLogFileTraceListener : CTraceListenerBase<CLogFileTraceListener>
	{
		#region Public Interface

		public static CLogFileTraceListener instance
		{
			get
			{
				return m_instance;
			}
		}

		public static bool isEnabled
		{
			get
			{
				return m_instance.m_logFileStreamWriter != null;
			}
		}

		public int maxLogDirectorySizeInMB
		{
			get { return m_nMaxLogDirectorySizeInMB; }
			set
			{
				m_nMaxLogDirectorySizeInMB = value;
			}
		}

		public int maxLogFileSizeInMB
		{
			get { return m_nMaxLogFileSizeInMB; }
			// Rejects values below 1 or above the current directory limit, so raise
			// maxLogDirectorySizeInMB first when increasing both. The byte count is then cached,
			// and the cast to long keeps large values from overflowing int: 4096 MB is
			// 4,294,967,296 bytes, while the default 10 gives 10,485,760.
			set
			{
				if (value < 1)
				{
					throw new ArgumentOutOfRangeException("The maximum log file size must be greater than zero!");
				}

				if (value > maxLogDirectorySizeInMB)
				{
					throw new ArgumentException("The maximum log file size may not be greater than the maximum log directory size!");
				}

				m_nMaxLogFileSizeInMB = value;
				m_nMaxLogFileSizeInBytes = (long)m_nMaxLogFileSizeInMB * cBytesPerMegaByte;
			}
		}

		/// <summary>
		/// The size check runs after each write, so a file ends above the limit by at most its last
		/// line. On rollover the old writer is flushed and closed, a new timestamped file with the
		/// header line is opened in the same run folder, and pruning starts.
		/// </summary>
		public override void processTracerMessage(string a_strMessage, string a_strCategory)
		{
			m_logFileStreamWriter.WriteLine(CTracerMessageBuilder.buildTracerMessageString(a_strCategory, a_strMessage));

			if (m_logFileStreamWriter.BaseStream.Length > m_nMaxLogFileSizeInBytes)
			{
				m_logFileStreamWriter.Flush();

				m_logFileStreamWriter.Close();

				m_logFileStreamWriter = new StreamWriter(m_instance.generateNewLogFileName()) { AutoFlush = true };
				m_logFileStreamWriter.WriteLine(CTracerMessageBuilder.getTracerHeader());

				optimizeLogFileDiskSpace();
			}
		}

		/// <summary>
		/// Calls compile away unless TRACE is defined. Enabling while a file is open keeps that
		/// file and only repeats registration, which the base skips when a listener of this type is
		/// already present. Any exception during enabling or disabling is discarded.
		/// </summary>
		[Conditional("TRACE")]
		public static void setEnabling(bool a_bIsEnabled)
		{
			try
			{
				if (a_bIsEnabled)
				{
					if (m_instance.m_logFileStreamWriter == null)
					{
						if (string.IsNullOrEmpty(m_instance.m_strAppName))
						{
							// Without an entry assembly, a random GUID in braces becomes the
							// folder and file prefix for the rest of the process.
							Assembly entryAssembly = Assembly.GetEntryAssembly();

							m_instance.m_strAppName = entryAssembly != null
								? (entryAssembly).GetName().Name : Guid.NewGuid().ToString("B");
						}

						m_instance.m_strMainLogDirectoryName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Path.Combine("IXRIRIO LogFiles", m_instance.m_strAppName));

						if (Directory.Exists(m_instance.m_strMainLogDirectoryName))
						{
							m_instance.optimizeLogFileDiskSpace();
						}
						else
						{
							Directory.CreateDirectory(m_instance.m_strMainLogDirectoryName);
						}

						// Run folders and log files share the form appName_yyyyMMdd_HHmmss, which
						// has second resolution.
						m_instance.m_strLogDirectoryName = Path.Combine(m_instance.m_strMainLogDirectoryName, m_instance.m_strAppName + m_instance.generateDateTimeSuffix());

						Directory.CreateDirectory(m_instance.m_strLogDirectoryName);

						m_instance.m_logFileStreamWriter = new StreamWriter(m_instance.generateNewLogFileName()) { AutoFlush = true };
						m_instance.m_logFileStreamWriter.WriteLine(CTracerMessageBuilder.getTracerHeader());
					}

					m_instance.setEnabling(m_instance, true);
				}
				else
				{
					if (m_instance.m_logFileStreamWriter != null)
					{
						m_instance.m_logFileStreamWriter.Dispose();
						m_instance.m_logFileStreamWriter = null;
					}

					m_instance.setEnabling(m_instance, false);
				}
			}
			catch
			{
			}
		}

		#endregion
		#region Other Functions

		private CLogFileTraceListener()
			: base()
		{
		}

		private string generateDateTimeSuffix()
		{
			return "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss");
		}

		private string generateNewLogFileName()
		{
			return Path.Combine(m_strLogDirectoryName, string.Format("{0}{1}.log", m_strAppName, generateDateTimeSuffix()));
		}

		private void optimizeLogFileDiskSpace()
		{
			lock (m_optimizationThreadLock)
			{
				if (!m_bIsOptimizationThreadRunning)
				{
					m_bIsOptimizationThreadRunning = true;

					ThreadPool.QueueUserWorkItem(
						delegate
						{
							try
							{
								DirectoryInfo dir = new DirectoryInfo(m_strMainLogDirectoryName);

								long mainLogFolderSize = dir.GetFiles("*.*", SearchOption.AllDirectories).Sum(file => file.Length);

								// The total counts every file in all run folders, including the
								// one being written. With the 50 MB limit, three run folders of 20
								// MB each sum to 60 MB, so the folder with the earliest creation
								// time is deleted and 40 MB remains.
								while (mainLogFolderSize > (long)maxLogDirectorySizeInMB * cBytesPerMegaByte)
								{
									if (dir.GetDirectories("*.*", SearchOption.TopDirectoryOnly).Length > 1)
									{
										DirectoryInfo oldestDirectory = null;
										foreach (DirectoryInfo directory in dir.GetDirectories("*.*", SearchOption.TopDirectoryOnly))
										{
											if (oldestDirectory == null || directory.CreationTime < oldestDirectory.CreationTime)
											{
												oldestDirectory = directory;
											}
										}

										Directory.Delete(oldestDirectory.FullName, true);
									}
									else
									{
										// With one run folder or fewer left, single files are
										// removed instead, oldest first across the whole tree.
										FileInfo oldestFile = null;
										foreach (FileInfo file in dir.GetFiles("*.*", SearchOption.AllDirectories))
										{
											if (oldestFile == null || file.CreationTime < oldestFile.CreationTime)
											{
												oldestFile = file;
											}
										}

										File.Delete(oldestFile.FullName);
									}

									mainLogFolderSize = dir.GetFiles("*.*", SearchOption.AllDirectories).Sum(file => file.Length);
								}
							}
							catch (Exception exception)
							{
								CTracer.traceException("CLogFileTraceListener.[OptimizationThread]", exception);
							}

							// The flag is reset after the catch, so a failed pass still lets the
							// next request queue a new one.
							m_bIsOptimizationThreadRunning = false;
						}
					);
				}
			}
		}
		#endregion

		#region own data declarations

		const int cBytesPerMegaByte = 1048576;

		/// <summary>
		/// Must match m_nMaxLogFileSizeInMB; only the maxLogFileSizeInMB setter keeps the two in
		/// step.
		/// </summary>
		long m_nMaxLogFileSizeInBytes = 10 * cBytesPerMegaByte;
		int m_nMaxLogDirectorySizeInMB = 50;
		int m_nMaxLogFileSizeInMB = 10;

		#endregion
		#region static data declarations

		static private CLogFileTraceListener m_instance =
			new CLogFileTraceListener
			{
				Name = "CLogFileTraceListener"
			};

		#endregion

		bool m_bIsOptimizationThreadRunning;
		string m_strAppName;
		StreamWriter m_logFileStreamWriter;
		string m_strLogDirectoryName;
		string m_strMainLogDirectoryName;
		readonly object m_optimizationThreadLock = new object();
	}
}
