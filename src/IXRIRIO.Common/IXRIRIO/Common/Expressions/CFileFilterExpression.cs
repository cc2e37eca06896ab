/*
 * Parses a filter string of the form path;searchOption|name;name into a source folder, search
 * pattern, SearchOption and trimmed blacklist. When the path names an existing file, only source
 * is set, and the other filter properties throw InvalidOperationException.
 */
namespace IXRIRIO.Common.Expressions
{
	using System;
	using System.IO;

	/// <summary>
	/// creates fileFilters into a predefined format: path;searchPattern|fileBlackList
	/// </summary>
	public class CFileFilterExpression
	{
		public bool expressesSingleFile { get; private set; }

		public string[]					fileBlackList
		{
			get
			{
				checkPropertyAccess();
				return m_fileBlackList;
			}
			private set
			{
				m_fileBlackList = value;
			}
		}

		public string					searchPattern
		{
			get
			{
				checkPropertyAccess();
				return m_searchPattern;
			}
			private set
			{
				m_searchPattern = value;
			}
		}

		public SearchOption				searchOption
		{
			get
			{
				checkPropertyAccess();
				return m_searchOption;
			}
			private set
			{
				m_searchOption = value;
			}
		}

		public string					source { get; private set; }

		private string[]		m_fileBlackList;
		private string			m_searchPattern;
		private SearchOption	m_searchOption;

		private void checkPropertyAccess()
		{
			if (expressesSingleFile)
			{
				throw new InvalidOperationException("This filter expression represents only a single file. Therefore access to further filter properties is forbidden!");
			}
		}

		public static CFileFilterExpression parse(string a_filterString)
		{
			// More than one | gives three or more parts, which throws.
			string[] filterParts = a_filterString.Split(new string[1] { "|" }, StringSplitOptions.None);
			if (filterParts.Length < 1 || filterParts.Length > 2)
			{
				throw new ArgumentOutOfRangeException("Invalid filter string!");
			}

			string[] parts = filterParts[0].Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);
			string path = parts[0].Trim();

			if (File.Exists(path))
			{
				// if source is a file we can return directly
				// all other properties are not accessible
				return new CFileFilterExpression()
				{
					expressesSingleFile = true,
					source = path
				};
			}

			string source;
			string searchPattern;

			if (Directory.Exists(path))
			{
				source = path;
				searchPattern = "*";
			}
			else
			{
				source = Path.GetDirectoryName(path);
				searchPattern = Path.GetFileName(path);
			}

			// The default covers all subfolders. The second ;-separated part, if present, is
			// parsed ignoring case, so alldirectories works, an unknown name throws
			// ArgumentException, and later parts are ignored.
			SearchOption searchOption = SearchOption.AllDirectories;

			if (parts.Length > 1)
			{
				searchOption = (SearchOption)Enum.Parse(typeof(SearchOption), parts[1].Trim(), true);
			}

			// Stays null when there is no | part; otherwise empty entries are dropped and the rest
			// are trimmed.
			string[] blackList = null;
			if (filterParts.Length == 2)
			{
				blackList = filterParts[1].Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);

				for(int loop = 0; loop < blackList.Length; loop++)
				{
					blackList[loop] = blackList[loop].Trim();
				}
			}

			return new CFileFilterExpression()
			{
				fileBlackList = blackList,
				searchOption = searchOption,
				searchPattern = searchPattern,
				source = source
			};
		}
	}
}
