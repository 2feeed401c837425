/*
 * Tests FPGrowth and Apriori on data counted by hand, checks that the two miners agree, and checks
 * decision-class and threshold filtering. It also tests Rule.Transform grouping and sorting
 * through IBindingList. xUnit builds a new instance for each test, so every test gets its own
 * frmMain, which Dispose releases. The miners take the form, the database and a conclusions list
 * that they fill. They then take minimal support, confidence, S and F, maximal anti-support and a
 * decision attribute name, where "" means no decision attribute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Association_mining;
using Iesi.Collections;
using Xunit;

namespace Miner.Tests
{
    public class MiningTests : IDisposable
    {
        private readonly frmMain form = new frmMain();

        public void Dispose()
        {
            form.Dispose();
        }

        [Fact]
        public void FPGrowthRulesHaveHandCountedMeasures()
        {
            List<Set> conclusions = new List<Set>();
            // With TestData.Small and support 0.4, the frequent sets are the four pairs and the
            // one triple listed there.
            SortableBindingList<Rule> rules = FPGrowth.MiningAlgorithm(form, TestData.Open(TestData.Write(TestData.Small, ".data")), conclusions, 0.4, 0, -1, -1, 1, "");

            // Two rules from each of the four pairs and six from the triple.
            Assert.Equal(14, rules.Count);
            Assert.Equal(14, form.RuleCount);
            // The pairs give conclusions {a}, {x}, {p} and {b}; the triple adds {x,p}, {a,p} and
            // {a,x}, 7 in all.
            Assert.Equal(7, conclusions.Count);
            Rule xp = rules.Single(r => r.premise == "a2=x" && r.conclusion == "a3=p");
            // For x => p the counts are both 3, conclusion only 1 (b,y,p), premise only 0 and
            // neither 1 (a,y,q), totalling 5 records.
            Assert.Equal(new long[] { 3, 1, 0, 1 }, new[] { xp.a, xp.b, xp.c, xp.d });
            // Support 3/5 = 0.6, confidence a/(a+c) = 3/3 and anti-support c/5 = 0.
            Assert.Equal(new[] { 0.6, 1, 0.5, 1, 0 }, new[] { xp.Support, xp.Confidence, xp.S, xp.F, xp.AntiSupport });
            Rule pax = rules.Single(r => r.premise == "a3=p" && r.conclusion == "a1=a, a2=x");
            // For p => {a,x}: a = 2 (two a,x,p rows), b = 0, c = 2 (b,x,p and b,y,p), d = 1.
            Assert.Equal(new long[] { 2, 0, 2, 1 }, new[] { pax.a, pax.b, pax.c, pax.d });
            // Support 2/5, confidence 2/4 and anti-support 2/5, so the rule matches the same
            // formulas as above.
            Assert.Equal(new[] { 0.4, 0.5, 0.5, 0.2, 0.4 }, new[] { pax.Support, pax.Confidence, pax.S, pax.F, pax.AntiSupport });
        }

        [Fact]
        public void AprioriGivesTheSameRulesAsFPGrowth()
        {
            Random random = new Random(7);
            // The random records are 200 rows of 7 attributes. Attribute k takes 2 + k % 3 values,
            // and seed 7 makes them the same on every run.
            string[] lines = Enumerable.Range(0, 200).Select(i => string.Join(",", Enumerable.Range(0, 7).Select(k => "v" + random.Next(2 + k % 3)))).ToArray();
            foreach (string path in new[] { "samples/weather.arff", TestData.Write(string.Join("\n", lines), ".data") })
            {
                Database db = TestData.Open(path);
                foreach (double minsup in new[] { 0.05, 0.2 })
                {
                    List<Rule> fpGrowth = FPGrowth.MiningAlgorithm(form, db, new List<Set>(), minsup, 0, -1, -1, 1, "").ToList();
                    List<Rule> apriori = Apriori.MiningAlgorithm(form, db, new List<Set>(), minsup, 0, -1, -1, 1, "").ToList();
                    Assert.NotEmpty(fpGrowth);
                    // Keys sorts the rules, so the two miners may return them in any order.
                    Assert.Equal(TestData.Keys(fpGrowth), TestData.Keys(apriori));
                }
            }
        }

        [Fact]
        public void DecisionClassIsTheOnlyConclusion()
        {
            List<Set> conclusions = new List<Set>();
            SortableBindingList<Rule> rules = Apriori.MiningAlgorithm(form, TestData.Open(TestData.Write(TestData.Small, ".data")), conclusions, 0.4, 0, -1, -1, 1, "a3");

            // Only a3=p conclusions remain; a3=q is in 1 of 5 records, below support 0.4.
            Assert.Equal(new[] { "a1=a => a3=p 2 2 1 0", "a1=a, a2=x => a3=p 2 2 0 1", "a1=b => a3=p 2 2 0 1", "a2=x => a3=p 3 1 0 1" }, TestData.Keys(rules));
            Assert.Equal("a3=p", SetUtil.ParseSet(conclusions.Single()));
        }

        [Theory]
        [InlineData(1, -1, -1, 1)]
        [InlineData(0, 0.4, -1, 1)]
        [InlineData(0, -1, 0.5, 1)]
        [InlineData(0, -1, -1, 0.2)]
        public void RulesBelowAThresholdAreLeftOut(double minconf, double mins, double minf, double maxanti)
        {
            SortableBindingList<Rule> rules = FPGrowth.MiningAlgorithm(form, TestData.Open(TestData.Write(TestData.Small, ".data")), new List<Set>(), 0.4, minconf, mins, minf, maxanti, "");

            // Each case raises one threshold. At least one of the 14 rules must pass, and at least
            // one must be cut.
            Assert.InRange(rules.Count, 1, 13);
            Assert.All(rules, r => Assert.True(r.Confidence >= minconf && r.S >= mins && r.F >= minf && r.AntiSupport <= maxanti));
        }

        /// <summary>
        /// Arguments come in pairs of type and name.
        /// </summary>
        private static Set Items(params string[] typeName)
        {
            Set set = new HashedSet();
            for (int i = 0; i < typeName.Length; i += 2)
                set.Add(new Item(typeName[i], typeName[i + 1]));
            return set;
        }

        [Fact]
        public void TransformGroupsByConclusionAndSortsBySupportThenAntiSupport()
        {
            Set e = Items("a", "1"), h1 = Items("b", "1"), h2 = Items("b", "2");
            // The four counts add up to 10 records, so a gives support: low is 0.2, and high and
            // highLowAnti are 0.4. Their third counts, 2 and 1, are the anti-support 0.2 and 0.1.
            Rule low = new Rule(e, h1, 2, 1, 1, 6), high = new Rule(e, h1, 4, 1, 2, 3), highLowAnti = new Rule(e, h1, 4, 1, 1, 4);
            Rule other = new Rule(e, h2, 3, 1, 1, 5), unmatched = new Rule(e, Items("c", "1"), 5, 0, 0, 5);
            SortableBindingList<Rule> list = new SortableBindingList<Rule> { low, other, high, unmatched, highLowAnti };

            // Rules whose conclusion is not in the list, such as unmatched, are left out.
            List<List<Rule>> structure = Rule.Transform(list, new List<Set> { Items("b", "1"), Items("b", "2") });

            // Equal support 0.4 is ordered by lower anti-support first: highLowAnti (0.1), then
            // high (0.2), then low.
            Assert.Equal(new[] { highLowAnti, high, low }, structure[0]);
            Assert.Equal(new[] { other }, structure[1]);
            // The first rule of a run of equal support with different anti-support counts the run.
            Assert.Equal(new[] { 2, 1, 1 }, structure[0].Select(r => r.EqualSupportCount));
        }

        [Fact]
        public void HeaderSortOrdersTheRulesByTheColumnProperty()
        {
            SortableBindingList<Rule> rules = FPGrowth.MiningAlgorithm(form, TestData.Open("samples/weather.arff"), new List<Set>(), 0.2, 0, -1, -1, 1, "");
            // BindingList implements IBindingList.ApplySort explicitly, so the list is reached
            // through the interface.
            IBindingList list = rules;
            PropertyDescriptor confidence = TypeDescriptor.GetProperties(typeof(Rule))["Confidence"];

            list.ApplySort(confidence, ListSortDirection.Ascending);
            Assert.Equal(rules.Select(r => r.Confidence).OrderBy(c => c), rules.Select(r => r.Confidence));
            list.ApplySort(confidence, ListSortDirection.Descending);
            Assert.Equal(rules.Select(r => r.Confidence).OrderByDescending(c => c), rules.Select(r => r.Confidence));
            Assert.True(list.IsSorted);
        }
    }
}
