using System;
using System.Collections.Generic;
using Iesi.Collections;

namespace Association_mining
{
    /// <summary>
    /// Level-wise mining: the frequent sets of k + 1 columns are joined from those of k columns,
    /// pruned when a k-subset is not frequent, and counted on the database.
    /// </summary>
    public static class Apriori
    {
        public static SortableBindingList<Rule> MiningAlgorithm(frmMain MainForm, Database data, List<Set> ConclusionList, double minsup, double minconf
            , double mins, double minf, double maxanti, string decClass)
        {
            return SetUtil.GenerateRules(MainForm, data, ConclusionList, GenerateFrequentSets(data, minsup), minconf, mins, minf, maxanti, decClass);
        }

        /// <summary>
        /// The frequent sets of two or more items, as FPGrowth stores them.
        /// </summary>
        public static List<FrequentSet> GenerateFrequentSets(Database data, double minsup)
        {
            double minimalSupport = minsup * data.RowCount;
            List<FrequentSet> frequentItems = new List<FrequentSet>();
            // Each level holds its sets as ascending column lists, in ascending order.
            List<int[]> level = new List<int[]>();
            for (int col = 0; col < data.Template.NameCount; col++)
                if (data.Template.AttributeSupport(col) >= minimalSupport)
                    level.Add(new int[] { col });
            while (level.Count > 1)
            {
                HashSet<string> frequent = new HashSet<string>();
                foreach (int[] set in level)
                    frequent.Add(String.Join(",", set));
                List<int[]> next = new List<int[]>();
                for (int i = 0; i < level.Count; i++)
                {
                    for (int j = i + 1; j < level.Count && SamePrefix(level[i], level[j]); j++)
                    {
                        int[] candidate = new int[level[i].Length + 1];
                        level[i].CopyTo(candidate, 0);
                        candidate[level[i].Length] = level[j][level[j].Length - 1];
                        if (!AllSubsetsFrequent(candidate, frequent))
                            continue;
                        long support = data.CountRows(candidate);
                        if (support < minimalSupport)
                            continue;
                        next.Add(candidate);
                        Set items = new HashedSet();
                        foreach (int col in candidate)
                            items.Add(new Item(data.Template.Types[col], data.Template.Names[col]));
                        frequentItems.Add(new FrequentSet(items, support, data.RowCount));
                    }
                }
                level = next;
            }
            return frequentItems;
        }

        /// <summary>
        /// True when the two sets differ only in their last column.
        /// </summary>
        private static bool SamePrefix(int[] x, int[] y)
        {
            for (int k = 0; k < x.Length - 1; k++)
                if (x[k] != y[k])
                    return false;
            return true;
        }

        /// <summary>
        /// True when every subset of candidate one column smaller is in frequent.
        /// </summary>
        private static bool AllSubsetsFrequent(int[] candidate, HashSet<string> frequent)
        {
            for (int skip = 0; skip < candidate.Length; skip++)
            {
                List<int> subset = new List<int>(candidate);
                subset.RemoveAt(skip);
                if (!frequent.Contains(String.Join(",", subset)))
                    return false;
            }
            return true;
        }
    }
}
