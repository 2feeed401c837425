/*
 * Dialog for choosing one rule conclusion and one or more chart types; it opens one Chart window
 * per checked type over that conclusion's rules. The constructor fills the combo box from the
 * conclusion sets in order, so combo index i must match Rules[i], and OK_Click reads that index.
 * The thresholds are stored only to be passed unchanged to each Chart. The dialog disposes itself
 * on Cancel or after a successful OK.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Iesi.Collections; // for Set

namespace Association_mining {
    public class CreateChart : Form {
        protected List<Rule> FilteredList;
        /// <summary>
        /// Holds one inner list per conclusion, in the same order as the conclusions given to the
        /// constructor; Rule.Transform builds it that way.
        /// </summary>
        protected List<List<Rule>> Rules; // from MainFormu
        protected double MinSup, MinConf, MinS, MinF, MaxAnti; // parameters
        private ComboBox comboBox1;
        private CheckBox cboxConf;
        private CheckBox cboxS;
        private CheckBox cboxF;
        private CheckBox cboxASup;
        private CheckBox cboxAll;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        public CreateChart(List<List<Rule>> ruleList, List<Set> Conclusions, double minsup, double minconf, double mins, double minf, double maxa) { // constructor
            int count = 0;
            string temp = "";
            MinSup = minsup;
            MinConf = minconf;
            MinS = mins;
            MinF = minf;
            MaxAnti = maxa;
            Rules = ruleList;
            FilteredList = new List<Rule>();
            InitializeComponent();
            foreach (Set conclusion in Conclusions) {
                comboBox1.Items.Add(temp = SetUtil.ParseSet(conclusion)); // make string from a set and add
                if (temp.Length > count) //dynamic dropDownListWidth :D
                    count = temp.Length;
            }
            // Widens the drop-down to about five pixels per character of the longest conclusion
            // text, so a 40-character text gives 202 pixels.
            comboBox1.DropDownWidth = (count * 5) + 2;
            comboBox1.SelectedIndex = 0;
        }
        protected void Cancel_Click(object sender, EventArgs e) {
            Dispose();
        }
        protected void OK_Click(object sender, EventArgs e) {
            // The chosen list is used by reference, so every Chart opened here shares the same
            // List object.
            FilteredList = Rules[comboBox1.SelectedIndex];
            Chart newChart; // standard = confidence
            if (cboxConf.Checked) {
                newChart = new Chart(FilteredList, (int)ChartType.Confidence, MinSup, MinConf, MinS, MinF, MaxAnti);
                newChart.Show();
                newChart.tboxSup.Focus(); // hack - focus for "Supportx"
            }
            if (cboxS.Checked) {
                newChart = new Chart(FilteredList, (int)ChartType.ConfS, MinSup, MinConf, MinS, MinF, MaxAnti);
                newChart.Show();
                newChart.tboxSup.Focus(); // hack - focus for "Support"
            }
            if (cboxF.Checked) {
                newChart = new Chart(FilteredList, (int)ChartType.ConfF, MinSup, MinConf, MinS, MinF, MaxAnti);
                newChart.Show();
                newChart.tboxSup.Focus(); // hack - focus for "Support"
            }
            if (cboxASup.Checked) {
                newChart = new Chart(FilteredList, (int)ChartType.AntiSupport, MinSup, MinConf, MinS, MinF, MaxAnti);
                newChart.Show();
                newChart.tboxSup.Focus(); // hack - focus for "Support"
            }
            // The dialog closes only if at least one type was checked; otherwise it stays open
            // behind a message.
            if (cboxConf.Checked || cboxS.Checked || cboxF.Checked || cboxASup.Checked)
                Dispose();
            else
                System.Windows.Forms.MessageBox.Show("Please select one of the chart types or press Cancel.", "No chart type selected!", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Unchecking all clears all four boxes, including ones that were checked by hand before
        /// all was ticked.
        /// </summary>
        protected void cboxAll_CheckedChanged(object sender, EventArgs e) {
            if (cboxAll.Checked) {
                cboxConf.Checked = true;
                cboxF.Checked = true;
                cboxS.Checked = true;
                cboxASup.Checked = true;
            } else {
                cboxConf.Checked = false;
                cboxF.Checked = false;
                cboxS.Checked = false;
                cboxASup.Checked = false;
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// button2 is the AcceptButton and button1 the CancelButton, so Enter runs OK_Click and
        /// Escape runs Cancel_Click; the DropDownList style limits the combo box to the listed
        /// conclusions.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateChart));
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.cboxConf = new System.Windows.Forms.CheckBox();
            this.cboxS = new System.Windows.Forms.CheckBox();
            this.cboxF = new System.Windows.Forms.CheckBox();
            this.cboxASup = new System.Windows.Forms.CheckBox();
            this.cboxAll = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.DropDownWidth = 400;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(6, 19);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(195, 21);
            this.comboBox1.TabIndex = 0;
            // 
            // cboxConf
            // 
            this.cboxConf.AutoSize = true;
            this.cboxConf.Location = new System.Drawing.Point(11, 19);
            this.cboxConf.Name = "cboxConf";
            this.cboxConf.Size = new System.Drawing.Size(79, 17);
            this.cboxConf.TabIndex = 1;
            this.cboxConf.Text = "confidence";
            this.cboxConf.UseVisualStyleBackColor = true;
            // 
            // cboxS
            // 
            this.cboxS.AutoSize = true;
            this.cboxS.Location = new System.Drawing.Point(11, 43);
            this.cboxS.Name = "cboxS";
            this.cboxS.Size = new System.Drawing.Size(91, 17);
            this.cboxS.TabIndex = 2;
            this.cboxS.Text = "confirmation s";
            this.cboxS.UseVisualStyleBackColor = true;
            // 
            // cboxF
            // 
            this.cboxF.AutoSize = true;
            this.cboxF.Location = new System.Drawing.Point(11, 67);
            this.cboxF.Name = "cboxF";
            this.cboxF.Size = new System.Drawing.Size(89, 17);
            this.cboxF.TabIndex = 3;
            this.cboxF.Text = "confirmation f";
            this.cboxF.UseVisualStyleBackColor = true;
            // 
            // cboxASup
            // 
            this.cboxASup.AutoSize = true;
            this.cboxASup.Location = new System.Drawing.Point(11, 91);
            this.cboxASup.Name = "cboxASup";
            this.cboxASup.Size = new System.Drawing.Size(81, 17);
            this.cboxASup.TabIndex = 4;
            this.cboxASup.Text = "anti-support";
            this.cboxASup.UseVisualStyleBackColor = true;
            // 
            // cboxAll
            // 
            this.cboxAll.AutoSize = true;
            this.cboxAll.Location = new System.Drawing.Point(11, 115);
            this.cboxAll.Name = "cboxAll";
            this.cboxAll.Size = new System.Drawing.Size(36, 17);
            this.cboxAll.TabIndex = 5;
            this.cboxAll.Text = "all";
            this.cboxAll.UseVisualStyleBackColor = true;
            this.cboxAll.CheckedChanged += new System.EventHandler(this.cboxAll_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboxConf);
            this.groupBox1.Controls.Add(this.cboxS);
            this.groupBox1.Controls.Add(this.cboxAll);
            this.groupBox1.Controls.Add(this.cboxF);
            this.groupBox1.Controls.Add(this.cboxASup);
            this.groupBox1.Location = new System.Drawing.Point(12, 73);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(209, 139);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Choose chart type";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(209, 55);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Choose conclusion";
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
            // CreateChart
            // 
            this.AcceptButton = this.button2;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new System.Drawing.Size(325, 224);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Chart creation dialog";
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
    
        }

    }
}
