using System;
using System.Collections.Generic;
using System.IO;
using IXRIRIO.Common.Expressions;

namespace IXRIRIO.Common.Tools
{
    /// <summary>
    /// Implements the Directory-Tool.
    /// </summary>
    public static class CDirectoryTool
    {
        /// <summary>
        /// Gets the files which fit to the given filter.
        /// </summary>
        /// <param name="a_fileFilterExpression">The file filter expression.</param>
        /// <returns>The found files.</returns>
        public static String[] getFilteredFiles(CFileFilterExpression a_fileFilterExpression)
        {
            // A single-file expression returns its source path as is, without checking that the
            // file exists and without applying the blacklist.
            return a_fileFilterExpression.expressesSingleFile
                       ? new String[] { a_fileFilterExpression.source }
                       : getFilteredFiles(
                           a_fileFilterExpression.source,
                           a_fileFilterExpression.searchPattern,
                           a_fileFilterExpression.searchOption,
                           a_fileFilterExpression.fileBlackList);
        }

        /// <summary>
        ///  Gets the files which fit to the given filter.
        /// </summary>
        /// <param name="a_filterString">The filter string.</param>
        /// <returns>The found files.</returns>
        public static String[] getFilteredFiles(String a_filterString)
        {
            return getFilteredFiles(CFileFilterExpression.parse(a_filterString));
        }

        /// <summary>
        /// Gets the files which fit to the given filter.
        /// </summary>
        /// <param name="a_directoryPath">The directory path.</param>
        /// <param name="a_searchPattern">The search pattern.</param>
        /// <param name="a_searchOption">The search option.</param>
        /// <param name="a_blackListFilters">The black list filters.</param>
        /// <returns>The found files.</returns>
        public static String[] getFilteredFiles(String a_directoryPath, String a_searchPattern, SearchOption a_searchOption, String[] a_blackListFilters)
        {
            // A missing directory makes Directory.GetFiles throw.
            String[] foundFileNames = Directory.GetFiles(a_directoryPath, a_searchPattern, a_searchOption);

            // A null blacklist means no filtering, and the array from Directory.GetFiles is
            // returned itself.
            if (a_blackListFilters != null)
            {
                List<String> foundFiles_List = new List<String>();
                foreach (String strFoundFileName in foundFileNames)
                {
                    // True means the file matched no blacklist filter and is kept.
                    bool fileFitToBlacklists = true;
                    foreach (String strBlackListFilter in a_blackListFilters)
                    {
                        // Filters are matched against the file name only, so a filter excludes
                        // matching files in every searched subdirectory.
                        if (CAsteriskFilterExpression.isMatch(Path.GetFileName(strFoundFileName), strBlackListFilter))
                        {
                            fileFitToBlacklists = false;
                            break;
                        }
                    }
                    if (fileFitToBlacklists)
                    {
                        foundFiles_List.Add(strFoundFileName);
                    }
                }
                // The found order is preserved.
                return foundFiles_List.ToArray();
            }
            else
            {
                return foundFileNames;
            }
        }
    }
}
