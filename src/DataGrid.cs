/*
 * Read-only window that shows a Database as a table: LoadData sizes the grid from the database,
 * labels the columns from the distinct attribute types and fills each row with the names of the
 * items present in that transaction.
 */
using System.Windows.Forms;

namespace Association_mining {
    public class DataGrid : Form {
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.ComponentModel.IContainer components = null;
        public DataGrid() {
            InitializeComponent();
        }
        public void LoadData(Database d) {
            dataGridView1.ColumnCount = d.ColumnCount;
            dataGridView1.RowCount = d.RowCount;
            this.Text = d.Text;            
            for (int i = 0; i < d.ColumnCount; i++) // load header
                dataGridView1.Columns[i].HeaderCell.Value = d.Template.DistinctTypes[i];
            // Items are packed to the left, with w as the next free cell: bits set in binary
            // columns 2 and 5 put Names[2] in cell 0 and Names[5] in cell 1, and later cells stay
            // empty. Row headers are 1-based.
            for (int j = 0; j < d.RowCount; j++) { // passing database onto datagrid
                int w = 0;
                dataGridView1.Rows[j].HeaderCell.Value = (j + 1).ToString();
                for (int i = 0; i < d.BinaryColumnCount; i++) {
                    if (d[j, i] == 1) {
                        dataGridView1[w, j].Value = d.Template.Names[i];
                        w++;
                    }
                }
            }
        }

        #region Visuals
            protected override void Dispose(bool disposing) {
                if (disposing && (components != null)) {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            #region Windows Form Designer generated code

            /// <summary>
            /// Required method for Designer support - do not modify
            /// the contents of this method with the code editor.
            /// </summary>
            private void InitializeComponent() {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataGrid));
                this.dataGridView1 = new System.Windows.Forms.DataGridView();
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
                this.SuspendLayout();
                // 
                // dataGridView1
                // 
                this.dataGridView1.AccessibleRole = System.Windows.Forms.AccessibleRole.Grip;
                this.dataGridView1.AllowUserToAddRows = false;
                this.dataGridView1.AllowUserToDeleteRows = false;
                this.dataGridView1.AllowUserToOrderColumns = true;
                this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
                this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
                this.dataGridView1.Location = new System.Drawing.Point(0, 0);
                this.dataGridView1.Name = "dataGridView1";
                this.dataGridView1.ReadOnly = true;
                this.dataGridView1.RowHeadersWidth = 75;
                this.dataGridView1.Size = new System.Drawing.Size(692, 416);
                this.dataGridView1.TabIndex = 0;
                // 
                // DataGrid
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(692, 416);
                this.Controls.Add(this.dataGridView1);
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.Name = "DataGrid";
                this.Text = "Database";
                ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
                this.ResumeLayout(false);

            }

            #endregion
        #endregion
    }
}
