/*
 * Loads a data set or a rule file, mines association rules from it and shows them in a bound grid.
 * Slow work runs on a background thread whose handle is kept in WorkingThread, and worker results
 * come back to the UI thread through Invoke-based callbacks. A data load ends by opening a MinSupp
 * form on the loaded template. Generation then runs FPGrowth or Apriori with the thresholds held
 * in this form, converts the flat rule list into per-conclusion groups, and binds the rules to the
 * grid. The status-bar drop-down pauses, resumes or aborts whichever thread was started last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using Iesi.Collections;
using Iesi.Collections.Generic;
using System.Diagnostics;
using System.Resources;

namespace Association_mining
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Replaced on each data load; its Template is what the threshold dialog is built from.
        /// </summary>
        Database database = new Database();
        /// <summary>
        /// Flat list bound to the grid. It is replaced, not cleared, on each run or rule-file load,
        /// so the grid only sees new rules when DisplayRules rebinds it.
        /// </summary>
        SortableBindingList<Rule> ruleList;
        List<Iesi.Collections.Set> ConclusionList = new List<Iesi.Collections.Set>();
        /// <summary>
        /// Rules grouped by Rule.Transform or read from a rule file; the chart forms and the .rff
        /// export use this, not the flat list.
        /// </summary>
        List<List<Rule>> RuleStructure;
        /// <summary>
        /// Thresholds written through the Set methods below or read back from a rule file, and
        /// passed unchanged to the miners, charts and saver.
        /// </summary>
        double MinSup, MinConf, MinS, MinF, MaxAnti;
        MinSupp MinSupForm;
        String decClass;
        int iStart, iStop;
        /// <summary>
        /// Only the most recently started worker is tracked, so abort, pause, resume and Dispose
        /// act on that one alone.
        /// </summary>
        Thread WorkingThread;

        public frmMain()
        {
            InitializeComponent();
            // Columns are bound by hand. The indexes 0 to 6 follow the designer's column order
            // (premise, conclusion, supp, conf, s, f, asupp), so reordering columns there means
            // changing these lines too.
            DGV.AutoGenerateColumns = false;
            DGV.Columns[0].DataPropertyName = "premise";
            DGV.Columns[1].DataPropertyName = "conclusion";
            DGV.Columns[2].DataPropertyName = "Support";
            DGV.Columns[3].DataPropertyName = "Confidence";
            DGV.Columns[4].DataPropertyName = "S";
            DGV.Columns[5].DataPropertyName = "F";
            DGV.Columns[6].DataPropertyName = "AntiSupport";

            ruleList = new SortableBindingList<Rule>();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox a = new AboutBox();
            a.Show();
        }

        /// <summary>
        /// Runs on a worker thread. A file whose name ends in "arff" is read as ARFF and any other
        /// as DATA, so "x.data" takes the DATA branch. A read failure, or a path under four
        /// characters, lands in the general catch.
        /// </summary>
        private void LoadData(Object f)
        {
            try
            {
                FileStream file = (FileStream)f;
                string ext = file.Name.Substring(file.Name.Length - 4);
                if (ext == "arff")
                    database = FileProcessor.OpenARFFFile(file);
                else
                    database = FileProcessor.OpenDATAFile(file);
                // Reached only after a successful parse, so the threshold dialog never opens on a
                // failed load.
                ShowMinSupDialog();
            }
            catch (ThreadAbortException)
            {
                // Aborted from the status bar, whose handler has already reset it.
            }
            catch
            {
                MessageBox.Show("Wrong data file format!",
                      "Data file error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error();
            }
        }

        private delegate void ThreadCallback();
        /// <summary>
        /// Re-enters itself on the UI thread when called from the loader, because the status bar,
        /// menu items and the new form may only be touched there.
        /// </summary>
        private void ShowMinSupDialog()
        {
            if (this.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(ShowMinSupDialog);
                this.Invoke(d);
            }
            else
            {
                toolStripStatusLabel1.Text = "Data loaded";
                ProgressBar.Visible = false;
                operationButton.Visible = false;
                showDatabaseToolStripMenuItem.Enabled = true;
                changeToolStripMenuItem.Enabled = true;
                MinSupForm = new MinSupp(this, database.Template);
                MinSupForm.Show(this);
                MinSupForm.textBox1.Focus();
            }
        }

        /// <summary>
        /// Worker body for mining. The three result holders are reset first so a failed run leaves
        /// no rules from an earlier data set.
        /// </summary>
        public void RuleGenerationThread()
        {
            try
            {
                RuleStructure = new List<List<Rule>>();
                ruleList = new SortableBindingList<Rule>();
                ConclusionList = new List<Iesi.Collections.Set>();

                // TickCount is in milliseconds; the start and stop marks feed the elapsed-time
                // text in CheckRuleListCount.
                iStart = Environment.TickCount;
                // The Options menu keeps exactly one algorithm checked, FPGrowth by default. Both
                // miners get the same fresh ConclusionList and this form, so they can report
                // progress back.
                if (fPGrowthToolStripMenuItem.Checked)
                    ruleList = FPGrowth.MiningAlgorithm(this, database, ConclusionList, MinSup, MinConf, MinS, MinF, MaxAnti, decClass);
                else
                    ruleList = Apriori.MiningAlgorithm(this, database, ConclusionList, MinSup, MinConf, MinS, MinF, MaxAnti, decClass);
                // Grouping uses the conclusion list the miner was given, so this must run after
                // the miner returns.
                RuleStructure = Rule.Transform(ruleList, ConclusionList);
                iStop = Environment.TickCount;

                CheckRuleListCount();
            }
            catch (ThreadAbortException)
            {
                // Aborted from the status bar, whose handler has already reset it.
            }
            catch
            {
                MessageBox.Show("The program has encountered a problem during the rule generation process. Try again with a greater minimal support value.",
                    "Rule generation error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error();
            }
        }

        /// <summary>
        /// Marshals to the UI thread when called from a worker and shows the count in the status
        /// bar.
        /// </summary>
        public void SetRuleCount(int value)
        {
            if (this.InvokeRequired)
            {
                IntThreadCallback d = new IntThreadCallback(SetRuleCount);
                this.Invoke(d, new object[] { value });
            }
            else
            {
                toolStripRuleCount.Text = value.ToString();
            }
        }

        /// <summary>
        /// Reads the count back from the label text, so it reflects the last SetRuleCount or
        /// DisplayRules call.
        /// </summary>
        public int RuleCount
        {
            get { return Int32.Parse(toolStripRuleCount.Text); }
        }
        /// <summary>
        /// Called from the generation worker and marshals itself to the UI thread before touching
        /// controls.
        /// </summary>
        private void CheckRuleListCount()
        {
            if (this.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(CheckRuleListCount);
                this.Invoke(d);
            }
            else
            {
                ProgressBar.Visible = false;

                if (ruleList.Count == 0)
                {
                    // DisplayRules enables the items, so they are disabled after it.
                    DisplayRules(ruleList);
                    createChartToolStripMenuItem.Enabled = false;
                    createMultichartToolStripMenuItem.Enabled = false;
                    saveRuleFileToolStripMenuItem.Enabled = false;
                    toolStripStatusLabel1.Text = "Done! No rules found.";
                    MessageBox.Show("No rules could be found using the given minimal support!", "No rules found",
                                      MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    DisplayRules(ruleList);
                    // Elapsed milliseconds split into hours, minutes and seconds. For example,
                    // 3,725,000 ms gives 3725000/3600000 = 1 h, 3725000/60000 = 62, and 62 % 60 =
                    // 2 min, then 3725000/1000 = 3725, and 3725 % 60 = 5 s, so the text ends "1h
                    // 2min 5s.".
                    toolStripStatusLabel1.Text = "Done! Rule generation time: " +
                                                 ((iStop - iStart) / 3600000).ToString() + "h " +
                                                 ((iStop - iStart) / 60000 % 60).ToString() + "min " +
                                                 ((iStop - iStart) / 1000 % 60).ToString() + "s.";
                }
            }
        }

        /// <summary>
        /// Disables every item that needs loaded data or rules, opens the file here on the UI
        /// thread, and passes the stream to LoadData on a new worker.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openDataFileDialog.Title = "Choose file...";
            openDataFileDialog.Filter = "Miner File (*.arff;*.data)|*.arff;*.data";
            openDataFileDialog.FilterIndex = 1;
            openDataFileDialog.FileName = "";
            if (openDataFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                showDatabaseToolStripMenuItem.Enabled = false;
                createChartToolStripMenuItem.Enabled = false;
                createMultichartToolStripMenuItem.Enabled = false;
                changeToolStripMenuItem.Enabled = false;
                saveRuleFileToolStripMenuItem.Enabled = false;
                FileStream file = new FileStream(openDataFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                toolStripStatusLabel1.Text = "Loading datafile...";
                ProgressBar.Visible = true;
                operationButton.Visible = true;
                WorkingThread = new Thread(LoadData);
                WorkingThread.Start(file);
            }
        }
        /// <summary>
        /// Public and self-marshalling, so it may be called from any thread. It starts a new worker
        /// and overwrites WorkingThread with it.
        /// </summary>
        public void StartGenerationThread()
        {
            if (this.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(StartGenerationThread);
                this.Invoke(d);
            }
            else
            {
                ProgressBar.Visible = true;
                operationButton.Visible = true;
                toolStripStatusLabel1.Text = "Generating rules...";

                WorkingThread = new Thread(RuleGenerationThread);
                WorkingThread.Start();
            }
        }
        private void showDatabaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGrid f = new DataGrid();
            f.LoadData(database);
            f.Show();
        }

        /// <summary>
        /// The designer's Dispose resumes a suspended worker and aborts a live one before releasing
        /// components.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        delegate void IntThreadCallback(int i);

        /// <summary>
        /// Uses the grouped rules and current thresholds; the item is enabled only after
        /// DisplayRules has run.
        /// </summary>
        private void createChartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateChart f = new CreateChart(RuleStructure, ConclusionList, MinSup, MinConf, MinS, MinF, MaxAnti);
            f.Show();
        }

        delegate void DisplayRulesCallback(SortableBindingList<Rule> ruleList);

        /// <summary>
        /// Checks the grid's thread affinity and re-invokes on the form when needed. Binding the
        /// list replaces the grid's rows and sets the rule counter to the list size.
        /// </summary>
        public void DisplayRules(SortableBindingList<Rule> ruleList)
        {
            try
            {
                if (DGV.InvokeRequired)
                {
                    DisplayRulesCallback d = new DisplayRulesCallback(DisplayRules);
                    this.Invoke(d, new object[] { ruleList });
                }
                else
                {
                    ProgressBar.Visible = false;
                    operationButton.Visible = false;
                    createChartToolStripMenuItem.Enabled = true;
                    createMultichartToolStripMenuItem.Enabled = true;
                    saveRuleFileToolStripMenuItem.Enabled = true;
                    DGV.DataSource = ruleList;
                    toolStripRuleCount.Text = ruleList.Count.ToString();
                    DGV.AutoResizeColumns();
                }
            }
            catch
            {
                MessageBox.Show("Internal rule display error.",
                    "Rule display error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error();
            }
        }
        /// <summary>
        /// Opens a second threshold dialog on the current template without reloading the data.
        /// </summary>
        private void minimalSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MinSupp f = new MinSupp(this, database.Template);
            f.Show();
            f.textBox1.Focus();
        }
        internal void SetMinSup(double minSup)
        {
            MinSup = minSup;
        }

        /// <summary>
        /// Runs on a worker and chooses the writer from the last three characters of the path.
        /// "rff" writes the grouped rules with the thresholds, and "csv" exports the grid. Anything
        /// else, such as "xml" from "rules.xml", goes to the Excel export.
        /// </summary>
        private void SaveRules(Object o)
        {
            try
            {
                FileStream file = (FileStream)o;
                string ext = file.Name.Substring(file.Name.Length - 3);
                if (ext == "rff")
                    FileProcessor.SaveRules(file, RuleStructure, ConclusionList.Count, MinSup, MinConf, MinS, MinF, MaxAnti);
                else if (ext == "csv")
                {
                    FileProcessor.ExportToCSV(DGV, file);
                }
                else
                    FileProcessor.ExportToExcel(DGV, file);
                Saved();
            }
            catch (ThreadAbortException)
            {
                // Aborted from the status bar, whose handler has already reset it.
            }
            catch
            {
                MessageBox.Show("File error! Try again with a different file name.!",
                    "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error();
            }

        }
        /// <summary>
        /// Marshals to the UI thread and hides the progress controls once a save completes.
        /// </summary>
        public void Saved()
        {
            if (DGV.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(Saved);
                this.Invoke(d);
            }
            else
            {
                toolStripStatusLabel1.Text = "Rules saved!";
                ProgressBar.Visible = false;
                operationButton.Visible = false;
            }
        }

        private void saveRuleFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveRuleFileDialog.Title = "Save as...";
            // FilterIndex 1 makes .rff the default choice; the chosen extension decides the writer
            // in SaveRules.
            saveRuleFileDialog.Filter = "Rule File (*.rff)|*.rff|Excel 2003 (*.xls)|*.xls|Excel XML File (*.xml)|*.xml" +
                 "|Comma Seperated Values (*.csv)|*.csv";
            saveRuleFileDialog.FilterIndex = 1;
            saveRuleFileDialog.FileName = "";
            saveRuleFileDialog.OverwritePrompt = true;
            if (saveRuleFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                // FileMode.Create truncates an existing file; the overwrite prompt above is the
                // only guard.
                FileStream file = new FileStream(saveRuleFileDialog.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write);
                ProgressBar.Visible = true;
                toolStripStatusLabel1.Text = "Saving rule file...";
                operationButton.Visible = true;
                WorkingThread = new Thread(SaveRules);
                WorkingThread.Start(file);
            }
        }

        /// <summary>
        /// Worker body for rule files. Fresh lists are created before parsing, and the reader fills
        /// them and supplies the thresholds through out parameters.
        /// </summary>
        private void LoadRules(Object file)
        {
            ConclusionList = new List<Iesi.Collections.Set>();
            ruleList = new SortableBindingList<Rule>();
            try
            {
                RuleStructure = FileProcessor.OpenRuleFile((FileStream)file, ConclusionList, ruleList, out MinSup, out MinConf, out MinS, out MinF, out MaxAnti);
                // The label must be set on the UI thread, so the assignment goes through Invoke;
                // DisplayRules marshals on its own.
                this.Invoke(new ThreadCallback(delegate { toolStripStatusLabel1.Text = "Rules loaded"; }));
                DisplayRules(ruleList);
            }
            catch (ThreadAbortException)
            {
                // Aborted from the status bar, whose handler has already reset it.
            }
            catch
            {
                MessageBox.Show("Wrong file format!", "File format error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                Error();
            }
        }

        /// <summary>
        /// Shared failure path for the workers. It marshals to the UI thread, resets the status
        /// bar, and aborts the thread held in WorkingThread, which is the caller when invoked from
        /// that worker.
        /// </summary>
        private void Error()
        {
            if (this.InvokeRequired)
            {
                ThreadCallback d = new ThreadCallback(Error);
                this.Invoke(d);
            }
            else
            {
                operationButton.Visible = false;
                toolStripStatusLabel1.Text = "Operation aborted!";
                ProgressBar.Visible = false;
                WorkingThread.Abort();
            }
        }
        /// <summary>
        /// Only Save is disabled here, because DisplayRules re-enables it and the chart items when
        /// loading succeeds.
        /// </summary>
        private void openRuleFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openRuleFileDialog.Title = "Choose file...";
            openRuleFileDialog.Filter = "Rule File (*.rff)|*.rff";
            openRuleFileDialog.FileName = "";
            if (openRuleFileDialog.ShowDialog() != DialogResult.Cancel)
            {
                saveRuleFileToolStripMenuItem.Enabled = false;
                FileStream file = new FileStream(openRuleFileDialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                toolStripStatusLabel1.Text = "Loading rule file...";
                operationButton.Visible = true;
                ProgressBar.Visible = true;

                WorkingThread = new Thread(LoadRules);
                WorkingThread.Start(file);
            }
        }

        private void createMultichartToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateMultiChart f = new CreateMultiChart(RuleStructure, ConclusionList, MinSup, MinConf, MinS, MinF, MaxAnti);
            f.Show();
        }

        /// <summary>
        /// Resets the status bar before aborting. The workers' ThreadAbortException handlers leave
        /// these settings in place.
        /// </summary>
        private void abortOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            operationButton.Visible = false;
            toolStripStatusLabel1.Text = "Operation aborted!";
            ProgressBar.Visible = false;
            WorkingThread.Abort();
        }

        /// <summary>
        /// Acts only on a running worker. It appends a suffix that resume strips off again.
        /// </summary>
        private void pauseOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WorkingThread.ThreadState == System.Threading.ThreadState.Running)
            {
                toolStripStatusLabel1.Text += " (paused)";
                ProgressBar.Visible = false;
                WorkingThread.Suspend();
            }
        }

        private void resumeOperationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (WorkingThread.ThreadState == System.Threading.ThreadState.Suspended)
            {
                string s = toolStripStatusLabel1.Text;
                // Removes the last nine characters, the length of " (paused)", so the label must
                // not change while paused.
                toolStripStatusLabel1.Text = s.Substring(0, s.Length - 9);
                ProgressBar.Visible = true;
                WorkingThread.Resume();
            }
        }

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies the selected cells, if any. The grid's copy mode always includes the header text.
            DataObject content = DGV.GetClipboardContent();
            if (content != null)
                Clipboard.SetDataObject(content);
        }

        private void helpTopicsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the compiled help file named in the help provider. A failure shows a
                // message and leaves any running operation alone.
                Help.ShowHelp(this, CNetHelpProvider.HelpNamespace);
            }
            catch
            {
                MessageBox.Show("Help data not attached!","Help error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        internal void SetMinConf(double m)
        {
            MinConf = m;
        }

        internal void SetMinF(double m)
        {
            MinF = m;
        }

        internal void SetMinS(double m)
        {
            MinS = m;
        }

        internal void SetMaxAnti(double m)
        {
            MaxAnti = m;
        }

        internal void SetDecClass(String dc)
        {
            decClass = dc;
        }

        /// <summary>
        /// Together with the FPGrowth handler, keeps the two algorithm items mutually exclusive;
        /// clicking the checked one does nothing.
        /// </summary>
        private void aprioriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!aprioriToolStripMenuItem.Checked)
            {
                aprioriToolStripMenuItem.Checked = true;
                fPGrowthToolStripMenuItem.Checked = false;
            }
        }

        private void fPGrowthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!fPGrowthToolStripMenuItem.Checked)
            {
                aprioriToolStripMenuItem.Checked = false;
                fPGrowthToolStripMenuItem.Checked = true;
            }
        }
    }
}
