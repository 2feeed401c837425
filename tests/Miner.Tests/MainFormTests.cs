/*
 * Drives the main window through its non-public handlers and fields by reflection, just as its
 * menus and dialogs would. The first test loads the weather sample, picks "play" in the thresholds
 * dialog and pumps messages until the status bar reports that mining is done. The second test
 * checks that copying grid cells works, with and without a selection. Because private members are
 * found by their names, renaming any of them breaks these tests.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Association_mining;
using Iesi.Collections;
using Xunit;

namespace Miner.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// GetField returns null for an unknown name, so the GetValue call then throws
        /// NullReferenceException.
        /// </summary>
        private static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        [Fact]
        public void OpenedDataFileIsMinedWithTheThresholdsDialogValues()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                // What File > Open Data File runs on its worker thread.
                typeof(frmMain).GetMethod("LoadData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { new FileStream("samples/weather.arff", FileMode.Open, FileAccess.Read) });
                // After LoadData, the form keeps the thresholds dialog in MinSupForm.
                MinSupp dialog = (MinSupp)Field(form, "MinSupForm");
                ToolStripStatusLabel status = (ToolStripStatusLabel)Field(form, "toolStripStatusLabel1");
                Assert.Equal("Data loaded", status.Text);

                ((ComboBox)Field(dialog, "comboBox1")).SelectedItem = "play";
                ((Button)Field(dialog, "button1")).PerformClick();
                // Mining finishes asynchronously, so the loop calls DoEvents until the status text
                // starts with "Done". After 30 seconds it stops and leaves the failure to the
                // assertion below.
                Stopwatch watch = Stopwatch.StartNew();
                while (!status.Text.StartsWith("Done") && watch.ElapsedMilliseconds < 30000)
                    Application.DoEvents();

                Assert.StartsWith("Done! Rule generation time", status.Text);
                // With play as the decision class and the dialog's default thresholds, 15 rules
                // are expected, each shown as one grid row.
                Assert.Equal(15, form.RuleCount);
                Assert.Equal(15, ((DataGridView)Field(form, "DGV")).RowCount);
                Assert.True(dialog.IsDisposed);
            }
        }

        [Fact]
        public void CopyPutsTheSelectedCellsOnTheClipboardAndNothingSelectedIsNoError()
        {
            using (frmMain form = new frmMain())
            {
                form.Show();
                MethodInfo copy = typeof(frmMain).GetMethod("copyToolStripMenuItem_Click", BindingFlags.Instance | BindingFlags.NonPublic);
                DataGridView grid = (DataGridView)Field(form, "DGV");
                // Copying before any rules are shown must not throw. Through Invoke, any exception
                // would surface as a TargetInvocationException.
                copy.Invoke(form, new object[] { null, EventArgs.Empty });

                // Mines the weather sample at minimal support 0.2 with no other limits, so the
                // grid has rows to select.
                form.DisplayRules(FPGrowth.MiningAlgorithm(form, TestData.Open("samples/weather.arff"), new List<Set>(), 0.2, 0, -1, -1, 1, ""));
                // Copy is tried once more with nothing selected, now over a filled grid.
                grid.ClearSelection();
                copy.Invoke(form, new object[] { null, EventArgs.Empty });
                grid.Rows[0].Cells[0].Selected = true;
                copy.Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Contains(grid.Rows[0].Cells[0].FormattedValue.ToString(), Clipboard.GetText());
            }
        }
    }
}
