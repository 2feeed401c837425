using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Association_mining {
    /// <summary>
    /// One window of small charts of one type, a chart per rule list in a grid, each titled by its
    /// conclusion and drawn as Chart draws with the thresholds the rules were mined with.
    /// </summary>
    public class MultiChart : Form {
        protected const float FontSize = 6f;
        protected List<List<Rule>> Rules;
        protected List<string> Titles;
        protected int CType;
        protected ChartUtil Painter = new ChartUtil();

        public MultiChart(List<List<Rule>> ruleLists, List<string> titles, int type, double minsup, double minconf, double mins, double minf, double maxa) {
            Rules = ruleLists;
            Titles = titles;
            CType = type;
            // Only the slot of this chart's measure gets its threshold, as Chart.AdjustParameters does.
            Painter.SetMinValues(minsup, type == (int)ChartType.Confidence ? minconf : 0, type == (int)ChartType.ConfS ? mins : -1, type == (int)ChartType.ConfF ? minf : -1, type == (int)ChartType.AntiSupport ? maxa : 1);
            this.BackColor = Color.White;
            this.ClientSize = new Size(800, 600);
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Text = "Multichart - " + new string[] { "confidence", "confirmation s", "confirmation f", "anti-support" }[type - 1];
            this.Paint += new PaintEventHandler(this.PaintCharts);
        }

        /// <summary>
        /// Splits the window into a near-square grid of cells; each cell holds a title line above
        /// its chart.
        /// </summary>
        protected void PaintCharts(object sender, PaintEventArgs e) {
            Graphics g = e.Graphics;
            int columns = (int)Math.Ceiling(Math.Sqrt(Rules.Count));
            int rows = (Rules.Count + columns - 1) / columns;
            int width = ClientSize.Width / columns, height = ClientSize.Height / rows;
            int titleHeight = (int)(3 * FontSize);
            Font titleFont = new Font("Arial", FontSize + 2, FontStyle.Bold);
            g.Clear(Color.White);
            for (int i = 0; i < Rules.Count; i++) {
                GraphicsState state = g.Save();
                g.TranslateTransform((i % columns) * width, (i / columns) * height);
                g.SetClip(new Rectangle(0, 0, width, height));
                g.DrawString(Titles[i], titleFont, Brushes.Black, 2, 2);
                g.TranslateTransform(0, titleHeight);
                int rrCount = 0, brCount = 0;
                g.SmoothingMode = SmoothingMode.Default;
                Painter.DrawNet(g, width, height - titleHeight, CType, Rules[i][0], FontSize);
                g.SmoothingMode = SmoothingMode.AntiAlias;
                Painter.DrawRule(g, width, height - titleHeight, CType, Rules[i], ref rrCount, ref brCount, true);
                Painter.DrawRuleCount(g, width, height - titleHeight, rrCount, brCount, FontSize);
                g.Restore(state);
            }
            titleFont.Dispose();
        }
    }
}
