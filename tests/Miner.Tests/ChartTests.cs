using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Association_mining;
using Iesi.Collections;
using Xunit;

namespace Miner.Tests
{
    public class ChartTests
    {
        private static Set Items(string type, string name)
        {
            Set set = new HashedSet();
            set.Add(new Item(type, name));
            return set;
        }

        /// <summary>
        /// Ten records each: support 0.4 confidence 1 f 1, support 0.2 f 0.2, support 0.1 (under
        /// minimal support 0.2), and support 0.2 with f below 0, in descending support.
        /// </summary>
        private static List<Rule> Rules(string conclusion)
        {
            Set e = Items("a", "1"), h = Items("play", conclusion);
            return new List<Rule> { new Rule(e, h, 4, 0, 0, 6), new Rule(e, h, 2, 2, 2, 4), new Rule(e, h, 2, 4, 2, 2), new Rule(e, h, 1, 3, 3, 3) };
        }

        [Fact]
        public void ChartCountsRulesOverTheThresholdsAndThoseOnThePareto()
        {
            ChartUtil painter = new ChartUtil();
            painter.SetMinValues(0.2, 0, -1, -1, 1);
            using (Bitmap bitmap = new Bitmap(480, 480))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                int rrCount = 0, brCount = 0;
                painter.DrawRule(g, 480, 480, (int)ChartType.Confidence, Rules("yes"), ref rrCount, ref brCount, true);
                Assert.Equal(new[] { 1, 2 }, new[] { rrCount, brCount });

                rrCount = brCount = 0;
                painter.DrawParetoRule(g, 480, 480, (int)ChartType.Confidence, Rules("yes"), ref rrCount, ref brCount);
                Assert.Equal(new[] { 0, 1 }, new[] { rrCount, brCount });

                // Raising minimal confidence over 0.5 leaves only the first rule.
                painter.SetMinValues(0.2, 0.6, -1, -1, 1);
                rrCount = brCount = 0;
                painter.DrawRule(g, 480, 480, (int)ChartType.Confidence, Rules("yes"), ref rrCount, ref brCount, true);
                Assert.Equal(new[] { 0, 1 }, new[] { rrCount, brCount });
            }
        }

        [Fact]
        public void MultichartDrawsASmallChartPerCheckedConclusion()
        {
            List<List<Rule>> structure = new List<List<Rule>> { Rules("yes"), Rules("no").Skip(2).ToList() };
            CreateMultiChart dialog = new CreateMultiChart(structure, new List<Set> { Items("play", "yes"), Items("play", "no") }, 0.2, 0, -1, -1, 1);
            typeof(CreateMultiChart).GetMethod("OK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, null });
            using (MultiChart window = Application.OpenForms.OfType<MultiChart>().Single())
            using (Bitmap bitmap = new Bitmap(600, 318))
            {
                window.ClientSize = new Size(600, 318);
                window.DrawToBitmap(bitmap, new Rectangle(0, 0, 600, 318));

                // Each cell is 300 wide, its chart 300 high under an 18 pixel title: 25 pixels a grid
                // cell. Support 0.4 confidence 1 is a blue triangle in the first, support 0.2
                // confidence 0.5 with f below 0 a red circle in the second.
                Assert.Equal(Color.Blue.ToArgb(), bitmap.GetPixel(125, 18 + 25).ToArgb());
                Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(300 + 75, 18 + 150).ToArgb());
            }
        }
    }
}
