/*
 * Parses a filter string of the form "source[;searchOption][|name;name...]" into either a single
 * existing file or a directory search. A directory search has a pattern, a SearchOption and an
 * optional blacklist.
 */
using System.IO;

namespace IXRIRIO.Common
{
    public class CFileFilterExpression
    {
        public bool expressesSingleFile { get; private set; }

        private string[] m_fileBlackList;
        public string[] fileBlackList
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

        private string m_searchPattern;
        public string searchPattern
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

        private SearchOption m_searchOption;
        public SearchOption searchOption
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

        public string source { get; private set; }


        /// <summary>
        /// Makes the pattern, option and blacklist getters throw for single-file expressions. For
        /// those, only source and expressesSingleFile can be read.
        /// </summary>
        private void checkPropertyAccess()
        {
            if (expressesSingleFile)
            {
                throw new System.InvalidOperationException("This filter expression represents only a single file. Therefore access to further filter properties is forbidden!");
            }
        }

        /// <summary>
        /// Example: "C:\Temp\*.log;TopDirectoryOnly|a.log; b.log" gives source "C:\Temp", pattern
        /// "*.log", option TopDirectoryOnly and blacklist ["a.log", "b.log"].
        /// </summary>
        public static CFileFilterExpression parse(string a_filterString)
        {
            //"source[|blackList]" , "source[;:searchOption[|blackList]]" , "C:\Temp|file1;file2"
            string[] tupples = a_filterString.Split(new string[] { "|" }, System.StringSplitOptions.None);

            // More than one "|" yields more than two parts and is rejected.
            if (tupples.Length < 1 || tupples.Length > 2)
            {
                throw new System.ArgumentOutOfRangeException("Invalid filter string!");
            }


            string[] sourceTuple = tupples[0].Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
            string source = sourceTuple[0].Trim();


            // When the source names an existing file, any search option or blacklist in the string
            // is ignored.
            if (File.Exists(source))
            {
                //only a single file is explicitly expressed by its full source name

                return new CFileFilterExpression()
                {
                    expressesSingleFile = true,
                    source = source,
                };
            }


            //the source expresses a directory and may contain a specific file name or the wildcards "*" and "?"

            string directoryName;
            string fileName;
            // An existing directory matches all files. Otherwise the last path segment becomes the
            // pattern, so "C:\Temp\*.log" splits into "C:\Temp" and "*.log".
            if (Directory.Exists(source))
            {
                directoryName = source;
                fileName = "*";
            }
            else
            {
                directoryName = Path.GetDirectoryName(source);
                fileName = Path.GetFileName(source);
            }

            SearchOption searchOption = SearchOption.AllDirectories;
            if (sourceTuple.Length > 1)
            {
                // Without a ";" part the search covers all subdirectories. The option name is
                // matched ignoring case, and an unknown name makes Enum.Parse throw.
                searchOption = (SearchOption)System.Enum.Parse(typeof(SearchOption), sourceTuple[1].Trim(), true);
            }


            string[] blackList = null;
            if (tupples.Length == 2)
            {
                // Stays null when there is no "|". Entries are split on ";", empty ones are
                // dropped, and the rest are trimmed.
                blackList = tupples[1].Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);

                for (int i = 0; i < blackList.Length; ++i)
                {
                    blackList[i] = blackList[i].Trim();
                }
            }


            return new CFileFilterExpression()
            {
                fileBlackList = blackList,
                searchOption = searchOption,
                searchPattern = fileName,
                source = directoryName,
            };
        }
    }
}
