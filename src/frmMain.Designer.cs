namespace Association_mining
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (WorkingThread != null && WorkingThread.ThreadState == System.Threading.ThreadState.Suspended)
                WorkingThread.Resume();
            if (WorkingThread != null && WorkingThread.IsAlive)
                WorkingThread.Abort();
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.openRuleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRuleFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.miningAlgorithmToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aprioriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fPGrowthToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.minimalSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.createChartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.createMultichartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpTopicsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.operationButton = new System.Windows.Forms.ToolStripDropDownButton();
            this.resumeOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pauseOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.abortOperationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripRuleText = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripRuleCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.openDataFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.DGV = new System.Windows.Forms.DataGridView();
            this.premise = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conclusion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.supp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.conf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.s = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.f = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.asupp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveRuleFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openRuleFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.toolTips = new System.Windows.Forms.ToolTip(this.components);
            this.CNetHelpProvider = new System.Windows.Forms.HelpProvider();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).BeginInit();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.optionsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(740, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.toolStripSeparator3,
            this.openRuleFileToolStripMenuItem,
            this.saveRuleFileToolStripMenuItem,
            this.toolStripSeparator1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = global::Association_mining.Properties.Resources.g;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.openToolStripMenuItem.Text = "Open Data File";
            this.openToolStripMenuItem.ToolTipText = "Opens a new data file";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(182, 6);
            // 
            // openRuleFileToolStripMenuItem
            // 
            this.openRuleFileToolStripMenuItem.Image = global::Association_mining.Properties.Resources.open;
            this.openRuleFileToolStripMenuItem.Name = "openRuleFileToolStripMenuItem";
            this.openRuleFileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.openRuleFileToolStripMenuItem.Text = "Open Rule File";
            this.openRuleFileToolStripMenuItem.ToolTipText = "Opens a rule file";
            this.openRuleFileToolStripMenuItem.Click += new System.EventHandler(this.openRuleFileToolStripMenuItem_Click);
            // 
            // saveRuleFileToolStripMenuItem
            // 
            this.saveRuleFileToolStripMenuItem.Enabled = false;
            this.saveRuleFileToolStripMenuItem.Image = global::Association_mining.Properties.Resources.save;
            this.saveRuleFileToolStripMenuItem.Name = "saveRuleFileToolStripMenuItem";
            this.saveRuleFileToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.saveRuleFileToolStripMenuItem.Text = "Save Rule File";
            this.saveRuleFileToolStripMenuItem.ToolTipText = "Saves a rule file";
            this.saveRuleFileToolStripMenuItem.Click += new System.EventHandler(this.saveRuleFileToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(182, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(185, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.ToolTipText = "Leaves the program";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.showDatabaseToolStripMenuItem,
            this.miningAlgorithmToolStripMenuItem1,
            this.changeToolStripMenuItem,
            this.toolStripSeparator4,
            this.createChartToolStripMenuItem,
            this.createMultichartToolStripMenuItem});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            // 
            // showDatabaseToolStripMenuItem
            // 
            this.showDatabaseToolStripMenuItem.Enabled = false;
            this.showDatabaseToolStripMenuItem.Image = global::Association_mining.Properties.Resources.Device;
            this.showDatabaseToolStripMenuItem.Name = "showDatabaseToolStripMenuItem";
            this.showDatabaseToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.showDatabaseToolStripMenuItem.Text = "Show Database";
            this.showDatabaseToolStripMenuItem.ToolTipText = "Displays the database content in a grid";
            this.showDatabaseToolStripMenuItem.Click += new System.EventHandler(this.showDatabaseToolStripMenuItem_Click);
            // 
            // miningAlgorithmToolStripMenuItem1
            // 
            this.miningAlgorithmToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aprioriToolStripMenuItem,
            this.fPGrowthToolStripMenuItem});
            this.miningAlgorithmToolStripMenuItem1.Name = "miningAlgorithmToolStripMenuItem1";
            this.miningAlgorithmToolStripMenuItem1.Size = new System.Drawing.Size(157, 22);
            this.miningAlgorithmToolStripMenuItem1.Text = "Mining algorithm";
            // 
            // aprioriToolStripMenuItem
            // 
            this.aprioriToolStripMenuItem.Name = "aprioriToolStripMenuItem";
            this.aprioriToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.aprioriToolStripMenuItem.Text = "Apriori";
            this.aprioriToolStripMenuItem.Click += new System.EventHandler(this.aprioriToolStripMenuItem_Click);
            // 
            // fPGrowthToolStripMenuItem
            // 
            this.fPGrowthToolStripMenuItem.Checked = true;
            this.fPGrowthToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.fPGrowthToolStripMenuItem.Name = "fPGrowthToolStripMenuItem";
            this.fPGrowthToolStripMenuItem.Size = new System.Drawing.Size(121, 22);
            this.fPGrowthToolStripMenuItem.Text = "FPGrowth";
            this.fPGrowthToolStripMenuItem.Click += new System.EventHandler(this.fPGrowthToolStripMenuItem_Click);
            // 
            // changeToolStripMenuItem
            // 
            this.changeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.minimalSupportToolStripMenuItem});
            this.changeToolStripMenuItem.Enabled = false;
            this.changeToolStripMenuItem.Image = global::Association_mining.Properties.Resources.Customize;
            this.changeToolStripMenuItem.Name = "changeToolStripMenuItem";
            this.changeToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.changeToolStripMenuItem.Text = "Change ";
            // 
            // minimalSupportToolStripMenuItem
            // 
            this.minimalSupportToolStripMenuItem.Name = "minimalSupportToolStripMenuItem";
            this.minimalSupportToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            this.minimalSupportToolStripMenuItem.Text = "Measure requirements";
            this.minimalSupportToolStripMenuItem.Click += new System.EventHandler(this.minimalSupportToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(154, 6);
            // 
            // createChartToolStripMenuItem
            // 
            this.createChartToolStripMenuItem.Enabled = false;
            this.createChartToolStripMenuItem.Image = global::Association_mining.Properties.Resources.chart;
            this.createChartToolStripMenuItem.Name = "createChartToolStripMenuItem";
            this.createChartToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.createChartToolStripMenuItem.Text = "Create Chart";
            this.createChartToolStripMenuItem.ToolTipText = "Creates a new chart";
            this.createChartToolStripMenuItem.Click += new System.EventHandler(this.createChartToolStripMenuItem_Click);
            // 
            // createMultichartToolStripMenuItem
            // 
            this.createMultichartToolStripMenuItem.Enabled = false;
            this.createMultichartToolStripMenuItem.Image = global::Association_mining.Properties.Resources.multichart;
            this.createMultichartToolStripMenuItem.Name = "createMultichartToolStripMenuItem";
            this.createMultichartToolStripMenuItem.Size = new System.Drawing.Size(157, 22);
            this.createMultichartToolStripMenuItem.Text = "Create Multichart";
            this.createMultichartToolStripMenuItem.ToolTipText = "Creates a new multichart";
            this.createMultichartToolStripMenuItem.Click += new System.EventHandler(this.createMultichartToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpTopicsToolStripMenuItem,
            this.toolStripSeparator2,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpTopicsToolStripMenuItem
            // 
            this.helpTopicsToolStripMenuItem.Image = global::Association_mining.Properties.Resources.help;
            this.helpTopicsToolStripMenuItem.Name = "helpTopicsToolStripMenuItem";
            this.helpTopicsToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.helpTopicsToolStripMenuItem.Text = "Help Topics";
            this.helpTopicsToolStripMenuItem.ToolTipText = "Opens help";
            this.helpTopicsToolStripMenuItem.Click += new System.EventHandler(this.helpTopicsToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(125, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.operationButton,
            this.toolStripStatusLabel1,
            this.ProgressBar,
            this.toolStripRuleText,
            this.toolStripRuleCount});
            this.statusStrip1.Location = new System.Drawing.Point(0, 464);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(740, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // operationButton
            // 
            this.operationButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.operationButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.resumeOperationToolStripMenuItem,
            this.pauseOperationToolStripMenuItem,
            this.abortOperationToolStripMenuItem});
            this.operationButton.Image = global::Association_mining.Properties.Resources.Configurator;
            this.operationButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.operationButton.Name = "operationButton";
            this.operationButton.Size = new System.Drawing.Size(29, 22);
            this.operationButton.Text = "toolStripDropDownButton1";
            this.operationButton.Visible = false;
            // 
            // resumeOperationToolStripMenuItem
            // 
            this.resumeOperationToolStripMenuItem.Image = global::Association_mining.Properties.Resources.Right1;
            this.resumeOperationToolStripMenuItem.Name = "resumeOperationToolStripMenuItem";
            this.resumeOperationToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.resumeOperationToolStripMenuItem.Text = "Resume operation";
            this.resumeOperationToolStripMenuItem.Click += new System.EventHandler(this.resumeOperationToolStripMenuItem_Click);
            // 
            // pauseOperationToolStripMenuItem
            // 
            this.pauseOperationToolStripMenuItem.Image = global::Association_mining.Properties.Resources.Left1;
            this.pauseOperationToolStripMenuItem.Name = "pauseOperationToolStripMenuItem";
            this.pauseOperationToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.pauseOperationToolStripMenuItem.Text = "Pause operation";
            this.pauseOperationToolStripMenuItem.Click += new System.EventHandler(this.pauseOperationToolStripMenuItem_Click);
            // 
            // abortOperationToolStripMenuItem
            // 
            this.abortOperationToolStripMenuItem.Image = global::Association_mining.Properties.Resources.Exit;
            this.abortOperationToolStripMenuItem.Name = "abortOperationToolStripMenuItem";
            this.abortOperationToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.abortOperationToolStripMenuItem.Text = "Abort operation";
            this.abortOperationToolStripMenuItem.Click += new System.EventHandler(this.abortOperationToolStripMenuItem_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(622, 17);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBar
            // 
            this.ProgressBar.CausesValidation = false;
            this.ProgressBar.MarqueeAnimationSpeed = 150;
            this.ProgressBar.Name = "ProgressBar";
            this.ProgressBar.Size = new System.Drawing.Size(100, 18);
            this.ProgressBar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ProgressBar.Visible = false;
            // 
            // toolStripRuleText
            // 
            this.toolStripRuleText.Name = "toolStripRuleText";
            this.toolStripRuleText.Size = new System.Drawing.Size(90, 17);
            this.toolStripRuleText.Text = "Number of rules: ";
            this.toolStripRuleText.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripRuleText.ToolTipText = "Stop rule generation";
            // 
            // toolStripRuleCount
            // 
            this.toolStripRuleCount.Name = "toolStripRuleCount";
            this.toolStripRuleCount.Size = new System.Drawing.Size(13, 17);
            this.toolStripRuleCount.Text = "0";
            // 
            // openDataFileDialog
            // 
            this.openDataFileDialog.FileName = "openFileDialog1";
            // 
            // DGV
            // 
            this.DGV.AllowUserToAddRows = false;
            this.DGV.AllowUserToDeleteRows = false;
            this.DGV.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.DGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.premise,
            this.conclusion,
            this.supp,
            this.conf,
            this.s,
            this.f,
            this.asupp});
            this.DGV.ContextMenuStrip = this.contextMenu;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DGV.DefaultCellStyle = dataGridViewCellStyle1;
            this.DGV.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGV.Location = new System.Drawing.Point(0, 24);
            this.DGV.Name = "DGV";
            this.DGV.ReadOnly = true;
            this.DGV.RowHeadersVisible = false;
            this.DGV.Size = new System.Drawing.Size(740, 440);
            this.DGV.TabIndex = 2;
            // 
            // premise
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle2.NullValue = null;
            this.premise.DefaultCellStyle = dataGridViewCellStyle2;
            this.premise.HeaderText = "premise";
            this.premise.Name = "premise";
            this.premise.ReadOnly = true;
            this.premise.Width = 68;
            // 
            // conclusion
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle3.NullValue = null;
            this.conclusion.DefaultCellStyle = dataGridViewCellStyle3;
            this.conclusion.HeaderText = "conclusion";
            this.conclusion.Name = "conclusion";
            this.conclusion.ReadOnly = true;
            this.conclusion.Width = 83;
            // 
            // supp
            // 
            this.supp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.supp.DefaultCellStyle = dataGridViewCellStyle4;
            this.supp.HeaderText = "supp";
            this.supp.MinimumWidth = 65;
            this.supp.Name = "supp";
            this.supp.ReadOnly = true;
            // 
            // conf
            // 
            this.conf.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.conf.DefaultCellStyle = dataGridViewCellStyle5;
            this.conf.HeaderText = "conf";
            this.conf.MinimumWidth = 65;
            this.conf.Name = "conf";
            this.conf.ReadOnly = true;
            // 
            // s
            // 
            this.s.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.s.DefaultCellStyle = dataGridViewCellStyle6;
            this.s.HeaderText = "s";
            this.s.MinimumWidth = 65;
            this.s.Name = "s";
            this.s.ReadOnly = true;
            // 
            // f
            // 
            this.f.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.f.DefaultCellStyle = dataGridViewCellStyle7;
            this.f.HeaderText = "f";
            this.f.MinimumWidth = 65;
            this.f.Name = "f";
            this.f.ReadOnly = true;
            // 
            // asupp
            // 
            this.asupp.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.asupp.DefaultCellStyle = dataGridViewCellStyle8;
            this.asupp.HeaderText = "a-supp";
            this.asupp.MinimumWidth = 65;
            this.asupp.Name = "asupp";
            this.asupp.ReadOnly = true;
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenu.Name = "contextMenuStrip1";
            this.contextMenu.Size = new System.Drawing.Size(100, 26);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Image = global::Association_mining.Properties.Resources.copy;
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            this.copyToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
            this.copyToolStripMenuItem.Text = "Copy";
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // openRuleFileDialog
            // 
            this.openRuleFileDialog.FileName = "openFileDialog1";
            // 
            // CNetHelpProvider
            // 
            this.CNetHelpProvider.HelpNamespace = "Association_miner.chm";
            // 
            // frmMain
            // 
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 486);
            this.Controls.Add(this.DGV);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "Miner";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DGV)).EndInit();
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar ProgressBar;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openDataFileDialog;
        private System.Windows.Forms.ToolStripMenuItem showDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem createChartToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem changeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem minimalSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem helpTopicsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripRuleText;
        private System.Windows.Forms.ToolStripStatusLabel toolStripRuleCount;
        private System.Windows.Forms.ToolStripMenuItem openRuleFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveRuleFileToolStripMenuItem;
        private System.Windows.Forms.DataGridView DGV;
        private System.Windows.Forms.SaveFileDialog saveRuleFileDialog;
        private System.Windows.Forms.OpenFileDialog openRuleFileDialog;
        private System.Windows.Forms.ToolStripMenuItem createMultichartToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripDropDownButton operationButton;
        private System.Windows.Forms.ToolStripMenuItem pauseOperationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem abortOperationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem resumeOperationToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTips;
        private System.Windows.Forms.HelpProvider CNetHelpProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn premise;
        private System.Windows.Forms.DataGridViewTextBoxColumn conclusion;
        private System.Windows.Forms.DataGridViewTextBoxColumn supp;
        private System.Windows.Forms.DataGridViewTextBoxColumn conf;
        private System.Windows.Forms.DataGridViewTextBoxColumn s;
        private System.Windows.Forms.DataGridViewTextBoxColumn f;
        private System.Windows.Forms.DataGridViewTextBoxColumn asupp;
        private System.Windows.Forms.ToolStripMenuItem miningAlgorithmToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aprioriToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fPGrowthToolStripMenuItem;
    }
}
