/*
 * Resolves data set file names against the file system only. A name without a directory part is
 * tried in the current directory, then in each entry of additionalDirectories in order; any other
 * path is used as given. No file is ever reported as cached, and the binary cache stream methods
 * throw.
 */
using System;
using System.Collections.Generic;

using System.Reflection;
using System.IO;

namespace IXRIRIO.TurboDataSet
{
	public class CCmdLineTurboDataSetProvider : ITurboDataSetProvider
	{
		/// <summary>
		/// Seeds the search list with the entry assembly's folder, or with the current directory
		/// when there is no entry assembly.
		/// </summary>
		static CCmdLineTurboDataSetProvider()
		{
			Assembly entryAssembly = Assembly.GetEntryAssembly();

			if (entryAssembly == null)
			{
				additionalDirectories.Add(Environment.CurrentDirectory);
			}
			else
			{
				additionalDirectories.Add(Path.GetDirectoryName(entryAssembly.Location));
			}
		}

		/// <summary>
		/// Shared by every instance; adding to it widens the search for bare file names.
		/// </summary>
		public static IList<string> additionalDirectories { get; set; } = new List<string>();

		public void closeBinaryCacheStreamForWriting(string a_strFilename)
		{
			throw new NotImplementedException();
		}

		public bool isFileAvailable(string a_strFilename)
		{
			if ((Path.GetDirectoryName(a_strFilename) == ""))
			{
				if (File.Exists(a_strFilename))
				{
					return true;
				}

				foreach (string strDir in additionalDirectories)
				{
					string strPath = Path.Combine(strDir, a_strFilename);

					if (File.Exists(strPath))
					{
						return true;
					}
				}
			}

			// Reached for names with a directory part, or when no search location holds the file.
			return File.Exists(a_strFilename);
		}

		public bool isFileCached(string a_strFilename)
		{
			return false;
		}

		public int cacheItemSizeLimit
		{
			get { return int.MaxValue; }
		}

		public int delayLoadCacheSizeLimit
		{
			get { return int.MaxValue; }
		}

		public Stream openBinaryCacheStreamForReading(string a_strFilename)
		{
			throw new NotImplementedException();
		}

		public Stream openBinaryCacheStreamForWriting(string a_strFilename)
		{
			throw new NotImplementedException();
		}

		public Stream openStreamForReading(string a_strFilename)
		{
			if ((Path.GetDirectoryName(a_strFilename) == ""))
			{
				if (File.Exists(a_strFilename))
				{
					return File.OpenRead(a_strFilename);
				}

				foreach (string strDir in additionalDirectories)
				{
					string strPath = Path.Combine(strDir, a_strFilename);

					if (File.Exists(strPath))
					{
						return File.OpenRead(strPath);
					}
				}
			}

			return File.OpenRead(a_strFilename);
		}

		public Stream openStreamForWriting(string a_strFilename)
		{
			return File.Create(a_strFilename);
		}

	}
}
