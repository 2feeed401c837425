/*
 * Collects the user's choice of conclusions and chart type, then opens a new MultiChart with the
 * matching rule lists, their display texts and the stored thresholds. The constructor adds one
 * checked entry per conclusion. OK_Click maps each checked index back to the rule list at the same
 * index of Rules, so the conclusions and rule lists must stay aligned. The dialog disposes itself
 * on Cancel or after opening the chart.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Iesi.Collections; // for Set

namespace Association_mining {
    /// <summary>
    /// Lets the user pick the conclusions (all checked at first) and one chart type, then opens a
    /// MultiChart with a small chart per checked conclusion.
    /// </summary>
    public class CreateMultiChart : Form {
        /// <summary>
        /// Rules[i] holds the rules for the i-th entry of listConclusions.
        /// </summary>
        protected List<List<Rule>> Rules; // from MainFormu
        /// <summary>
        /// Kept only so they can be passed unchanged to MultiChart.
        /// </summary>
        protected double MinSup, MinConf, MinS, MinF, MaxAnti; // parameters
        private CheckedListBox listConclusions;
        private RadioButton rbConf;
        private RadioButton rbS;
        private RadioButton rbF;
        private RadioButton rbASup;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Conclusions must be in the same order as ruleList, because a checked index picks the
        /// rule list.
        /// </summary>
        public CreateMultiChart(List<List<Rule>> ruleList, List<Set> Conclusions, double minsup, double minconf, double mins, double minf, double maxa) {
            MinSup = minsup;
            MinConf = minconf;
            MinS = mins;
            MinF = minf;
            MaxAnti = maxa;
            Rules = ruleList;
            // Creates listConclusions, so it must come before the loop that fills it.
            InitializeComponent();
            foreach (Set conclusion in Conclusions)
                listConclusions.Items.Add(SetUtil.ParseSet(conclusion), true);
        }
        protected void Cancel_Click(object sender, EventArgs e) {
            Dispose();
        }
        protected void OK_Click(object sender, EventArgs e) {
            // With nothing checked, the dialog stays open so the user can choose again.
            if (listConclusions.CheckedIndices.Count == 0) {
                MessageBox.Show("Please select at least one conclusion or press Cancel.", "No conclusion selected!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            List<List<Rule>> chosen = new List<List<Rule>>();
            List<string> titles = new List<string>();
            // chosen and titles are filled together, so entry k of each list belongs to the same
            // conclusion.
            foreach (int i in listConclusions.CheckedIndices) {
                chosen.Add(Rules[i]);
                titles.Add((string)listConclusions.Items[i]);
            }
            // The radio buttons share one group, and anything other than the first three falls
            // through to anti-support; for example, rbF checked gives ChartType.ConfF, which is
            // passed as 3.
            ChartType type = rbConf.Checked ? ChartType.Confidence : rbS.Checked ? ChartType.ConfS : rbF.Checked ? ChartType.ConfF : ChartType.AntiSupport;
            // Show opens the chart without blocking, so it stays open after this dialog is
            // disposed on the next line.
            new MultiChart(chosen, titles, (int)type, MinSup, MinConf, MinS, MinF, MaxAnti).Show();
            Dispose();
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.listConclusions = new System.Windows.Forms.CheckedListBox();
            this.rbConf = new System.Windows.Forms.RadioButton();
            this.rbS = new System.Windows.Forms.RadioButton();
            this.rbF = new System.Windows.Forms.RadioButton();
            this.rbASup = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // listConclusions
            // 
            this.listConclusions.CheckOnClick = true;
            this.listConclusions.FormattingEnabled = true;
            this.listConclusions.HorizontalScrollbar = true;
            this.listConclusions.Location = new System.Drawing.Point(6, 19);
            this.listConclusions.Name = "listConclusions";
            this.listConclusions.Size = new System.Drawing.Size(197, 124);
            this.listConclusions.TabIndex = 0;
            // 
            // rbConf
            // 
            this.rbConf.AutoSize = true;
            this.rbConf.Checked = true;
            this.rbConf.Location = new System.Drawing.Point(11, 19);
            this.rbConf.Name = "rbConf";
            this.rbConf.Size = new System.Drawing.Size(78, 17);
            this.rbConf.TabIndex = 1;
            this.rbConf.TabStop = true;
            this.rbConf.Text = "confidence";
            this.rbConf.UseVisualStyleBackColor = true;
            // 
            // rbS
            // 
            this.rbS.AutoSize = true;
            this.rbS.Location = new System.Drawing.Point(11, 43);
            this.rbS.Name = "rbS";
            this.rbS.Size = new System.Drawing.Size(90, 17);
            this.rbS.TabIndex = 2;
            this.rbS.Text = "confirmation s";
            this.rbS.UseVisualStyleBackColor = true;
            // 
            // rbF
            // 
            this.rbF.AutoSize = true;
            this.rbF.Location = new System.Drawing.Point(11, 67);
            this.rbF.Name = "rbF";
            this.rbF.Size = new System.Drawing.Size(88, 17);
            this.rbF.TabIndex = 3;
            this.rbF.Text = "confirmation f";
            this.rbF.UseVisualStyleBackColor = true;
            // 
            // rbASup
            // 
            this.rbASup.AutoSize = true;
            this.rbASup.Location = new System.Drawing.Point(11, 91);
            this.rbASup.Name = "rbASup";
            this.rbASup.Size = new System.Drawing.Size(80, 17);
            this.rbASup.TabIndex = 4;
            this.rbASup.Text = "anti-support";
            this.rbASup.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbConf);
            this.groupBox1.Controls.Add(this.rbS);
            this.groupBox1.Controls.Add(this.rbF);
            this.groupBox1.Controls.Add(this.rbASup);
            this.groupBox1.Location = new System.Drawing.Point(12, 167);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 117);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose chart type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listConclusions);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 149);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Choose conclusions";
            // 
            // button1
            // 
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Location = new System.Drawing.Point(237, 44);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 23);
            this.button1.TabIndex = 9;
            this.button1.Text = "Cancel";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(237, 12);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 10;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.OK_Click);
            // 
            // CreateMultiChart
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(325, 296);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateMultiChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Multichart creation dialog";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
