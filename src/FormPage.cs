/*
 * On Load it styles the grid and fills it with every row of the table the subclass names. New,
 * Edit or a double-click opens the subclass's add form, given an empty string for a new row or the
 * selected row's ID for an edit. That form is shown modeless with this page as Owner, so it can
 * call ShowResult to refresh the grid. Delete asks for confirmation, deletes the row by ID and
 * refreshes the grid itself.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The docked list page shared by FormIncome, FormExpense and FormTransfer: a toolbar over a
    /// grid of every row of one table. Each page names its table and its add form.
    /// </summary>
    public abstract class FormPage : FormBase
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButtonNew;
        private ToolStripButton toolStripButtonEdit;
        private ToolStripButton toolStripButtonDelete;
        private ToolStripButton toolStripButtonExport;
        private DataGridView dataGridView1;
        private DBFactory dbf = new DBFactory();
        private DBConnect dbc;
        /// <summary>
        /// One DataSet kept for the page's lifetime; the grid binds to its table named after the
        /// database table.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// This name is concatenated into the SQL rather than bound as a parameter, so only a
        /// subclass's fixed name belongs here.
        /// </summary>
        private string table;

        protected FormPage(string table)
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.table = table;
        }

        /// <summary>
        /// The add form of the page, in add mode for an empty formstr, else editing that ID.
        /// </summary>
        protected abstract Form CreateAddForm(string formstr);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPage));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonNew = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonExport = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonNew,
            this.toolStripButtonEdit,
            this.toolStripButtonDelete,
            this.toolStripButtonExport});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripButtonNew
            // 
            this.toolStripButtonNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonNew.Name = "toolStripButtonNew";
            resources.ApplyResources(this.toolStripButtonNew, "toolStripButtonNew");
            this.toolStripButtonNew.Click += new System.EventHandler(this.toolStripButtonNew_Click);
            // 
            // toolStripButtonEdit
            // 
            this.toolStripButtonEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonEdit.Name = "toolStripButtonEdit";
            resources.ApplyResources(this.toolStripButtonEdit, "toolStripButtonEdit");
            this.toolStripButtonEdit.Click += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // toolStripButtonDelete
            // 
            this.toolStripButtonDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonDelete.Name = "toolStripButtonDelete";
            resources.ApplyResources(this.toolStripButtonDelete, "toolStripButtonDelete");
            this.toolStripButtonDelete.Click += new System.EventHandler(this.toolStripButtonDelete_Click);
            // 
            // toolStripButtonExport
            // 
            this.toolStripButtonExport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonExport.Name = "toolStripButtonExport";
            resources.ApplyResources(this.toolStripButtonExport, "toolStripButtonExport");
            this.toolStripButtonExport.Click += new System.EventHandler(this.toolStripButtonExport_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.DoubleClick += new System.EventHandler(this.toolStripButtonEdit_Click);
            // 
            // FormPage
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FormPage";
            this.Load += new System.EventHandler(this.FormPage_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void FormPage_Load(object sender, EventArgs e)
        {
            Class.Skin.SetDataGridView(this.dataGridView1);
            this.ShowResult();
        }

        /// <summary>
        /// Reloads the grid; each column is headed by the resource string named as the column.
        /// </summary>
        public void ShowResult()
        {
            this.dbc.FillDataset("select * from " + this.table, this.table, this.dataset);
            this.dataGridView1.DataSource = this.dataset.Tables[this.table];
            foreach (DataGridViewColumn column in this.dataGridView1.Columns)
            {
                // A column with no resource of the same name gets a null header, since GetString
                // returns null for a missing name.
                column.HeaderText = Properties.Resources.ResourceManager.GetString(column.DataPropertyName);
            }
        }

        /// <summary>
        /// The trial edition keeps at most Server.MaxOrder rows in a page.
        /// </summary>
        public void toolStripButtonNew_Click(object sender, EventArgs e)
        {
            // The grid holds every row of the table and has no new-row placeholder. With a
            // MaxOrder of 50, the 50th row can still be added but the 51st is refused.
            if (Server.IsBuy != 1 && this.dataGridView1.Rows.Count >= Server.MaxOrder)
            {
                MessageBox.Show(Properties.Resources.UnBuyInfor);
            }
            else
            {
                this.ShowAddForm("");
            }
        }

        private void toolStripButtonEdit_Click(object sender, EventArgs e)
        {
            // Edit and double-click share this handler, and with no current row it does nothing.
            // Every table shown here must have an ID column.
            if (this.dataGridView1.CurrentRow != null)
            {
                this.ShowAddForm(this.dataGridView1.CurrentRow.Cells["ID"].Value.ToString());
            }
        }

        private void ShowAddForm(string formstr)
        {
            Form f = this.CreateAddForm(formstr);
            f.Owner = this;
            // Show rather than ShowDialog, so the page stays usable and several add forms can be
            // open at once.
            f.Show();
        }

        private void toolStripButtonDelete_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null && MessageBox.Show(Properties.Resources.IsDelete, "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The ID is bound as a parameter; the table name is concatenated into the
                // statement.
                this.dbc.DeleteBySql("delete from " + this.table + " where ID=?", this.dataGridView1.CurrentRow.Cells["ID"].Value);
                this.ShowResult();
            }
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            ExportTo.Excel(this.dataGridView1);
        }
    }
}
