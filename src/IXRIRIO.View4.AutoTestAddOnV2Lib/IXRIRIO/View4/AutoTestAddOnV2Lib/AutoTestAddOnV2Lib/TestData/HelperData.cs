using Newtonsoft.Json;

namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.TestData
{
    /// <summary>Small comparison and copy helpers of the test model.</summary>
    public static class HelperData
    {
        /// <summary>A missing tree id (null or negative) equals another missing one.</summary>
        public static bool IsEqualTreeId(int? a_id1, int? a_id2)
        {
            bool bMissing1 = a_id1 == null || a_id1 < 0;
            bool bMissing2 = a_id2 == null || a_id2 < 0;
            if (bMissing1 || bMissing2) return bMissing1 == bMissing2;
            return a_id1 == a_id2;
        }

        /// <summary>Two lists are equal when both are null or hold equal items in the same order.</summary>
        public static bool IsEqual<T>(IList<T> a_list1, IList<T> a_list2)
        {
            if (a_list1 == null || a_list2 == null) return a_list1 == null && a_list2 == null;
            return a_list1.SequenceEqual(a_list2);
        }

        /// <summary>A list compared with its stored form (items joined by ';').</summary>
        public static bool IsEqual(IList<string> a_list, string a_strJoined, bool a_bJoinedBySemicolon)
        {
            string strList = a_list == null ? "" : string.Join(a_bJoinedBySemicolon ? ";" : " ", a_list);
            return strList == (a_strJoined ?? "");
        }

        /// <summary>A deep copy of a list: items that are ICloneable are cloned, others copied through JSON.</summary>
        public static object Clone<T>(List<T> a_list)
        {
            if (a_list == null) return null;
            return a_list.Select(item => item is ICloneable c ? (T)c.Clone() : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(item))).ToList();
        }
    }
}
