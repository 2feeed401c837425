/*
 * Reads five mining thresholds and an optional decision class, checks them, and hands them to the
 * main form. The constructor fills the decision-class list from the template's attributes.
 * OK_Click checks the boxes top to bottom and stops at the first bad value. When all values pass,
 * it calls each setter on MainForm, then starts generation and closes. Cancel only closes the
 * dialog.
 */
using System;
using System.Windows.Forms;

namespace Association_mining {
    /// <summary>
    /// The thresholds dialog: minimal support, confidence, confirmation s and f, maximal
    /// anti-support and the decision class. OK hands them to the main form and starts mining.
    /// </summary>
    public class MinSupp : Form {
        protected frmMain MainForm;
        internal TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private ComboBox comboBox1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Button button1;
        private Button button2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The decision class choices are the template's attributes after an empty choice, which
        /// means rules without a decision class.
        /// </summary>
        public MinSupp(frmMain mainForm, Template template) {
            // Stored before InitializeComponent so it is set before any button can fire.
            MainForm = mainForm;
            // Must run before comboBox1 is used, since this call creates it.
            InitializeComponent();
            // Chosen, this empty item reaches SetDecClass as "", and GenerateRules then keeps
            // every split of a set instead of one decision split.
            comboBox1.Items.Add("");
            foreach (string type in template.DistinctTypes)
                comboBox1.Items.Add(type);
            // With DropDownList style the user can only pick listed items, so SelectedItem stays a
            // string after this.
            comboBox1.SelectedIndex = 0;
        }
        protected void Cancel_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// A value that is not a number in its range is told, and the dialog stays open.
        /// </summary>
        protected void OK_Click(object sender, EventArgs e) {
            double sup, conf, s, f, anti;
            // The || chain short-circuits, so only the first failing box is reported and focused.
            // For example, a support of "0" fails sup > 0 and OK returns with the dialog open.
            if (!Check(double.TryParse(textBox1.Text, out sup) && sup > 0 && sup <= 1, textBox1, "Minimal support must be a number greater than 0 and at most 1.")
                || !Check(double.TryParse(textBox2.Text, out conf) && conf >= 0 && conf <= 1, textBox2, "Minimal confidence must be a number from 0 to 1.")
                || !Check(double.TryParse(textBox3.Text, out s) && s >= -1 && s <= 1, textBox3, "Minimal confirmation s must be a number from -1 to 1.")
                || !Check(double.TryParse(textBox4.Text, out f) && f >= -1 && f <= 1, textBox4, "Minimal confirmation f must be a number from -1 to 1.")
                || !Check(double.TryParse(textBox5.Text, out anti) && anti >= 0 && anti <= 1, textBox5, "Maximal anti-support must be a number from 0 to 1."))
                return;
            // All five values and the class are set before StartGenerationThread is called.
            MainForm.SetMinSup(sup);
            MainForm.SetMinConf(conf);
            MainForm.SetMinS(s);
            MainForm.SetMinF(f);
            MainForm.SetMaxAnti(anti);
            MainForm.SetDecClass((string)comboBox1.SelectedItem);
            MainForm.StartGenerationThread();
            Close();
        }

        /// <summary>
        /// Tells message and focuses box when ok is false.
        /// </summary>
        private bool Check(bool ok, TextBox box, string message) {
            if (!ok) {
                MessageBox.Show(message, "Wrong value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                box.Focus();
            }
            return ok;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The defaults are support 0.2, confidence 0, s and f -1 and anti-support 1, so all but
        /// support sit at the edges of their accepted ranges. Enter triggers OK and Esc triggers
        /// Cancel.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Minimal support";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(150, 15);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(100, 20);
            this.textBox1.TabIndex = 1;
            this.textBox1.Text = "0.2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Minimal confidence";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(150, 42);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(100, 20);
            this.textBox2.TabIndex = 3;
            this.textBox2.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Minimal confirmation s";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(150, 69);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(100, 20);
            this.textBox3.TabIndex = 5;
            this.textBox3.Text = "-1";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Minimal confirmation f";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(150, 96);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(100, 20);
            this.textBox4.TabIndex = 7;
            this.textBox4.Text = "-1";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Maximal anti-support";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(150, 123);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(100, 20);
            this.textBox5.TabIndex = 9;
            this.textBox5.Text = "1";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Decision class";
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(150, 150);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(100, 21);
            this.comboBox1.TabIndex = 11;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(270, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(74, 23);
            this.button1.TabIndex = 12;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OK_Click);
            // 
            // button2
            // 
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(270, 44);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(74, 23);
            this.button2.TabIndex = 13;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // MinSupp
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(356, 178);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MinSupp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Measure requirements";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
