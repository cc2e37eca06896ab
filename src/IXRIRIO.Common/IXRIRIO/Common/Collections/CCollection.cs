namespace IXRIRIO.Common.Collections
{
    using System.Collections;
    using System.Collections.Generic;


    /// <summary>
    /// Extends .Net's Collection class with additional useful functions.
    /// </summary>
    /// <remarks>
    ///	<para>
    /// Instead of checking for null/count by hand we highly recommend using this class to perform 'empty' or 'not empty'
    /// queries on collections. This can save you dozens of redundant checks for null or 'Count == 0'.
    ///	</para>
    /// </remarks>
    public static class CCollection
    {
        #region Public Methods


        /// <summary>
        /// Checks if a dictionary is null or empty.
        /// </summary>
        /// <typeparam name="T1">Key type.</typeparam>
        /// <typeparam name="T2">Value type.</typeparam>
        /// <param name="a_dictionary">Dictionary to check.</param>
        /// <returns>True if dictionary is NULL or empty.</returns>
        public static bool isDictionaryNullOrEmpty<T1, T2>(IDictionary<T1, T2> a_dictionary)
        {
            // A null dictionary and one with a Count of 0 are treated the same, so callers need no
            // separate null check.
            return (a_dictionary == null || !(a_dictionary.Count > 0));
        }


        /// <summary>
        /// Checks if a list is null or empty.
        /// </summary>
        /// <typeparam name="T">List data type.</typeparam>
        /// <param name="a_list">List to check.</param>
        /// <returns>True if list is NULL or empty.</returns>
        public static bool isListNullOrEmpty<T>(IList<T> a_list)
        {
            // This returns true for a null list as well as for a list with a Count of 0.
            return (a_list == null || !(a_list.Count > 0));
        }

        
        /// <summary>
        /// Checks if a collection is null or empty.
        /// </summary>
        /// <param name="a_collection">Collection to check.</param>
        /// <returns>True if collection is NULL or empty.</returns>
        public static bool isNullOrEmpty(this ICollection a_collection)
        {
            // This works on the non-generic ICollection. A null collection counts as empty.
            return (a_collection == null || !(a_collection.Count > 0));
        }

        #endregion Public Methods
    }
}
