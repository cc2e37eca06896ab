/*
 * Extension methods that give the next unused directory ID or tree node ID for a database, taking
 * one more than the largest key in the matching table.
 */
using System.Diagnostics;
using IXRIRIO.CoreObjects;

namespace IXRIRIO.Common.TypeExtensions
{
    public static class CBaseDatabaseTypeExtensions
    {
        [DebuggerStepThrough]
        public static int getNextFreeDirectoryID(this IBaseDatabase a_database) => getNextFreeIdentifier(a_database.directoryTable.directories.Keys);

        [DebuggerStepThrough]
        public static int getNextFreeTreeNodeID(this IBaseDatabase a_database) => getNextFreeIdentifier(a_database.currentTreeTable.nodeDictionary.Keys);

        private static int getNextFreeIdentifier(System.Collections.Generic.ICollection<int> a_collection)
        {
            // Starting at zero means an empty collection yields 1 and negative keys never raise
            // the result.
            int max = 0;

            foreach (int id in a_collection)
            {
                if (id > max)
                {
                    max = id;
                }
            }

            // Keys {3, 7, 5} give 8; gaps below the maximum, such as 4, are not reused.
            return max + 1;
        }
    }
}
