using System;
using System.Collections.Generic;
using System.Linq;
using Iesi.Collections;

namespace Association_mining
{
    /// <summary>
    /// Builds rules from frequent sets, and turns sets and rules into readable text.
    /// </summary>
    public static class SetUtil
    {
        /// <summary>
        /// Every rule E => H that splits a frequent set into two non-empty parts.
        /// </summary>
        public static SortableBindingList<Rule> GenerateRules(frmMain MainForm, Database data, List<Set> ConclusionList, List<FrequentSet> frequentSets, double minconf
            , double mins, double minf, double maxanti)
        {
            return GenerateRules(MainForm, data, ConclusionList, frequentSets, minconf, mins, minf, maxanti, "");
        }

        /// <summary>
        /// Rules from each frequent set X whose conclusion H is the item of X of attribute decClass
        /// and whose premise E is the rest of X; an empty decClass takes every split of X instead.
        /// With N records, a = rows holding X, b = rows holding H but not E, c = rows holding E but
        /// not H and d = the rest. A rule stays when it meets the thresholds, and its H joins
        /// ConclusionList unless an equal set is there.
        /// </summary>
        public static SortableBindingList<Rule> GenerateRules(frmMain MainForm, Database data, List<Set> ConclusionList, List<FrequentSet> frequentSets, double minconf
            , double mins, double minf, double maxanti, string decClass)
        {
            SortableBindingList<Rule> ruleList = new SortableBindingList<Rule>();
            Dictionary<Set, long> counts = new Dictionary<Set, long>();
            foreach (FrequentSet fs in frequentSets)
                counts[fs.set] = fs.Support;
            HashSet<Set> conclusions = new HashSet<Set>(ConclusionList);
            foreach (FrequentSet fs in frequentSets)
            {
                object[] items = fs.set.Cast<object>().ToArray();
                long all = (1L << items.Length) - 1, decisionSplit = 0;
                for (int k = 0; k < items.Length; k++)
                    if (((Item)items[k]).Type == decClass)
                        decisionSplit |= 1L << k;
                // Bit k of a split puts items[k] into H.
                for (long split = 1; split < all; split++)
                {
                    if (decClass != "" && split != decisionSplit)
                        continue;
                    Set e = new HashedSet();
                    Set h = new HashedSet();
                    for (int k = 0; k < items.Length; k++)
                        if ((split & (1L << k)) != 0)
                            h.Add(items[k]);
                        else
                            e.Add(items[k]);
                    long a = fs.Support;
                    long b = Count(data, h, counts) - a;
                    long c = Count(data, e, counts) - a;
                    Rule r = new Rule(e, h, a, b, c, data.RowCount - a - b - c);
                    if (r.Confidence >= minconf && r.S >= mins && r.F >= minf && r.AntiSupport <= maxanti)
                    {
                        ruleList.Add(r);
                        if (conclusions.Add(r.H))
                            ConclusionList.Add(r.H);
                        if (ruleList.Count % 100 == 0)
                            MainForm.SetRuleCount(ruleList.Count);
                    }
                }
            }
            MainForm.SetRuleCount(ruleList.Count);
            return ruleList;
        }

        /// <summary>
        /// Number of records holding every item of s, counted on the database once and then kept.
        /// </summary>
        private static long Count(Database data, Set s, Dictionary<Set, long> counts)
        {
            long count;
            if (counts.TryGetValue(s, out count))
                return count;
            List<int> columns = new List<int>();
            for (int col = 0; col < data.Template.NameCount; col++)
                if (s.Contains(new Item(data.Template.Types[col], data.Template.Names[col])))
                    columns.Add(col);
            count = data.CountRows(columns);
            counts[s] = count;
            return count;
        }

        /// <summary>
        /// All non-empty subsets of s.
        /// </summary>
        public static List<Set> Subsets(Set s)
        {
            object[] items = s.Cast<object>().ToArray();
            List<Set> subsets = new List<Set>();
            for (long mask = 1; mask < (1L << items.Length); mask++)
            {
                Set subset = new HashedSet();
                for (int k = 0; k < items.Length; k++)
                    if ((mask & (1L << k)) != 0)
                        subset.Add(items[k]);
                subsets.Add(subset);
            }
            return subsets;
        }

        /// <summary>
        /// The items as "attribute=value", sorted and joined by commas.
        /// </summary>
        public static string ParseSet(Set s)
        {
            List<string> items = new List<string>();
            foreach (Item item in s)
                items.Add(item.Type + "=" + item.Name);
            items.Sort(StringComparer.Ordinal);
            return String.Join(", ", items.ToArray());
        }

        public static string ParseEvidence(Rule r)
        {
            return ParseSet(r.E);
        }

        public static string ParseHipothesis(Rule r)
        {
            return ParseSet(r.H);
        }
    }
}
