/*
 * Writes mined rules to a rule file and reads them back, and exports a grid to CSV and to Excel
 * spreadsheet XML. Rules are grouped with Rule.Transform and saved with the thresholds used. The
 * test checks that thresholds, conclusions, rules and each group's order with its
 * EqualSupportCount all survive the trip. Text that is not a rule file must throw. The Grid helper
 * builds a small two-column grid whose text cell holds a comma and quotes and whose numbers use
 * the N2 format.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Association_mining;
using Iesi.Collections;
using Xunit;

namespace Miner.Tests
{
    public class RuleFileTests
    {
        [Fact]
        public void SavedRulesOpenWithTheirConclusionsCountsAndThresholds()
        {
            List<Set> conclusions = new List<Set>();
            using (frmMain form = new frmMain())
            {
                // Thresholds stay within the ranges used elsewhere in the tests, with play as the
                // decision attribute, so only play conclusions occur.
                SortableBindingList<Rule> rules = FPGrowth.MiningAlgorithm(form, TestData.Open("samples/weather.arff"), conclusions, 0.2, 0.1, -0.5, -0.6, 0.9, "play");
                List<List<Rule>> structure = Rule.Transform(rules, conclusions);
                string path = TestData.Write("", ".rff");
                // The conclusion count is written along with the grouped rules and the five
                // thresholds.
                FileProcessor.SaveRules(new FileStream(path, FileMode.Create), structure, conclusions.Count, 0.2, 0.1, -0.5, -0.6, 0.9);

                List<Set> openedConclusions = new List<Set>();
                SortableBindingList<Rule> openedRules = new SortableBindingList<Rule>();
                double minsup, minconf, mins, minf, maxanti;
                // OpenRuleFile fills the two lists passed in, returns the grouped rules and hands
                // back the thresholds through out parameters.
                List<List<Rule>> opened = FileProcessor.OpenRuleFile(new FileStream(path, FileMode.Open), openedConclusions, openedRules, out minsup, out minconf, out mins, out minf, out maxanti);

                Assert.Equal(new[] { 0.2, 0.1, -0.5, -0.6, 0.9 }, new[] { minsup, minconf, mins, minf, maxanti });
                Assert.Equal(conclusions, openedConclusions);
                Assert.Equal(TestData.Keys(rules), TestData.Keys(openedRules));
                for (int i = 0; i < structure.Count; i++)
                {
                    Assert.Equal(TestData.Keys(structure[i]), TestData.Keys(opened[i]));
                    // Premise plus EqualSupportCount checks both the order inside each group and
                    // the equal-support run counts.
                    Assert.Equal(structure[i].Select(r => r.premise + r.EqualSupportCount), opened[i].Select(r => r.premise + r.EqualSupportCount));
                }
            }
        }

        /// <summary>
        /// The first text has a CSV-like header only. The last two differ from each other only in
        /// their conclusion line. ThrowsAny accepts any exception type.
        /// </summary>
        [Theory]
        [InlineData("premise,conclusion\n")]
        [InlineData("Miner rule file\nthresholds\t0.2\t0\t-1\t-1\t1\nconclusions\t1\nconclusion\t2\tplay\tyes\nrule\t2\t7\t0\t5\t1\toutlook\tovercast\n")]
        [InlineData("Miner rule file\nthresholds\t0.2\t0\t-1\t-1\t1\nconclusions\t1\nconclusion\t1\tplay\nrule\t2\t7\t0\t5\t1\toutlook\tovercast\n")]
        public void OtherTextIsNotARuleFile(string text)
        {
            double minsup, minconf, mins, minf, maxanti;
            Assert.ThrowsAny<Exception>(() => FileProcessor.OpenRuleFile(new FileStream(TestData.Write(text, ".rff"), FileMode.Open), new List<Set>(), new SortableBindingList<Rule>(), out minsup, out minconf, out mins, out minf, out maxanti));
        }

        private static DataGridView Grid()
        {
            DataGridView grid = new DataGridView();
            // Without this, the grid would hold an empty new-row line after the two rows.
            grid.AllowUserToAddRows = false;
            grid.Columns.Add("premise", "premise");
            grid.Columns.Add("supp", "supp");
            // N2 shows 0.456 as 0.46 and 1.0 as 1.00. The expected text below assumes a current
            // culture with "." as its decimal separator.
            grid.Columns[1].DefaultCellStyle.Format = "N2";
            grid.Rows.Add("a=1, b=\"2\"", 0.456);
            grid.Rows.Add("c=3", 1.0);
            return grid;
        }

        [Fact]
        public void CsvHoldsTheGridAsShownWithQuotedFields()
        {
            string path = TestData.Write("", ".csv");
            FileProcessor.ExportToCSV(Grid(), new FileStream(path, FileMode.Create));

            // Exported values are the formatted cell text. A field with a comma is wrapped in
            // quotes, and its inner quotes are doubled.
            Assert.Equal(new[] { "premise,supp", "\"a=1, b=\"\"2\"\"\",0.46", "c=3,1.00" }, File.ReadAllLines(path));
        }

        [Fact]
        public void ExcelSpreadsheetHoldsTheGridWithNumbersAsNumbers()
        {
            string path = TestData.Write("", ".xml");
            FileProcessor.ExportToExcel(Grid(), new FileStream(path, FileMode.Create));

            XmlDocument document = new XmlDocument();
            document.Load(path);
            XmlNamespaceManager ns = new XmlNamespaceManager(document.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // The ss prefix is bound to the spreadsheet namespace so the XPath finds Data elements
            // in row order, header row first.
            XmlNodeList data = document.SelectNodes("/ss:Workbook/ss:Worksheet/ss:Table/ss:Row/ss:Cell/ss:Data", ns);
            Assert.Equal(new[] { "premise", "supp", "a=1, b=\"2\"", "0.46", "c=3", "1.00" }, data.Cast<XmlElement>().Select(d => d.InnerText));
            // Headers and text cells are typed String; the two numeric cells are typed Number
            // while keeping their N2 text.
            Assert.Equal(new[] { "String", "String", "String", "Number", "String", "Number" }, data.Cast<XmlElement>().Select(d => d.GetAttribute("Type", "urn:schemas-microsoft-com:office:spreadsheet")));
        }
    }
}
