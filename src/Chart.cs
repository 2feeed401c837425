/*
 * Plots a list of association rules in a WinForms window, with support on the horizontal axis and
 * one chosen measure (confidence, s, f or anti-support) on the vertical, and lists the rules
 * picked with a mouse lasso or click in a grid below. The constructor stores the rules and
 * starting thresholds. Each repaint of the picture box first runs AdjustParameters, which re-reads
 * and clamps the threshold text boxes and hands them to a ChartUtil painter, then draws the grid,
 * border, rules, lasso and counts. Mouse down, move and up build a GraphicsPath selection, and
 * mouse up maps each rule to its pixel position to fill the grid. Almost every control change is
 * wired to Change, which invalidates the picture box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Association_mining
{
    public class Chart : Form
    {
        /// <summary>
        /// Chart kind as an int compared with ChartType values; it chooses the vertical measure,
        /// the labels and the threshold slot passed to the painter.
        /// </summary>
        protected int CType;

        /// <summary>
        /// Reset to zero in AdjustParameters and filled by the painter through ref during
        /// PaintChart, then passed to DrawRuleCount.
        /// </summary>
        protected int BRCount;

        protected int RRCount;

        /// <summary>
        /// Current vertical threshold, re-read from tboxConf on every repaint and then clamped.
        /// </summary>
        protected double minYValue;

        /// <summary>
        /// Threshold given to the constructor; it is a floor for the current value, or a ceiling
        /// for anti-support.
        /// </summary>
        protected double minYValueAbs;

        /// <summary>
        /// Current support threshold, re-read from tboxSup on every repaint; never below minSupAbs
        /// or above 1.
        /// </summary>
        protected double minSup;

        protected double minSupAbs;

        protected Graphics CGraphics;

        /// <summary>
        /// Last mouse position added to the lasso; Point.Empty until the first press.
        /// </summary>
        protected Point LastPoint = Point.Empty;
        /// <summary>
        /// Non-empty only between mouse down and mouse up, so Mouse_Move extends the lasso only
        /// while a drag is in progress.
        /// </summary>
        protected Point OrigPoint = Point.Empty;
        /// <summary>
        /// Lasso path, replaced on each mouse down and null before the first one; Mouse_Up assumes
        /// a press came first.
        /// </summary>
        protected GraphicsPath Selection;
        /// <summary>
        /// Whether PaintChart draws the lasso; mouse up clears it when the path is under 2 pixels
        /// wide.
        /// </summary>
        protected bool selectMode = false;

        protected ChartUtil Painter;

        protected List<Rule> Rules;

        public Chart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ruleList[0] is read for the title, so an empty list throws. Only the threshold that
        /// matches the chart type is kept; for an unknown type minYValue stays 0.
        /// </summary>
        public Chart(List<Rule> ruleList, int type, double minsup, double minconf, double mins, double minf, double maxa)
        {
            InitializeComponent();

            Rules = ruleList;
            CType = type;

            minSupAbs = minSup = minsup;

            tboxSup.Text = minSupAbs.ToString();

            Painter = new ChartUtil();

            switch (type)
            {
                case (int)ChartType.Confidence:
                    this.Text = "Confidence (" + SetUtil.ParseHipothesis(ruleList[0]) + ")";
                    label2.Text = "Minimal confidence";
                    minYValue = minYValueAbs = minconf;
                    tboxConf.Text = minconf.ToString();
                    break;
                case (int)ChartType.ConfS:
                    this.Text = "Confirmation s (" + SetUtil.ParseHipothesis(ruleList[0]) + " )";
                    label2.Text = "Minimal confirmation s";
                    minYValue = minYValueAbs = mins;
                    tboxConf.Text = mins.ToString();
                    break;
                case (int)ChartType.ConfF:
                    this.Text = "Confirmation f (" + SetUtil.ParseHipothesis(ruleList[0]) + ")";
                    label2.Text = "Minimal cofirmation f";
                    minYValue = minYValueAbs = minf;
                    tboxConf.Text = minf.ToString();
                    break;
                case (int)ChartType.AntiSupport:
                    this.Text = "Anti-support (" + SetUtil.ParseHipothesis(ruleList[0]) + ")";
                    label2.Text = "Maximum anti-support";
                    minYValue = minYValueAbs = maxa;
                    tboxConf.Text = maxa.ToString();
                    break;
                default:
                    this.Text = "Chart";
                    break;
            }
        }

        /// <summary>
        /// Resets the surface.
        /// </summary>
        protected void AdjustParameters()
        {
            // resetting surface
            int modX = pictureBox.Width % 12;
            // Trims the picture box to a multiple of 12 because the layout works in twelfths of
            // each side, and shrinks the form by the same amount. Example: width 442 gives 442 %
            // 12 = 10, so the box becomes 432.
            pictureBox.Width -= modX;
            this.Width -= modX;

            modX = pictureBox.Height % 12;
            pictureBox.Height -= modX;
            this.Height -= modX;

            // resetting values
            BRCount = RRCount = 0;

            // obtaining values
            double.TryParse(tboxConf.Text, out minYValue);
            // A failed parse sets the value to 0, which the clamps below then adjust.
            double.TryParse(tboxSup.Text, out minSup);

            // adjusting the values
            minSup = Math.Min(minSup, 1.0);
            minSup = Math.Max(minSup, minSupAbs);

            minYValue = Math.Min(minYValue, 1.0);
            // Anti-support is an upper bound: the user can lower it but not raise it. Example:
            // maxa 0.3 and typed 0.5 gives Min(0.5, 1) = 0.5, then Min(0.5, 0.3) = 0.3.
            if (CType != (int)ChartType.AntiSupport)
                minYValue = Math.Max(minYValue, minYValueAbs);
            else
                minYValue = Math.Min(minYValue, minYValueAbs);


            // ready for painting
            switch (CType)
            {
                // The threshold goes into the argument slot for this chart type, and the other
                // slots get the fixed values shown.
                case (int)ChartType.Confidence:
                    Painter.SetMinValues(minSup, minYValue, -1, -1, 1);
                    break;
                case (int)ChartType.ConfS:
                    Painter.SetMinValues(minSup, 0, minYValue, -1, 1);
                    break;
                case (int)ChartType.ConfF:
                    Painter.SetMinValues(minSup, 0, -1, minYValue, 1);
                    break;
                case (int)ChartType.AntiSupport:
                    Painter.SetMinValues(minSup, 0, -1, -1, minYValue);
                    break;
                default: break;
            }
        }

        protected void PaintChart(object sender, PaintEventArgs e)
        {
            // Must run first so the counters are reset and the thresholds are current before
            // anything is drawn.
            AdjustParameters();
            // get a 'screen' and start working
            CGraphics = e.Graphics;

            // The grid is drawn without antialiasing; antialiasing is switched on afterwards for
            // the border and rules.
            CGraphics.SmoothingMode = SmoothingMode.Default;

            CGraphics.Clear(Color.White);

            Painter.DrawNet(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules[0], 8);

            CGraphics.SmoothingMode = SmoothingMode.AntiAlias;


            if (cboxBorder.Checked)
            {
                Painter.DrawBorder(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules[0]);
            }

            // draws rules
            if (cboxSelect.Checked)
            {
                Painter.DrawSelected(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules, ref RRCount, ref BRCount, cboxInvisible.Checked, Selection, CType);
            }
            else if (cboxPareto.Checked && !cboxInvisible.Checked)
            {
                Painter.DrawParetoRule(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules, ref RRCount, ref BRCount);
            }
            else if (cboxPareto.Checked && cboxInvisible.Checked)
            {
                Painter.DrawParetoRuleVisible(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules, ref RRCount, ref BRCount);
            }
            else
            {
                Painter.DrawRule(CGraphics, pictureBox.Width, pictureBox.Height, CType, Rules, ref RRCount, ref BRCount, cboxInvisible.Checked);
            }

            if (selectMode)
                Painter.DrawLasso(CGraphics, Selection);

            // Shows the counters accumulated by whichever draw call ran above.
            Painter.DrawRuleCount(CGraphics, pictureBox.Width, pictureBox.Height, RRCount, BRCount, 8.25f);
        }

        /// <summary>
        /// Causes redraw on the chart
        /// </summary>
        protected void Change(object sender, EventArgs e)
        {
            // Handler for the text boxes, checkboxes, resize and visibility events; invalidation
            // triggers PaintChart.
            pictureBox.Invalidate();
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // Renders the picture box into a bitmap of the same size before the dialog opens.
            Bitmap b = new Bitmap(pictureBox.Width, pictureBox.Height);

            pictureBox.DrawToBitmap(b, pictureBox.Bounds);

            // Replaces characters that Windows forbids in file names with underscores, so a title
            // containing "a/b" gives "a_b" in the default name.
            saveFileDialog1.FileName = this.Text.Replace('\\', '_').Replace('/', '_').Replace(':', '_').Replace('*', '_').Replace('?', '_').Replace('<', '_').Replace('>', '_').Replace('|', '_') + ".bmp";

            saveFileDialog1.Title = "Save as...";
            saveFileDialog1.Filter = @"BMP - Windows Bitmap|*.bmp";
            saveFileDialog1.FilterIndex = 1;

            // Saves only when the dialog is not cancelled; the bitmap is disposed either way.
            if (saveFileDialog1.ShowDialog() != DialogResult.Cancel)
                b.Save(saveFileDialog1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            b.Dispose();
        }

        protected void Mouse_Down(object sender, MouseEventArgs e)
        {

            // When there was an earlier selection, Invalidate plus Update forces a synchronous
            // repaint before the old path is replaced.
            if (LastPoint != Point.Empty)
            {
                pictureBox.Invalidate();
                pictureBox.Update();
            }

            // The old path is disposed before being replaced.
            if (Selection != null)
                Selection.Dispose();
            Selection = new GraphicsPath();
            LastPoint.X = e.X;
            LastPoint.Y = e.Y;
            // Setting OrigPoint marks the drag as started for Mouse_Move.
            OrigPoint = LastPoint;
            selectMode = true;

        }

        protected void Mouse_Up(object sender, MouseEventArgs e)
        {


            int y = 0; int x;

            int b = 0;
            bool print = true;
            bool reveal;
            bool signif = false;

            int width = pictureBox.Width;
            int height = pictureBox.Height;
            // One twelfth of each side is the grid unit, matching the width trimmed to a multiple
            // of 12 in AdjustParameters.
            int modX = width / 12; int modY = height / 12;

            Selection.CloseFigure();

            // Clearing OrigPoint stops Mouse_Move from extending the path.
            OrigPoint = Point.Empty;

            if (Selection.GetBounds().Width < 2)
                selectMode = false;
            pictureBox.Invalidate();

            // The grid is cleared and rebuilt from scratch on each release.
            DGV.RowCount = 0;

            for (int i = 0; i < Rules.Count; i++)
            {

                // Support 0 maps to 1 unit and support 1 to 11 units. Example: width 432 gives
                // modX 36, and support 0.5 gives (5 + 1) * 36 = 216.
                x = (int)((Rules[i].Support * 10 + 1) * modX);
                switch (CType)
                {
                    case (int)ChartType.Confidence:
                        // Same mapping measured up from the bottom: height 420 gives modY 35, and
                        // confidence 0.5 gives 420 - 6 * 35 = 210.
                        y = height - (int)((Rules[i].Confidence * 10 + 1) * modY);
                        signif = Rules[i].Support >= minSup && Rules[i].Confidence >= minYValue;
                        // b holds the best rule seen so far, so a rule is marked for printing only
                        // if it beats every earlier rule in list order; the result depends on how
                        // the list is ordered.
                        if (i == 0 || Rules[i].Confidence > Rules[b].Confidence)
                        { print = true; b = i; }
                        else
                            print = false;
                        break;

                    case (int)ChartType.ConfS:
                        // A measure of 0 sits 6 units above the bottom; -1 maps to 1 unit and +1
                        // to 11 units.
                        y = height - 6 * modY - (int)(Rules[i].S * 5 * modY);
                        signif = Rules[i].Support >= minSup && Rules[i].S >= minYValue;
                        if (i == 0 || Rules[i].S > Rules[b].S)
                        { print = true; b = i; }
                        else
                            print = false;
                        break;

                    case (int)ChartType.ConfF:
                        y = height - 6 * modY - (int)(Rules[i].F * 5 * modY);
                        signif = Rules[i].Support >= minSup && Rules[i].F >= minYValue;
                        if (i == 0 || Rules[i].F > Rules[b].F)
                        { print = true; b = i; }
                        else
                            print = false;
                        break;

                    case (int)ChartType.AntiSupport:
                        y = height - (int)((Rules[i].AntiSupport * 10 + 1) * modY);
                        // For anti-support, lower is better, so it passes when it is at or below
                        // the threshold and the Pareto test keeps strictly smaller values.
                        signif = Rules[i].Support >= minSup && Rules[i].AntiSupport <= minYValue;
                        if (i == 0 || Rules[i].AntiSupport < Rules[b].AntiSupport)
                        { print = true; b = i; }
                        else
                            print = false;
                        break;

                    default: break;
                }

                // A click within 5 pixels of a point, with bounds exclusive, selects that rule
                // even without a lasso.
                reveal = e.X > x - 5 && e.X < x + 5 && e.Y > y - 5 && e.Y < y + 5;
                // With Pareto off, every rule passes the print test.
                print = print || !cboxPareto.Checked;
              
                // A rule is listed if it is inside the lasso or near the click, and it either
                // meets the thresholds (and the Pareto test) or "Show invisible" is checked.
                if ((Selection.IsVisible(x, y) || reveal) && (signif && print || cboxInvisible.Checked))
                {
                    AddToGrid(Rules[i]);
                }

            }

            DGV.AutoResizeColumns();
        }

        protected void Mouse_Move(object sender, MouseEventArgs e)
        {
            // Each move adds a segment from the previous point and repaints at once, so the lasso
            // follows the cursor.
            if (OrigPoint != Point.Empty)
            {
                Selection.AddLine(LastPoint, e.Location);
                LastPoint.X = e.X;
                LastPoint.Y = e.Y;
                pictureBox.Invalidate();
                pictureBox.Update();
            }
        }


        protected void AddToGrid(Rule r)
        {
            int temp_row;
            // Appends one row, filled in the column order premise, conclusion, supp, conf, s, f,
            // a-supp.
            DGV.RowCount += 1;
            temp_row = DGV.RowCount - 1;

            DGV[0, temp_row].Value = SetUtil.ParseEvidence(r);
            DGV[1, temp_row].Value = SetUtil.ParseHipothesis(r);

            // "{0,2:F2}" gives two decimals padded to at least 2 characters, so 0.5 becomes
            // "0.50".
            DGV[2, temp_row].Value = String.Format("{0,2:F2}", r.Support);
            DGV[3, temp_row].Value = String.Format("{0,2:F2}", r.Confidence);
            DGV[4, temp_row].Value = String.Format("{0,2:F2}", r.S);
            DGV[5, temp_row].Value = String.Format("{0,2:F2}", r.F);
            DGV[6, temp_row].Value = String.Format("{0,2:F2}", r.AntiSupport);

        }

        private System.ComponentModel.IContainer components = null;
        private SplitContainer Container1;
        private SplitContainer Container2;
        private PictureBox pictureBox;
        private TextBox tboxConf;
        private CheckBox cboxPareto;
        private CheckBox cboxBorder;
        private TextBox textBox1;
        private Label label2;
        private Label label1;
        private DataGridView DGV;
        private Button btnSave;
        private SaveFileDialog saveFileDialog1;
        private DataGridViewTextBoxColumn premise;
        private DataGridViewTextBoxColumn conclusion;
        private DataGridViewTextBoxColumn supp;
        private DataGridViewTextBoxColumn conf;
        private DataGridViewTextBoxColumn s;
        private DataGridViewTextBoxColumn f;
        private DataGridViewTextBoxColumn asupp;
        private CheckBox cboxSelect;
        private CheckBox cboxInvisible;
        internal TextBox tboxSup;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Chart));
            this.Container1 = new System.Windows.Forms.SplitContainer();
            this.Container2 = new System.Windows.Forms.SplitContainer();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.cboxInvisible = new System.Windows.Forms.CheckBox();
            this.cboxSelect = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tboxConf = new System.Windows.Forms.TextBox();
            this.tboxSup = new System.Windows.Forms.TextBox();
            this.cboxPareto = new System.Windows.Forms.CheckBox();
            this.cboxBorder = new System.Windows.Forms.CheckBox();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.premise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conclusion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.asupp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.Container1.Panel1.SuspendLayout();
            this.Container1.Panel2.SuspendLayout();
            this.Container1.SuspendLayout();
            this.Container2.Panel1.SuspendLayout();
            this.Container2.Panel2.SuspendLayout();
            this.Container2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.SuspendLayout();
            // 
            // Container1
            // 
            this.Container1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Container1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container1.Location = new System.Drawing.Point(0, 0);
            this.Container1.Name = "Container1";
            this.Container1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Container1.Panel1
            // 
            this.Container1.Panel1.Controls.Add(this.Container2);
            // 
            // Container1.Panel2
            // 
            this.Container1.Panel2.Controls.Add(this.DGV);
            this.Container1.Size = new System.Drawing.Size(596, 527);
            this.Container1.SplitterDistance = 432;
            this.Container1.TabIndex = 0;
            // 
            // Container2
            // 
            this.Container2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Container2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Container2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.Container2.Location = new System.Drawing.Point(0, 0);
            this.Container2.Name = "Container2";
            // 
            // Container2.Panel1
            // 
            this.Container2.Panel1.Controls.Add(this.pictureBox);
            // 
            // Container2.Panel2
            // 
            this.Container2.Panel2.Controls.Add(this.cboxInvisible);
            this.Container2.Panel2.Controls.Add(this.cboxSelect);
            this.Container2.Panel2.Controls.Add(this.btnSave);
            this.Container2.Panel2.Controls.Add(this.textBox1);
            this.Container2.Panel2.Controls.Add(this.label2);
            this.Container2.Panel2.Controls.Add(this.label1);
            this.Container2.Panel2.Controls.Add(this.tboxConf);
            this.Container2.Panel2.Controls.Add(this.tboxSup);
            this.Container2.Panel2.Controls.Add(this.cboxPareto);
            this.Container2.Panel2.Controls.Add(this.cboxBorder);
            this.Container2.Size = new System.Drawing.Size(596, 432);
            this.Container2.SplitterDistance = 444;
            this.Container2.TabIndex = 0;
            // 
            // pictureBox
            // 
            this.pictureBox.BackColor = System.Drawing.Color.White;
            this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox.Location = new System.Drawing.Point(0, 0);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(442, 430);
            this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox.TabIndex = 0;
            this.pictureBox.TabStop = false;
            this.pictureBox.VisibleChanged += new System.EventHandler(this.Change);
            this.pictureBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Mouse_Down);
            this.pictureBox.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Mouse_Move);
            this.pictureBox.Paint += new System.Windows.Forms.PaintEventHandler(this.PaintChart);
            this.pictureBox.Resize += new System.EventHandler(this.Change);
            this.pictureBox.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Mouse_Up);
            this.pictureBox.SizeChanged += new System.EventHandler(this.Change);
            // 
            // cboxInvisible
            // 
            this.cboxInvisible.AutoSize = true;
            this.cboxInvisible.Checked = true;
            this.cboxInvisible.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cboxInvisible.Location = new System.Drawing.Point(16, 119);
            this.cboxInvisible.Name = "cboxInvisible";
            this.cboxInvisible.Size = new System.Drawing.Size(93, 17);
            this.cboxInvisible.TabIndex = 9;
            this.cboxInvisible.Text = "Show invisible";
            this.cboxInvisible.UseVisualStyleBackColor = true;
            this.cboxInvisible.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // cboxSelect
            // 
            this.cboxSelect.AutoSize = true;
            this.cboxSelect.Location = new System.Drawing.Point(16, 87);
            this.cboxSelect.Name = "cboxSelect";
            this.cboxSelect.Size = new System.Drawing.Size(120, 17);
            this.cboxSelect.TabIndex = 8;
            this.cboxSelect.Text = "Show only selection";
            this.cboxSelect.UseVisualStyleBackColor = true;
            this.cboxSelect.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // btnSave
            // 
            this.btnSave.Image = global::Association_mining.Properties.Resources.save;
            this.btnSave.Location = new System.Drawing.Point(16, 373);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 29);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "&Save image";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.SystemColors.Control;
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(16, 250);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(107, 99);
            this.textBox1.TabIndex = 6;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "Note: minimal support must be higher than the one used to generate the primary ru" +
                "le list. Rules with lower support values will not be shown.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 195);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Minimal confidence";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 149);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Minimal support";
            // 
            // tboxConf
            // 
            this.tboxConf.Location = new System.Drawing.Point(16, 211);
            this.tboxConf.Name = "tboxConf";
            this.tboxConf.Size = new System.Drawing.Size(100, 20);
            this.tboxConf.TabIndex = 3;
            this.tboxConf.TextChanged += new System.EventHandler(this.Change);
            // 
            // tboxSup
            // 
            this.tboxSup.Location = new System.Drawing.Point(16, 165);
            this.tboxSup.Name = "tboxSup";
            this.tboxSup.Size = new System.Drawing.Size(100, 20);
            this.tboxSup.TabIndex = 2;
            this.tboxSup.TextChanged += new System.EventHandler(this.Change);
            // 
            // cboxPareto
            // 
            this.cboxPareto.AutoSize = true;
            this.cboxPareto.Location = new System.Drawing.Point(16, 54);
            this.cboxPareto.Name = "cboxPareto";
            this.cboxPareto.Size = new System.Drawing.Size(109, 17);
            this.cboxPareto.TabIndex = 1;
            this.cboxPareto.Text = "Show only Pareto";
            this.cboxPareto.UseVisualStyleBackColor = true;
            this.cboxPareto.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // cboxBorder
            // 
            this.cboxBorder.AutoSize = true;
            this.cboxBorder.Location = new System.Drawing.Point(16, 22);
            this.cboxBorder.Name = "cboxBorder";
            this.cboxBorder.Size = new System.Drawing.Size(86, 17);
            this.cboxBorder.TabIndex = 0;
            this.cboxBorder.Text = "Show border";
            this.cboxBorder.UseVisualStyleBackColor = true;
            this.cboxBorder.CheckedChanged += new System.EventHandler(this.Change);
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.premise,
            this.conclusion,
            this.supp,
            this.conf,
            this.s,
            this.f,
            this.asupp});
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 0);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.Size = new System.Drawing.Size(594, 89);
            this.DGV.TabIndex = 0;
            // 
            // premise
            // 
            this.premise.HeaderText = "premise";
            this.premise.Name = "premise";
            this.premise.ReadOnly = true;
            this.premise.Width = 68;
            // 
            // conclusion
            // 
            this.conclusion.HeaderText = "conclusion";
            this.conclusion.Name = "conclusion";
            this.conclusion.ReadOnly = true;
            this.conclusion.Width = 83;
            // 
            // supp
            // 
            this.supp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.supp.DefaultCellStyle = dataGridViewCellStyle1;
            this.supp.HeaderText = "supp";
            this.supp.MinimumWidth = 40;
            this.supp.Name = "supp";
            this.supp.ReadOnly = true;
            // 
            // conf
            // 
            this.conf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.conf.DefaultCellStyle = dataGridViewCellStyle2;
            this.conf.HeaderText = "conf";
            this.conf.MinimumWidth = 40;
            this.conf.Name = "conf";
            this.conf.ReadOnly = true;
            // 
            // s
            // 
            this.s.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.s.DefaultCellStyle = dataGridViewCellStyle3;
            this.s.HeaderText = "s";
            this.s.MinimumWidth = 40;
            this.s.Name = "s";
            this.s.ReadOnly = true;
            // 
            // f
            // 
            this.f.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.f.DefaultCellStyle = dataGridViewCellStyle4;
            this.f.HeaderText = "f";
            this.f.MinimumWidth = 40;
            this.f.Name = "f";
            this.f.ReadOnly = true;
            // 
            // asupp
            // 
            this.asupp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.asupp.DefaultCellStyle = dataGridViewCellStyle5;
            this.asupp.HeaderText = "a-supp";
            this.asupp.MinimumWidth = 45;
            this.asupp.Name = "asupp";
            this.asupp.ReadOnly = true;
            // 
            // Chart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 527);
            this.Controls.Add(this.Container1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Chart";
            this.Text = "Chart";
            this.VisibleChanged += new System.EventHandler(this.Change);
            this.Container1.Panel1.ResumeLayout(false);
            this.Container1.Panel2.ResumeLayout(false);
            this.Container1.ResumeLayout(false);
            this.Container2.Panel1.ResumeLayout(false);
            this.Container2.Panel1.PerformLayout();
            this.Container2.Panel2.ResumeLayout(false);
            this.Container2.Panel2.PerformLayout();
            this.Container2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
