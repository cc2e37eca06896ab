namespace IXRIRIO.View4.AutoTestAddOnV2Lib
{
    /// <summary>
    /// Path.Exists, Path.Join and Path.GetRelativePath of modern .NET, which part 010 calls; net48's Path lacks them.
    /// The part's calls name this class instead of System.IO.Path.
    /// </summary>
    public static class PathEx
    {
        public static bool Exists(string a_strPath) =>
            !string.IsNullOrEmpty(a_strPath) && (File.Exists(a_strPath) || Directory.Exists(a_strPath));

        public static string Join(params string[] a_parts)
        {
            string result = "";
            foreach (string part in a_parts)
            {
                if (string.IsNullOrEmpty(part)) continue;
                if (result.Length == 0) { result = part; continue; }
                bool sepEnd = result.EndsWith("/") || result.EndsWith("\\");
                bool sepStart = part.StartsWith("/") || part.StartsWith("\\");
                result += (sepEnd || sepStart) ? part : Path.DirectorySeparatorChar + part;
            }
            return result;
        }
    
        public static string GetRelativePath(string a_strRelativeTo, string a_strPath)
        {
            string strFrom = Path.GetFullPath(a_strRelativeTo).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string strTo = Path.GetFullPath(a_strPath);
            Uri from = new Uri(strFrom);
            Uri to = new Uri(strTo);
            if (from.Scheme != to.Scheme) return strTo;
            string rel = Uri.UnescapeDataString(from.MakeRelativeUri(to).ToString());
            if (Path.IsPathRooted(rel) || rel.Length == 0) return rel.Length == 0 ? "." : strTo;
            return rel.Replace('/', Path.DirectorySeparatorChar);
        }
    }
}
