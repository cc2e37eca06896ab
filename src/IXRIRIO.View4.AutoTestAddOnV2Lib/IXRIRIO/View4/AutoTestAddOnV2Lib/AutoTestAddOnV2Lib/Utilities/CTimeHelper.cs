namespace IXRIRIO.View4.AutoTestAddOnV2Lib.AutoTestAddOnV2Lib.Utilities
{
    /// <summary>Timing statistics of load and save (shown in develop mode).</summary>
    public static class CTimeHelper
    {
        public enum TypeStatisticItem
        {
            /// <summary>One span: the time since the last mark (or the start).</summary>
            Single,
            /// <summary>A span measured many times: count and mean.</summary>
            Average
        }

        public class Statistics
        {
            private readonly Dictionary<string, List<TimeSpan>> m_dicSpans = new Dictionary<string, List<TimeSpan>>();
            private readonly Dictionary<string, DateTime> m_dicStarts = new Dictionary<string, DateTime>();
            private readonly Dictionary<string, TypeStatisticItem> m_dicTypes = new Dictionary<string, TypeStatisticItem>();

            /// <summary>a_bActive false: nothing is recorded.</summary>
            public Statistics(string a_strName, bool a_bActive = true)
            {
                Name = a_strName;
                IsActive = a_bActive;
            }

            public string Name { get; }
            public bool IsActive { get; }

            /// <summary>Starts the timer of a_strKey (BuildTimeSpan with that key measures from here).</summary>
            public void SetTimer(string a_strKey) { m_dicStarts[a_strKey] = DateTime.Now; }

            /// <summary>Records the time since SetTimer(a_strKey).</summary>
            public void BuildTimeSpan(TypeStatisticItem a_type, string a_strKey)
            {
                if (!m_dicStarts.TryGetValue(a_strKey, out DateTime start)) return;
                BuildTimeSpan(a_type, "", a_strKey, DateTime.Now - start);
            }

            /// <summary>Records a measured span under "a_strIdent-a_strKey" (Average) or a_strKey (Single).</summary>
            public void BuildTimeSpan(TypeStatisticItem a_type, string a_strIdent, string a_strKey, TimeSpan a_span)
            {
                if (!IsActive) return;
                string strKey = a_type == TypeStatisticItem.Average ? a_strKey : (string.IsNullOrEmpty(a_strIdent) ? a_strKey : a_strIdent + "-" + a_strKey);
                if (!m_dicSpans.TryGetValue(strKey, out List<TimeSpan> list))
                    m_dicSpans[strKey] = list = new List<TimeSpan>();
                if (a_type == TypeStatisticItem.Single) list.Clear();
                list.Add(a_span);
                m_dicTypes[strKey] = a_type;
            }

            /// <summary>Each key with its time in ms (the mean for Average items).</summary>
            public Dictionary<string, double> GetAllSpanInMS()
            {
                return m_dicSpans.ToDictionary(kv => kv.Key, kv => kv.Value.Average(s => s.TotalMilliseconds));
            }

            /// <summary>The items of one kind (Single or Average), each key with its time in ms.</summary>
            public Dictionary<string, double> GetAllSpanInMS(TypeStatisticItem a_type)
            {
                return m_dicSpans.Where(kv => m_dicTypes[kv.Key] == a_type).ToDictionary(kv => kv.Key, kv => kv.Value.Average(s => s.TotalMilliseconds));
            }
        }
    }
}
