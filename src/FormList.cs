using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The item picker of FormIncomeAdd and FormExpenseAdd: a borderless tree of the rows of sql
    /// shown at a screen point. The chosen item's name goes into the caller's comboBoxItem.
    /// </summary>
    public class FormList : Form
    {
        private IContainer components = null;
        private TreeView treeView1;
        private DBFactory dbf = new DBFactory();
        private DBConnect dbc;
        private DataSet dataset = new DataSet();
        private string id;
        private string namestr;
        private string upid;
        /// <summary>
        /// The class name of the Owner: "FormIncomeAdd" or "FormExpenseAdd".
        /// </summary>
        private string callerName;

        public FormList(string sql, string idField, string nameField, string parentField, Point location, string callerName)
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
            this.Location = location;
            this.id = idField;
            this.namestr = nameField;
            this.upid = parentField;
            this.callerName = callerName;
            this.dbc.FillDataset(sql, "bm", this.dataset);
            // Rows with parent -1 or 0 form the first level, as in FormMonthReport.FillTreeView.
            DataView tnDv = new DataView(this.dataset.Tables["bm"]);
            tnDv.RowFilter = this.upid + "=-1 or " + this.upid + "=0";
            for (int i = 0; i < tnDv.Count; i++)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = tnDv[i][this.namestr].ToString();
                tnn.Tag = tnDv[i][this.id];
                this.FillTreeView2(tnn);
                this.treeView1.Nodes.Add(tnn);
            }
            this.treeView1.ExpandAll();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormList));
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.SuspendLayout();
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView1_KeyDown);
            // 
            // FormList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeView1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FormList";
            this.ShowInTaskbar = false;
            this.Deactivate += new System.EventHandler(this.FormList_Deactivate);
            this.Shown += new System.EventHandler(this.FormList_Shown);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Adds every row whose parent is this node's Tag, depth first, as
        /// FormMonthReport.FillTreeView2 does.
        /// </summary>
        private void FillTreeView2(TreeNode tn1)
        {
            DataView tnDv = new DataView(this.dataset.Tables["bm"]);
            tnDv.RowFilter = this.upid + "=" + tn1.Tag.ToString();
            for (int j = 0; j < tnDv.Count; j++)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = tnDv[j][this.namestr].ToString();
                tnn.Tag = tnDv[j][this.id];
                this.FillTreeView2(tnn);
                tn1.Nodes.Add(tnn);
            }
        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (this.treeView1.SelectedNode != null)
            {
                if (this.callerName == "FormIncomeAdd")
                    ((FormIncomeAdd)this.Owner).comboBoxItem.Text = this.treeView1.SelectedNode.Text;
                else
                    ((FormExpenseAdd)this.Owner).comboBoxItem.Text = this.treeView1.SelectedNode.Text;
                this.Close();
            }
        }

        private void treeView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                this.treeView1_DoubleClick(sender, e);
        }

        private void FormList_Shown(object sender, EventArgs e)
        {
            // Mono's Show leaves the caller active: activating the list gives its tree the keys
            // (arrows, Enter) and lets a click elsewhere close it.
            this.Activate();
        }

        private void FormList_Deactivate(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
