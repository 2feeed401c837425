/*
 * Mines frequent itemsets with FP-growth and hands them to SetUtil to build rules.
 * GenerateFrequentSets turns the relative minimum support into a row count and builds an FP-tree
 * from each transaction's frequent columns in descending support order. It then calls Grow, which
 * recursively mines conditional trees. Both methods share the static FrequentItems, UniverseCount
 * and MinimalSupport, so Grow must run only after GenerateFrequentSets has reset them. Recorded
 * sets hold Item values, while sets passed down the recursion as alpha hold FPNode objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using Iesi.Collections;
using NGenerics.DataStructures.Trees;

namespace Association_mining {
    /// <summary>
    /// Orders supports from largest to smallest. It never returns 0, so a SortedDictionary using it
    /// keeps columns that share a support value instead of treating them as duplicate keys.
    /// Compare(3, 5) returns 1, which places 5 first.
    /// </summary>
    public class SupportComparer : IComparer<long> {
        // for reversed Comparison
        public int Compare(long x, long y)
        {
            if (x < y)
                return 1;
            else
                return -1;
        }
    }

    public static class FPGrowth {
        private static List<FrequentSet> FrequentItems; // list of frequent itemsets
        private static int UniverseCount;// aj z rowhcount
        private static double MinimalSupport;

        public static SortableBindingList<Rule> MiningAlgorithm(frmMain MainForm, Database data, List<Set> ConclusionList, double minsup, double minconf
            ,double mins, double minf, double maxanti, string decClass) {
            List<FrequentSet> frequentSets = GenerateFrequentSets(data, minsup);
            // An empty decClass selects the GenerateRules overload without a decision class.
            if ( decClass == "")
            {
                return SetUtil.GenerateRules(MainForm, data, ConclusionList, frequentSets, minconf, mins, minf, maxanti);
            }
            else
            {
                return SetUtil.GenerateRules(MainForm, data, ConclusionList, frequentSets, minconf, mins, minf, maxanti, decClass);
            }
        }

        public static List<FrequentSet> GenerateFrequentSets(Database data, double minsup) {
            UniverseCount = data.RowCount; // count of transactions
            // Sets an absolute threshold in rows: minsup 0.1 over 200 transactions gives 20.
            MinimalSupport = minsup * UniverseCount;
            FrequentItems = new List<FrequentSet>();            
            SortedDictionary<long, int> sCols = new SortedDictionary<long, int>(new SupportComparer()); // support, col(projektova)            
            int colValue;         
            for (colValue = 0; colValue < data.Template.NameCount; colValue++) { // vytvorenie slovnika [Support], [ID] a default: triedenie podla Supportu sup od najvacsieho po najmensi
                if (data.Template.AttributeSupport(colValue) >= MinimalSupport)
                    sCols.Add(data.Template.AttributeSupport(colValue), colValue);
            }                     
            FPTree fptree = new FPTree(sCols); // creates new fptree
            for (int i = 0; i < UniverseCount; i++) { // for all transactions (start at first transaction)          
                // Each transaction starts a new path at the root; without this step it would
                // continue below the previous transaction's last node.
                fptree.GoToRoot();// add to tree, go to root node                
                // Items are added in descending support order, so transactions that share their
                // most frequent items follow the same path and only raise its supports by 1.
                foreach (KeyValuePair<long, int> kvp in sCols) { // for only frequent items in tranasction i
                    colValue = kvp.Value; // save column value
                    if (data[i, colValue] == 1) { // if transaction i in tree contains item
                        fptree.Add(data.Template.Types[colValue], data.Template.Names[colValue], colValue, 1); // add node or increase support                        
                    }
                }
            }
            if (!fptree.IsEmpty) // recursion
                Grow(fptree, null);
            return FrequentItems;
        }

        public static void Grow(FPTree tree, FrequentSet alpha) {
            if (tree.IsSinglePath) { // ak je strom path graf
                List<Set> ss = SetUtil.Subsets(tree.SinglePathNodes()); // subset of nodes
                foreach (Set s in ss) {
                    Set tempItems = new HashedSet();
                    // A subset's support is its smallest node support along the path: for a:5,
                    // b:3, c:2 the subset {a, c} gets 2.
                    long tempSupport = Int64.MaxValue; // support of generated set, default is max value
                    foreach (FPNode node in s) {                        
                        tempItems.Add(new Item(node.NodeItem.Type, node.NodeItem.Name));                        
                        if (node.Support < tempSupport)
                            tempSupport = node.Support;
                    }
                    if (alpha != null)
                        foreach (FPNode node in alpha.@set) {
                            tempItems.Add(new Item(node.NodeItem.Type, node.NodeItem.Name));
                        }
                    // Single items are never recorded; only sets of two or more items that meet
                    // the absolute threshold are kept.
                    if ((tempItems.Count > 1) && (tempSupport >= MinimalSupport))
                        FrequentItems.Add(new FrequentSet(tempItems, tempSupport, UniverseCount));
                }
            } else { // tree contains more paths - have better not to be "one liner" because of issues with changing a reference                           
                for (int i = tree.ItemHeader.Length - 1; i >= 0; i--) { // col from down to up
                    List<IList<GeneralTree<FPNode>>> generated = new List<IList<GeneralTree<FPNode>>>();
                    SortedDictionary<long, int> sColumns = new SortedDictionary<long, int>(new SupportComparer()); // support, col(projektova)
                    Dictionary<int, long> ParticalSup = new Dictionary<int, long>(); // column, support
                    // Each node of column i yields one prefix path made of its ancestors. They are
                    // copied so the original tree keeps its supports, and each copy gets the
                    // node's own count. ParticalSup sums these counts per column: nodes with
                    // counts 2 and 3 whose prefixes are {a, b} and {a} give a 5 and b 2.
                    foreach(GeneralTree<FPNode> node in tree.ItemHeader[i].ItemList) { // all references of one column
                        long partialSupport = node.Data.Support;
                        var ancestors = new List<GeneralTree<FPNode>>();
                        foreach (GeneralTree<FPNode> prefPath in node.Ancestors) { // all ancestors without support
                            if (prefPath.Data != null) // root node without data!
                                ancestors.Add(new GeneralTree<FPNode>(new FPNode(prefPath.Data.NodeItem.Type, prefPath.Data.NodeItem.Name, prefPath.Data.Id, prefPath.Data.Support))); // nemam novy FPNode ale Kópiu
                        }
                        foreach (GeneralTree<FPNode> prefPath in ancestors) {  // pridanie supportu
                            prefPath.Data.Support = partialSupport; 
                            if (ParticalSup.ContainsKey(prefPath.Data.Id))
                                ParticalSup[prefPath.Data.Id] += partialSupport;
                            else
                                ParticalSup.Add(prefPath.Data.Id, partialSupport);
                        }               
                        generated.Add(ancestors);
                    }
                    // Only columns whose summed conditional support meets the threshold enter the
                    // conditional tree, in descending support order.
                    foreach (KeyValuePair<int, long> p in ParticalSup) {
                        if (p.Value >= MinimalSupport)
                            sColumns.Add(p.Value, p.Key);
                    }
                    FPTree conditionTree = new FPTree(sColumns);
                    // Nodes are inserted in sColumns order rather than ancestor order, so each
                    // prefix path enters the conditional tree sorted by conditional support,
                    // carrying the count copied into it.
                    foreach (IList<GeneralTree<FPNode>> prefixPath in generated) {
                        conditionTree.GoToRoot();
                        foreach (KeyValuePair<long, int> column in sColumns) {
                            foreach (GeneralTree<FPNode> prefPath in prefixPath) {
                                if (prefPath.Data.Id == column.Value) {
                                    conditionTree.Add(prefPath.Data.NodeItem.Type, prefPath.Data.NodeItem.Name, prefPath.Data.Id, prefPath.Data.Support);
                                }
                            }
                        }
                    }
                    Set tempitems = new HashedSet();
                    // The new suffix set holds item i with its total header support; alpha's
                    // members join only when their own Support is at least that total.
                    tempitems.Add(new FPNode(tree.ItemHeader[i].ItemList[0].Data.NodeItem.Type, tree.ItemHeader[i].ItemList[0].Data.NodeItem.Name, tree.ItemHeader[i].ItemList[0].Data.Id, tree.ItemHeader[i].Supp));
                    if (alpha != null)
                        foreach (FPNode item in alpha.@set) {
                            if (item.Support >= tree.ItemHeader[i].Supp)
                                tempitems.Add(item); // -> alpha union i 
                        }

                    // fs keeps FPNode objects so it can serve as alpha in the recursion. The copy
                    // recorded in FrequentItems holds Item values, and an fs whose Count is 1 is
                    // still passed down.
                    FrequentSet fs = new FrequentSet(tempitems, tree.ItemHeader[i].Supp, UniverseCount); // nový    
                    if (fs.Count > 1) {
                        var temp2 = new HashedSet();
                        foreach (FPNode item in fs.set){
                            temp2.Add(new Item(item.NodeItem.Type, item.NodeItem.Name));
                        }
                        FrequentItems.Add(new FrequentSet(temp2, fs.Support, UniverseCount)); // -> alpha union i                  
                    }
                    if (!conditionTree.IsEmpty)
                        Grow(conditionTree, fs);
                }
            }
        }
    }
}
