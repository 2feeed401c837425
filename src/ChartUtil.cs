/*
 * Draws GDI+ scatter charts of association rules. Each rule becomes a marker placed by its support
 * on the horizontal axis and by one measure (confidence, S, F or anti-support, chosen by a
 * ChartType value passed as int) on the vertical axis. Every method splits the canvas into a 12 by
 * 12 grid of cells (net wide, neth high) and plots inside the inner 10 by 10 cells, so all methods
 * share one pixel mapping for a given width and height. The thresholds stored by SetMinValues are
 * shared state: DrawNet uses them to grey out rejected regions, and the rule methods use them to
 * decide which markers are filled. DrawNet paints the background, so markers, border and legend
 * must be drawn after it; the rule methods add to the caller's ref counters, which DrawRuleCount
 * prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;


namespace Association_mining
{
  public  class ChartUtil
    {
        /// <summary>
        /// A rule is selected only when support, confidence, S and F are at least these minimums
        /// and anti-support is at most maxAnti; all are 0 until SetMinValues runs.
        /// </summary>
        protected double minConf, minS, minF, maxAnti, minSup;

        public void SetMinValues(double mSup, double mConf, double mS, double mF, double mA)
        {
            this.minConf = mConf;
            this.minS = mS;
            this.minF = mF;
            this.maxAnti = mA;
            this.minSup = mSup;
        }

        /// <summary>
        /// The 9-pixel box starts 4 pixels left of and above (x, y), so that point is its centre
        /// pixel.
        /// </summary>
        public void DrawFullCircle(Graphics g, int x, int y)
        {
            g.FillEllipse(Brushes.Red, x - 4, y - 4, 9, 9);
        }

        public  void DrawEmptyCircle(Graphics g, int x, int y)
        {
            g.DrawEllipse(Pens.Black, x - 4, y - 4, 9, 9);
        }

     

        /// <summary>
        /// The vertices average to (x, y), since (-6+6+0)/3 = 0 and (3+3-6)/3 = 0, so the triangle
        /// is centred on the plotted point.
        /// </summary>
        public void DrawFullTriangle(Graphics g, int x, int y)
        {
            Point p = new Point(x - 6, y + 3);
            Point p2 = new Point(x + 6, y + 3);
            Point p3 = new Point(x, y - 6);
            g.FillPolygon(Brushes.Blue,new Point[]{p,p2,p3});
        }


        public void DrawEmptyTriangle(Graphics g, int x, int y)
        {
            Point p = new Point(x - 6, y + 3);
            Point p2 = new Point(x + 6, y + 3);
            Point p3 = new Point(x, y - 6);
            g.DrawPolygon(Pens.Black, new Point[] { p, p2, p3 });
        }

        /// <summary>
        /// Scaled overload used for the legend; the circle's diameter is size.
        /// </summary>
        public void DrawFullCircle(Graphics g, int x, int y, float size)
        {
            g.FillEllipse(Brushes.Red, x - size / 2, y - size / 2, size, size);
        }

        /// <summary>
        /// The centroid sits at (x, y) before truncation to int; for size 9 the vertices are (x-6,
        /// y+3), (x+6, y+3) and (x, y-6), the same as the fixed-size triangle.
        /// </summary>
        public void DrawFullTriangle(Graphics g, int x, int y, float size)
        {
            Point p = new Point((int)(x - 2.0F *size / 3.0F),(int)( y + size / 3.0F));
            Point p2 = new Point((int)(x + 2.0F * size / 3.0F), (int)(y + size / 3.0F));
            Point p3 = new Point(x, (int)(y - 2.0F * size / 3.0F));
            g.FillPolygon(Brushes.Blue, new Point[] { p, p2, p3 });
        }
        

        /// <summary>
        /// Paints the chart background for the given type: coloured regions, a grey overlay where
        /// the thresholds reject rules, the dashed grid, axis labels and titles. Rule r supplies
        /// the counts a, b, c, d used for the confidence band and the anti-support boundary.
        /// </summary>
        public  void DrawNet(Graphics g, int CWidth, int CHeight, int type, Rule r, float fontSize)
        {
            // The plot spans cells 1 to 11 on each axis, so a value v in [0, 1] maps to pixel (10v
            // + 1) * net horizontally.
            int net = CWidth / 12, neth = CHeight / 12;
            string factor;
            float min_x, min_y, max_x, max_y;
            switch (type)
            {
                case (int)ChartType.ConfS:
                    factor = "confirmation s";
                    // The vertical range is -1 to 1, so zero lies at 6 * neth; with CHeight = 12 *
                    // neth, CHeight - 7 * neth is the 5-cell height of each half.
                    min_x = 0; min_y = -1; max_x = max_y = 1;
                    g.FillRectangle(new SolidBrush(Color.LemonChiffon), new Rectangle(net, neth, CWidth - 2 * net, CHeight - 7 * neth));
                    g.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(net, 6 * neth, CWidth - 2 * net, CHeight - 7 * neth));
                    // Greys the strip left of minSup; for net = 50 and minSup = 0.2, it is 100
                    // pixels wide.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, neth, (int)(minSup * 10 * net), 10 * neth));
                    // Greys everything below minS; for neth = 30 and minS = 0.2, the top is 180 -
                    // 30 = 150 and the height is 150 + 30 = 180, ending at 330 = 11 * neth.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, 6 * neth - (int)(5.0 * minS * neth), 10 * net, 5 * neth + (int)(5.0 * minS * neth)));
                    break;
                case (int)ChartType.ConfF:
                    factor = "confirmation f";
                    min_x = 0; min_y = -1; max_x = max_y = 1;
                    g.FillRectangle(new SolidBrush(Color.LemonChiffon), new Rectangle(net, neth, CWidth - 2 * net, CHeight - 7 * neth));
                    g.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(net, 6 * neth, CWidth - 2 * net, CHeight - 7 * neth));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, neth, (int)(minSup * 10 * net), 10 * neth));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, 6 * neth - (int)(5.0 * minF * neth), 10 * net, 5 * neth + (int)(5.0 * minF * neth)));
                    break;
                case (int)ChartType.AntiSupport:
                    factor = "anti-support";
                    min_x = min_y = 0; max_x = max_y = 1;
                    g.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(net, neth, CWidth - 2 * net, CHeight - 2 * neth));

                    // The triangle runs from the bottom-left corner to a right-edge height of 10 *
                    // (N / (r.a + r.b) - 1), where N = r.a + r.b + r.c + r.d; for N / (r.a + r.b)
                    // = 1.25, this is 2.5 cells above the zero line.
                    Point[] convHull = new Point[]{new Point(net,CHeight-neth), new Point(CWidth-net,CHeight-(int)(neth * (10 * (((double)(r.a+r.b+r.c+r.d))/((double)(r.a+r.b)) - 1) + 1)))
                                                           ,new Point(CWidth-net,CHeight-neth)};
                    g.FillPolygon(new SolidBrush(Color.LemonChiffon),convHull);

                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, neth, (int)(minSup * 10 * net), 10 * neth));
                    // Greys the band above maxAnti; for maxAnti = 0.3, it is 7 cells tall,
                    // covering 1.0 down to 0.3.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, neth, 10 * net, (int)(10.0 * (1.0 - maxAnti) * neth)));
                    break;
                default:
                    factor = "confidence";
                    min_x = min_y = 0; max_x = max_y = 1;
                    g.FillRectangle(new SolidBrush(Color.LemonChiffon), new Rectangle(net, neth, CWidth - 2 * net, CHeight - 2 * neth));
                    // The yellow band rises from the bottom to the ratio (r.a + r.b) / N; for a
                    // ratio of 0.3 and CHeight = 360, neth = 30, the top is 360 - 30 * 4 = 240 and
                    // the height is 90.
                    g.FillRectangle(new SolidBrush(Color.Yellow), new Rectangle(net, CHeight - (int)(neth * (10 * (((double)(r.a + r.b)) / ((double)(r.a + r.b + r.c + r.d))) + 1)), CWidth - 2 * net, (int)(neth * 10 * (((double)(r.a + r.b)) / ((double)(r.a + r.b + r.c + r.d))))));
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, neth, (int)(minSup * 10 * net), 10 * neth)); 
                    // Greys the band below minConf, ending at CHeight - neth, the bottom of the
                    // plot.
                    g.FillRectangle(new SolidBrush(Color.FromArgb(120, Color.Gray)), new Rectangle(net, CHeight - (int)((10 * minConf + 1) * neth), 10 * net, (int)(10 * minConf * neth)));
                    break;
            }
            Pen p = new Pen(Color.Black);
            Rectangle ra = new Rectangle(net, neth, CWidth - 2 * net, CHeight - 2 * neth);
            g.DrawRectangle(p, ra);
            p.DashStyle = DashStyle.Dash;
            // Label step per grid line: 0.1 on every horizontal axis, and 0.2 vertically for ConfS
            // and ConfF because their range is -1 to 1.
            double x = (Math.Abs(min_x) + Math.Abs(max_x)) / 10;
            double y = (Math.Abs(min_y) + Math.Abs(max_y)) / 10;
            Font labelFont = new Font("Lucida Console", fontSize), titleFont = new Font("Courier New", fontSize + 2, FontStyle.Bold);
            // Eleven lines per axis, at cell boundaries 1 to 11; vertical labels count down from
            // max_y at the top, so ConfS reads 1.0, 0.8, … -1.0.
            for (int i = 0; i < 11; i++)
            {
               g.DrawLine(p, (i + 1) * net, neth, (i + 1) * net, CHeight - neth);
               g.DrawLine(p, net, (i + 1) * neth, CWidth - net, (i + 1) * neth);

               // The format right-aligns the value in 4 characters with one decimal, so the labels
               // line up; offsets in fontSize units place them left of and below the frame.
               g.DrawString(String.Format("{0,4:F1}", max_y - i * y), labelFont, Brushes.Black, net - 4f*fontSize, (i + 1) * neth - fontSize);
               g.DrawString(String.Format("{0,4:F1}", min_x + i * x), labelFont, Brushes.Black, (i + 1) * net - 2f*fontSize, CHeight - neth + fontSize - 2);
            }

            g.DrawString("support",titleFont,Brushes.Black,CWidth-net-6*fontSize,11*neth+(int)(2*fontSize));
            g.DrawString(factor, titleFont, Brushes.Black,net, neth - (int)(2.5*fontSize));
            labelFont.Dispose();
            titleFont.Dispose();
            p.Dispose();
        }

        /// <summary>
        /// Plots every rule in ruleList using the same mapping as DrawNet. Rules that pass all
        /// thresholds are filled and counted into rrCount or brCount, which are added to, never
        /// reset. Rules that fail are drawn hollow only when invisible is true.
        /// </summary>
        public  void DrawRule(Graphics g, int CWidth, int CHeight, int type, List<Rule> ruleList, ref int rrCount, ref int brCount, bool invisible)
        {
            int y = 0, x;
            bool isSelected = false;

            int net = CWidth / 12, neth = CHeight / 12;
            foreach (Rule rule in ruleList)
            {
                isSelected = rule.Support >= minSup && rule.Confidence >= minConf && rule.S >= minS && rule.F >= minF && rule.AntiSupport<=maxAnti;
                // For net = 50 and support 0.4, x = (4 + 1) * 50 = 250.
                x = (int)((rule.Support * 10 + 1) * net);
                // For a type matching no case, y keeps the previous rule's value, which is 0 for
                // the first rule.
                switch (type)
                {
                    // For CHeight = 360, neth = 30 and confidence 0.75, y = 360 - 8.5 * 30 = 105.
                    case (int)ChartType.Confidence: y = CHeight - (int)((rule.Confidence * 10 + 1) * neth);
                        break;
                    case (int)ChartType.ConfS: y = CHeight - 6 * neth - (int)(rule.S * 5 * neth);
                        break;
                    case (int)ChartType.ConfF: y = CHeight - 6 * neth - (int)(rule.F * 5 * neth);
                        break;
                    case (int)ChartType.AntiSupport: y = CHeight - (int)((rule.AntiSupport * 10 + 1) * neth);
                        break;
                }
                if (isSelected)
                {
                    // Rules with F at most 0 become red circles counted in rrCount; all others
                    // become blue triangles counted in brCount.
                    if (rule.F <= 0)
                    {
                        DrawFullCircle(g, x, y);
                        rrCount++;
                    }
                    else
                    {
                        DrawFullTriangle(g, x, y);
                        brCount++;
                    }
                }
                else
                    if (invisible)
                    {
                        if (rule.F <= 0)
                            DrawEmptyCircle(g, x, y);
                        else
                            DrawEmptyTriangle(g, x, y);
                    }
             }
        }

        /// <summary>
        /// Like DrawRule, but a rule is filled only if it also lies inside the lasso path. The hit
        /// test uses the vertical position on the selectMode chart, so a lasso drawn on one chart
        /// type can pick rules shown on another.
        /// </summary>
        public void DrawSelected(Graphics g, int CWidth, int CHeight, int type, List<Rule> ruleList, ref int rrCount, ref int brCount, bool invisible, GraphicsPath selection, int selectMode)
        {
            int y = 0,selectY;
            bool isSelected;

            int net = CWidth / 12, neth = CHeight / 12;
            foreach (Rule rule in ruleList)
            {
                isSelected = rule.Support >= minSup && rule.Confidence >= minConf && rule.S >= minS && rule.F >= minF && rule.AntiSupport <= maxAnti;
                int x = (int)((rule.Support * 10 + 1) * net);
                switch (type)
                {
                    case (int)ChartType.Confidence: y = CHeight - (int)((rule.Confidence * 10 + 1) * neth);
                        break;
                    case (int)ChartType.ConfS: y = CHeight - 6 * neth - (int)(rule.S * 5 * neth);
                        break;
                    case (int)ChartType.ConfF: y = CHeight - 6 * neth - (int)(rule.F * 5 * neth);
                        break;
                    case (int)ChartType.AntiSupport: y = CHeight - (int)((rule.AntiSupport * 10 + 1) * neth);
                        break;
                }
                // Any selectMode other than the first three uses the anti-support mapping.
                switch (selectMode)
                {
                    case (int)ChartType.Confidence:
                        selectY = CHeight - (int)((rule.Confidence * 10 + 1) * neth);
                        break;
                    case (int)ChartType.ConfS:
                        selectY = CHeight - 6 * neth - (int)(rule.S * 5 * neth);
                        break;
                    case (int)ChartType.ConfF:
                        selectY = CHeight - 6 * neth - (int)(rule.F * 5 * neth);
                        break;
                    default:
                        selectY = CHeight - (int)((rule.AntiSupport * 10 + 1) * neth);
                        break;
                }
                // A null selection means no rule is filled, so rules are drawn hollow or not at
                // all, depending on invisible.
                if (selection != null && selection.IsVisible(x, selectY) && isSelected )
                {
                    if (rule.F <= 0)
                    {
                        DrawFullCircle(g, x, y);
                        rrCount++;
                    }
                    else
                    {
                        DrawFullTriangle(g, x, y);
                        brCount++;
                    }
                }
                else
                    if (invisible)
                    {
                        if (rule.F <= 0)
                            DrawEmptyCircle(g, x, y);
                        else
                            DrawEmptyTriangle(g, x, y);
                    }
            }
        }


        /// <summary>
        /// Draws only the rules whose measure beats every earlier rule it has visited, a running
        /// best that depends on list order. Only the first rule of each group covered by
        /// EqualSupportCount is examined. For visited confidences 0.5, 0.7, 0.6 and 0.9, it draws
        /// 0.5, 0.7 and 0.9.
        /// </summary>
        public void DrawParetoRule(Graphics g, int CWidth, int CHeight, int type, List<Rule> ruleList, ref int rrCount, ref int brCount)
        {
            int y, x = 0,maxIndex=0;
            bool maxValue=true;
            bool isSelected = false;

            int net = CWidth / 12, neth = CHeight / 12;
            // Jumps past the rest of an equal-support group, so EqualSupportCount must be at least
            // 1 and must match the number of following rules to skip.
            for (int i = 0; i < ruleList.Count; i += ruleList[i].EqualSupportCount)
            {
                isSelected = ruleList[i].Support >= minSup && ruleList[i].Confidence >= minConf && ruleList[i].S >= minS && ruleList[i].F >= minF && ruleList[i].AntiSupport <= maxAnti;
                switch (type)
                {
                    case (int)ChartType.Confidence: y = CHeight - (int)((ruleList[i].Confidence * 10 + 1) * neth);
                        // The strict comparison means a tie with the current best is not drawn;
                        // maxIndex moves even when the rule fails the thresholds, so that rule
                        // still raises the bar.
                        if (i == 0 || ruleList[i].Confidence > ruleList[maxIndex].Confidence)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    case (int)ChartType.ConfS: y = CHeight - 6 * neth - (int)(ruleList[i].S * 5 * neth);
                        if (i == 0 || ruleList[i].S > ruleList[maxIndex].S)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    case (int)ChartType.ConfF: y = CHeight - 6 * neth - (int)(ruleList[i].F * 5 * neth);
                        if (i == 0 || ruleList[i].F > ruleList[maxIndex].F)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    // For anti-support, lower values win, so the comparison is reversed.
                    case (int)ChartType.AntiSupport: y = CHeight - (int)((ruleList[i].AntiSupport * 10 + 1) * neth);
                        if (i == 0 || ruleList[i].AntiSupport < ruleList[maxIndex].AntiSupport)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    // For an unknown type, y is 0 and maxValue keeps its value from the previous
                    // rule.
                    default: y = 0;
                        break;
                }
                x = (int)((ruleList[i].Support * 10 + 1) * net);
                // A running best is drawn only if it also passes the thresholds; other rules are
                // not drawn.
                if (maxValue && isSelected)
                    if (ruleList[i].F <= 0)
                    {
                        DrawFullCircle(g, x, y);
                        rrCount++;
                    }
                    else
                    {
                        DrawFullTriangle(g, x, y);
                        brCount++;
                    }
            }
        }

        /// <summary>
        /// Same running-best rule as DrawParetoRule, but it visits every rule rather than one per
        /// equal-support group. Every rule that is not drawn filled is drawn hollow, without an
        /// invisible flag.
        /// </summary>
        public void DrawParetoRuleVisible(Graphics g, int CWidth, int CHeight, int type, List<Rule> ruleList, ref int rrCount, ref int brCount)
        {
            int y, x = 0, maxIndex = 0;
            bool maxValue = true;
            bool isSelected = false;

            int net = CWidth / 12, neth = CHeight / 12;
            for (int i = 0; i < ruleList.Count; i++)
            {
                isSelected = ruleList[i].Support >= minSup && ruleList[i].Confidence >= minConf && ruleList[i].S >= minS && ruleList[i].F >= minF && ruleList[i].AntiSupport <= maxAnti;
                switch (type)
                {
                    case (int)ChartType.Confidence: y = CHeight - (int)((ruleList[i].Confidence * 10 + 1) * neth);
                        if (i == 0 || ruleList[i].Confidence > ruleList[maxIndex].Confidence)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    case (int)ChartType.ConfS: y = CHeight - 6 * neth - (int)(ruleList[i].S * 5 * neth);
                        if (i == 0 || ruleList[i].S > ruleList[maxIndex].S)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    case (int)ChartType.ConfF: y = CHeight - 6 * neth - (int)(ruleList[i].F * 5 * neth);
                        if (i == 0 || ruleList[i].F > ruleList[maxIndex].F)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    case (int)ChartType.AntiSupport: y = CHeight - (int)((ruleList[i].AntiSupport * 10 + 1) * neth);
                        if (i == 0 || ruleList[i].AntiSupport < ruleList[maxIndex].AntiSupport)
                        {
                            maxValue = true;
                            maxIndex = i;
                        }
                        else maxValue = false;
                        break;
                    default: y = 0;
                        break;
                }
                x = (int)((ruleList[i].Support * 10 + 1) * net);
                // The first else belongs to the inner F test, and the second else belongs to this
                // condition, so hollow markers appear whenever maxValue and isSelected are not
                // both true.
                if (maxValue && isSelected)
                    if (ruleList[i].F <= 0)
                    {
                        DrawFullCircle(g, x, y);
                        rrCount++;
                    }
                    else
                    {
                        DrawFullTriangle(g, x, y);
                        brCount++;
                    }
                else
                {
                    if (ruleList[i].F <= 0)
                        DrawEmptyCircle(g, x, y);
                    else
                        DrawEmptyTriangle(g, x, y);
                }
            }
        }

        /// <summary>
        /// Draws a 2-pixel line on the boundary of the coloured regions from DrawNet: the zero line
        /// for ConfS and ConfF, the triangle's diagonal for anti-support, and the top edge of the
        /// yellow band for confidence, with the same formulas so the line meets those edges.
        /// </summary>
        public void DrawBorder(Graphics g, int CWidth, int CHeight, int type, Rule r)
        {
            Pen p = new Pen(Color.Black, 2);
            int net = CWidth / 12, neth = CHeight / 12;
            if (type == (int)ChartType.ConfS)
                g.DrawLine(p, net, 6 * neth, CWidth - net, 6 * neth);//s
            else
                if (type == (int)ChartType.ConfF)
                    g.DrawLine(p, net, 6 * neth, CWidth - net, 6 * neth);//f
                else
                    if (type == (int)ChartType.AntiSupport)
                        g.DrawLine(p, new Point(net, CHeight - neth), new Point(CWidth - net, CHeight - (int)(neth * (10 * (((double)(r.a + r.b + r.c + r.d)) / ((double)(r.a + r.b)) - 1) + 1))));//anti
                    else
                        g.DrawLine(p, net, CHeight - (int)(neth * (10 * (((double)(r.a + r.b)) / ((double)(r.a + r.b + r.c + r.d))) + 1)), CWidth - net, CHeight - (int)(neth * (10 * (((double)(r.a + r.b)) / ((double)(r.a + r.b + r.c + r.d))) + 1)));
        }

        /// <summary>
        /// Legend in the top margin: a triangle followed by brCount, and a circle followed by
        /// rrCount, both scaled by fontSize.
        /// </summary>
        public void DrawRuleCount(Graphics g, int CWidth, int CHeight, int rrCount, int brCount,float fontSize)
        {
            int net = CWidth / 12, neth = CHeight / 12;
            Font black = new Font("Arial", fontSize, FontStyle.Bold);
            SolidBrush sb = new SolidBrush(Color.Black);
            // Positions are measured in fontSize units from the right edge, so the legend keeps
            // its layout as the font size changes; each count is placed 10 pixels right of its
            // marker's centre.
            DrawFullTriangle(g, CWidth - 15 * (int)fontSize, neth - (int)(1.3 * fontSize),fontSize);
            DrawFullCircle(g, CWidth - 9 * (int)fontSize, neth - (int)(1.5 * fontSize), fontSize);
            g.DrawString(brCount.ToString(), black, sb, CWidth - 15 * (int)fontSize + 10, neth - (int)(2.2 * fontSize));
            g.DrawString(rrCount.ToString(), black, sb, CWidth - 9 * (int)fontSize + 10, neth - (int)(2.2 * fontSize));
        }

        /// <summary>
        /// Outlines the lasso path with a dashed black pen; this is the same path DrawSelected
        /// hit-tests against.
        /// </summary>
        public void DrawLasso(Graphics g, GraphicsPath selection)
        {
            Pen p = new Pen(Color.Black);
            p.DashStyle = DashStyle.Dash;
            g.DrawPath(p, selection);
        }

    }
}
