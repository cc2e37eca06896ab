// Members of modern .NET that part 010 calls and net48 lacks (the part is written for modern .NET).
namespace System.Collections.Generic
{
    internal static class CollectionExtensionsPolyfill
    {
        public static TValue GetValueOrDefault<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> a_dictionary, TKey a_key) =>
            a_dictionary.TryGetValue(a_key, out TValue value) ? value : default;

        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> a_dictionary, TKey a_key) =>
            a_dictionary.TryGetValue(a_key, out TValue value) ? value : default;

        public static TValue GetValueOrDefault<TKey, TValue>(this Dictionary<TKey, TValue> a_dictionary, TKey a_key, TValue a_default) =>
            a_dictionary.TryGetValue(a_key, out TValue value) ? value : a_default;
    }
}

namespace System
{
    internal static class StringExtensionsPolyfill
    {
        public static string[] Split(this string a_str, string a_separator, StringSplitOptions a_options = StringSplitOptions.None) =>
            a_str.Split(new[] { a_separator }, a_options);

        public static string[] Split(this string a_str, char a_separator, StringSplitOptions a_options) =>
            a_str.Split(new[] { a_separator }, a_options);

        public static bool Contains(this string a_str, char a_value) => a_str.IndexOf(a_value) >= 0;
    }
}
