using System;
using System.Collections.Generic;
using System.Collections;
using Iesi.Collections; // for Set

namespace Association_mining {
    /// <summary>
    /// Orders by descending support, then by ascending anti-support. It never returns 0, so equal
    /// rules compare as -1 both ways; QuickSort only tests the sign.
    /// </summary>
    class RuleComparer : IComparer<Rule> {// Returns 1 if r1 has smaller support than r2 (descending order)
        public int Compare(Rule r1, Rule r2) {
            if (r1.Support < r2.Support)
                return 1;
            else if (r1.Support == r2.Support) {
                if (r1.AntiSupport > r2.AntiSupport)
                    return 1;
                else
                    return -1;
            } else
                return -1;
        }
    }
    public class Rule {
        private Set Evidence = new HashedSet(); // premise
        private Set Hipothesis = new HashedSet(); // rule conclusion        
        private double m_Support;
        private double m_Confidence;
        private double m_AntiSupport;
        private double m_F; // both ant confirmation variations
        private double m_S;
        private int jump;
        /// <summary>
        /// Transaction counts. For example, a counts transactions with both evidence and
        /// hypothesis, and d those with neither.
        /// </summary>
        public long a, b, c, d; // a=EH, b=-EH, c=E-H, d=-E-H
        internal Set E {
            get {
                return Evidence;
            }
        }
        internal Set H {
            get {
                return Hipothesis;
            }
        }
        public double Support {
            get {
                return m_Support;
            } set {
                m_Support = value;
            }
        }
        public double Confidence {
            get {
                return m_Confidence;
            } set {
                m_Confidence = value;
            }
        }
        public double AntiSupport {
            get {
                return m_AntiSupport;
            } set {
                m_AntiSupport = value;
            }
        }
        public double F {
            get {
                return m_F;
            } set {
                m_F = value;
            }
        }
        public double S {
            get {
                return m_S;
            } set {
                m_S = value;
            }
        }
        public string premise {
            get {
                return SetUtil.ParseEvidence(this);
            }
        }
        public string conclusion {
            get {
                return SetUtil.ParseHipothesis(this);
            }
        }
        public int EqualSupportCount {
            get {
                return jump;
            }
            set {
                jump = value;
            }
        }

        public Rule() { // constructors
        }
        public Rule(Set e, Set h, long a, long b, long c, long d) {
            this.Evidence.AddAll(e); // values passed as parameters (HashedSet in enumerations)
            this.Hipothesis.AddAll(h);
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
            // Example a=30, b=10, c=10, d=50: S = (1500-100)/(40*60) ≈ 0.583, which is confidence
            // 0.75 minus 10/60. Zero denominators give NaN or infinity rather than an exception,
            // because the division is done in double.
            m_S = (double)(a * d - b * c) / (double)((a + c) * (b + d));
            // With the same counts, F = 1400/(1500+100+600) ≈ 0.636.
            m_F = (double)(a * d - b * c) / (double)(a * d + b * c + 2 * a * c);
            // With the same counts, anti-support is 10/100 = 0.1, support 30/100 = 0.3 and
            // confidence 30/40 = 0.75.
            m_AntiSupport = (double)c / (double)(a + b + c + d);
            m_Confidence = (double)a / (double)(a + c);
            m_Support = (double)a / (double)(a + b + c + d);
            // Defaults to 1. Transform overwrites it for the first rule of each run.
            jump = 1;
        }
        public Rule(Set e, Set h, long a, long b, long c, long d, int equalCount) {
            this.Evidence.AddAll(e); // values passed as parameters (HashedSet in enumerations)
            this.Hipothesis.AddAll(h);
            this.a = a;
            this.b = b;
            this.c = c;
            this.d = d;
            m_S = (double)(a * d - b * c) / (double)((a + c) * (b + d));
            m_F = (double)(a * d - b * c) / (double)(a * d + b * c + 2 * a * c);
            m_AntiSupport = (double)c / (double)(a + b + c + d);
            m_Confidence = (double)a / (double)(a + c);
            m_Support = (double)a / (double)(a + b + c + d);
            jump = equalCount;
        }
        
        /// <summary>
        /// Groups rules by conclusion, keeping ConclusionList's index order. A rule whose H matches
        /// no conclusion is dropped, and only the first match is used.
        /// </summary>
        public static List<List<Rule>> Transform(SortableBindingList<Rule> ruleList, List<Set> ConclusionList) {                    
            int count = ConclusionList.Count; // count of conclusion attributes
            List<List<Rule>> ruleStructure = new List<List<Rule>>(count); // 2 dim structure for rules
            for (int i = 0; i < count; i++) // init structure
                ruleStructure.Add(new List<Rule>()); // vsetky so rovnakou konluziou udrzat pokope          
            foreach (Rule r in ruleList) {               
                for (int i = 0; i < count; i++) {
                    if (ConclusionList[i].Equals(r.H)) {
                        ruleStructure[i].Add(r);
                        break;
                    }
                }
            }
            // Counting must come after sorting because it compares neighbours.
            SortStructure(ruleStructure); // sort rules according to support, antisupport
            ModifyEqualCount(ruleStructure); // switch equalCount to right count
            return ruleStructure;
        }


        /// <summary>
        /// A run starts at a rule and continues while later rules share its support but differ in
        /// anti-support. The run's first rule gets the run length and the others keep their value.
        /// E.g. supports 0.3, 0.3, 0.2 with anti-supports 0.1, 0.2, 0.1 give 2 to the first rule
        /// and 1 to the last.
        /// </summary>
        private static void ModifyEqualCount(List<List<Rule>> ruleStructure) {
            int actual, count, i;
            foreach (List<Rule> l in ruleStructure) {
                if (l.Count == 0)
                    continue;
                actual = 0;
                count = 1; // there is always at least 1 similar support
                for (i = 1; i < l.Count; i++) { // default set to 1 in constructor                            
                    if ((l[actual].Support == l[i].Support) && (l[actual].AntiSupport != l[i].AntiSupport)) { // equal support but different antiSupport                       
                        count++; // if rule before actual equal support rule has diff antisupport than inc count
                    } else {
                        l[actual].EqualSupportCount = count;
                        actual = i;
                        count = 1; // there is always at least 1 similar support                    
                    }
                }
                l[actual].EqualSupportCount = count; // last element
            }
        }

        public static void SortStructure(List<List<Rule>> structure) { // sort structure of lists
            /* Quicksort using class RuleComparer */
            foreach (List<Rule> l in structure)
                QuickSort(l, 0, l.Count - 1);
        }

        /// <summary>
        /// Sorts in place between inclusive bounds. An empty list passes -1 and does nothing.
        /// </summary>
        protected static void QuickSort(List<Rule> list, int leftBoundary, int rightBoundary) { // quicksort algorithm using pivot GetPivot
            if (leftBoundary < rightBoundary) {
                int pivotIndex = GetPivot(list, leftBoundary, rightBoundary); // get pivot index
                QuickSort(list, leftBoundary, pivotIndex - 1); // recursion 1
                QuickSort(list, pivotIndex + 1, rightBoundary); // recursion 2
            }
        }

        /// <summary>
        /// Median of three: afterwards, left holds the median, right holds the first in order and
        /// middle holds the last. The range is then partitioned around the left value, which ends
        /// at the returned index.
        /// </summary>
        protected static int GetPivot(List<Rule> list, int leftBoundary, int rightBoundary) { // selects pivot index - comparing three values :)
            RuleComparer ruleSort = new RuleComparer();
            int middle = (leftBoundary + rightBoundary) / 2;
            if (ruleSort.Compare(list[leftBoundary], list[rightBoundary]) < 0) { //compare left to the right one
                Swap(list, leftBoundary, rightBoundary); // swap instances
            }
            if (ruleSort.Compare(list[middle], list[rightBoundary]) < 0) { // compare middle to right one
                Swap(list, middle, rightBoundary); // swap
            }
            if (ruleSort.Compare(list[leftBoundary], list[middle]) > 0) { // compare left to middle one
                Swap(list, leftBoundary, middle); // swap
            }
            int pivot = leftBoundary;
            Rule pivotValue = list[pivot];
            for (int scan = leftBoundary + 1; scan <= rightBoundary; scan++) {
                if (ruleSort.Compare(list[scan], pivotValue) < 0) {
                    pivot++;
                    Swap(list, pivot, scan);
                }
            }
            Swap(list, leftBoundary, pivot); // swap left with the pivot
            return pivot;
        }

        protected static void Swap(List<Rule> list, int pos1, int pos2) {
            Rule temp = list[pos1];
            list[pos1] = list[pos2];
            list[pos2] = temp;
        }
     
    }
}
