/*
 * Represents a set of integers as comma-separated range tokens: "n" for exactly n, "-n" for n and
 * below, "n-" for n and above, and "a-b" for a through b inclusive. parse validates and stores the
 * tokens, and isMember reparses them on every test. invert and optimize rebuild the token list by
 * walking the sorted, deduplicated level IDs of the given level tables. addRange appends missing
 * level IDs as single tokens. ToString joins the tokens back with commas.
 */
namespace IXRIRIO.TroDatabase
{
    public class CIntRange : CTroDBObject
    {
        private CTroDatabase m_parent;
        /// <summary>
        /// One element per token as given to parse, with spaces removed; starts empty, meaning no
        /// member.
        /// </summary>
        private string[] m_strRanges = new string[0];

        public CIntRange(CTroDatabase a_parent)
        {
            m_parent = a_parent;
        }

        /// <summary>
        /// Allocates a new array, so the copy and the source can be changed independently; both
        /// keep the same database.
        /// </summary>
        public CIntRange(CIntRange a_RangeToCopy)
        {
            m_parent = a_RangeToCopy.m_parent;
            m_strRanges = new string[a_RangeToCopy.m_strRanges.Length];
            for (int ra = 0; ra < m_strRanges.Length; ++ra)
            {
                m_strRanges[ra] = a_RangeToCopy.m_strRanges[ra];
            }
        }

        public CIntRange(CTroDatabase a_parent, string a_strToken)
        {
            m_parent = a_parent;
            parse(a_strToken);
        }

        public void parse(string a_strToken)
        {
            // An empty token string yields the empty set.
            if (a_strToken.Length == 0)
            {
                m_strRanges = new string[0];
                return;
            }
            // Only spaces are removed, so "1 - 3, 5" becomes "1-3,5", while tabs remain and make
            // int.Parse fail.
            a_strToken = a_strToken.Replace(" ", "");
            // The tokens are stored before the loop validates them, so a token that fails
            // int.Parse leaves them in place. An empty token, as in "1,,2" or a trailing comma,
            // also throws here. The parsed values are discarded because the loop only validates.
            m_strRanges = a_strToken.Split(new char[] { ',' });
            foreach (string range in m_strRanges)
            {
                // A token that is a lone "-" has its minus at index 0, and parsing the empty rest
                // throws.
                int minusAt = range.IndexOf('-');
                if (minusAt < 0)
                {
                    int.Parse(range);
                    continue;
                }
                if (minusAt == 0)
                {
                    int.Parse(range.Substring(1));
                    continue;
                }
                if(range.EndsWith("-", System.StringComparison.Ordinal))
                {
                    int.Parse(range.Substring(0, range.Length - 1));
                    continue;
                }

                // For "3-7", minusAt is 1, giving 3 as the lower bound and 7 as the upper bound.
                int valueFrom = int.Parse(range.Substring(0, minusAt));
                int valueTo = int.Parse(range.Substring(minusAt + 1));
                // Equal bounds such as "4-4" are accepted; only a descending range like "7-3" is
                // rejected.
                if (valueFrom > valueTo)
                {
                    throw new System.Exception("Bereich läuft rückwärts: " + range);
                }

            }
        }

        public override string ToString()
        {
            if (m_strRanges.Length == 0)
            {
                return "";
            }
            if (m_strRanges.Length == 1)
            {
                return m_strRanges[0];
            }
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int str = 0; str < m_strRanges.Length; ++str)
            {
                sb.Append(m_strRanges[str]);
                if (str != m_strRanges.Length - 1)
                {
                    sb.Append(",");
                }
            }
            return sb.ToString();
        }

        public bool isMember(int a_nTest)
        {
            // Returns at the first matching token. For tokens "-2,5,8-", 0, 5 and 9 are members
            // and 6 is not.
            bool isMember = false;
            foreach (string range in m_strRanges)
            {
                if (isMember)
                {
                    break;
                }
                int minusAt = range.IndexOf('-');
                if (minusAt < 0)
                {
                    if (int.Parse(range) == a_nTest)
                    {
                        isMember = true;
                    }
                }
                else if (minusAt == 0)
                {
                    if (a_nTest <= int.Parse(range.Substring(1)))
                    {
                        isMember = true;
                    }
                }
                else if (range.EndsWith("-", System.StringComparison.Ordinal))
                {
                    if (a_nTest >= int.Parse(range.Substring(0, range.Length - 1)))
                    {
                        isMember = true;
                    }
                }
                else 
                { 
                    int valueFrom = int.Parse(range.Substring(0, minusAt));
                    int valueTo = int.Parse(range.Substring(minusAt + 1));
                    if (a_nTest >= valueFrom && a_nTest <= valueTo)
                    {
                        isMember = true;
                    }
                }
            }

            return isMember;
        }

        public void invert(System.Collections.Generic.IList<CLevelTable> a_levels)
        {
            // Only IDs that occur as levels are considered, in ascending order, and each run of
            // non-members becomes a new token. With levels 0 to 5 and range "1-2", 0 forms the run
            // "0", then 3, 4 and 5 form a trailing run, so the result is "0,3-".
            System.Collections.Generic.SortedList<int, int> allLevels = createAllLevelsList(a_levels);
            System.Collections.Generic.List<string> newRanges = new System.Collections.Generic.List<string>();

            int from = -1;
            int to = -1;
            foreach (int levelID in allLevels.Keys)
            {
                if (!isMember(levelID))
                {
                    if (from < 0)
                    {
                        from = levelID;
                    }
                    to = levelID;
                }
                else
                {
                    if (from >= 0)
                    {
                        if (from == to)
                        {
                            newRanges.Add(from.ToString());
                        }
                        else
                        {
                            newRanges.Add(from.ToString() + "-" + to.ToString());
                        }
                        // to is not reset here; the next run overwrites it when from is set again.
                        from = -1;
                    }
                }
            }
            // A trailing run of several IDs becomes open-ended, "from-", so it also covers IDs
            // above the highest known level. A trailing single ID stays exact.
            if (from >= 0)
            {
                if (from == to)
                {
                    newRanges.Add(from.ToString());
                }
                else 
                { 
                    newRanges.Add(from.ToString() + "-");
                }
            }
            m_strRanges = newRanges.ToArray();
        }

        /// <summary>
        /// Same run detection as invert, but runs are built from member IDs instead of non-members.
        /// </summary>
        public void optimize(System.Collections.Generic.IList<CLevelTable> a_levels)
        {
            System.Collections.Generic.SortedList<int, int> allLevels = createAllLevelsList(a_levels);
            System.Collections.Generic.List<string> newRanges = new System.Collections.Generic.List<string>();

            int from = -1;
            int to = -1;
            foreach (int levelID in allLevels.Keys)
            {
                if (isMember(levelID))
                {
                    if (from < 0)
                    {
                        from = levelID;
                    }
                    to = levelID;
                }
                else
                {
                    if (from >= 0)
                    {
                        if (from == to)
                        {
                            newRanges.Add(from.ToString());
                        }
                        else
                        {
                            newRanges.Add(from.ToString() + "-" + to.ToString());
                        }
                        from = -1;
                    }
                }
            }
            if (from >= 0)
            {
                if (from == to)
                {
                    newRanges.Add(from.ToString());
                }
                else
                {
                    newRanges.Add(from.ToString() + "-");
                }
            }
            // The new tokens are used only when there are fewer of them. With levels 0 to 5,
            // "1,2,3" becomes "1-3", going from 3 tokens to 1. With an equal count, the original
            // tokens are kept.
            if (newRanges.Count < m_strRanges.Length)
            {
                m_strRanges = newRanges.ToArray();
            }
        }

        /// <summary>
        /// Each level ID in a_IntRange not already covered is appended as its own token, with no
        /// merging. With levels 0 to 5, this "1-2" plus other "2-4" gives "1-2,3,4".
        /// </summary>
        public void addRange(CIntRange a_IntRange, System.Collections.Generic.IList<CLevelTable> a_levels)
        {
            System.Collections.Generic.SortedList<int, int> allLevels = createAllLevelsList(a_levels);
            System.Collections.Generic.List<string> newRanges = new System.Collections.Generic.List<string>();

            foreach (int levelID in allLevels.Values)
            {
                if (a_IntRange.isMember(levelID) && !isMember(levelID))
                {
                    newRanges.Add(levelID.ToString());
                }
            }

            string[] result = new string[m_strRanges.Length + newRanges.Count];
            m_strRanges.CopyTo(result, 0);
            newRanges.CopyTo(result, m_strRanges.Length);
            m_strRanges = result;
        }

        /// <summary>
        /// Merges the level IDs of every table, drops duplicates and sorts them ascending; each
        /// value equals its key.
        /// </summary>
        private static System.Collections.Generic.SortedList<int, int> createAllLevelsList(System.Collections.Generic.IList<CLevelTable> a_levels)
        {
            System.Collections.Generic.SortedList<int, int> result = new System.Collections.Generic.SortedList<int, int>();
            foreach (CLevelTable levels in a_levels)
            {
                foreach (CLevel level in levels.levels.Values)
                {
                    if (!result.ContainsKey(level.levelID))
                    {
                        result.Add(level.levelID, level.levelID);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the internal array itself, so a caller changing an element changes this range.
        /// </summary>
        public string[] getRangeStrings()
        {
            return m_strRanges;
        }

        public override CTroDatabase database
        {
            get { return m_parent; }
        }
    }
}
