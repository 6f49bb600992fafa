/*
 * Keeps a tree of income and expense items stored in the SOLROTIAIncomeExpense table. FillTreeView
 * reloads every row into the shared dataset and builds the tree from ParentNo links, and selecting
 * a node rereads that row into the edit fields. The context menu inserts a child or a sibling
 * numbered by GenerateItemNo, the OK button saves the name and disabled state, and delete removes
 * leaf items. Each of these rebuilds the whole tree and then reselects a node by its displayed
 * text. Item numbers mark depth by their length: one digit at the root, four below it, six at the
 * lowest level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
    public partial class IncomeExpenseItem : Form
    {
        /// <summary>
        /// dbc and dataset are shared by every handler; dataset holds the cached "bm" table of all
        /// items and the "Item" table of the current selection.
        /// </summary>
        DBFactory dbf = new DBFactory();
        System.Data.DataSet dataset = new DataSet();
        private DBConnect dbc;
        public IncomeExpenseItem()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private void IncomeExpense_Load(object sender, EventArgs e)
        {
            // The tree must be built before ExpandAll has any nodes to expand.
            FillTreeView();
            treeView1.ExpandAll();
        }
      
        private void FillTreeView()
        {
            treeView1.Nodes.Clear();
            // Loads the whole table as "bm"; FillTreeView2 and treeView1_AfterSelect filter this
            // cached copy, so it is reloaded after every insert, update or delete.
            dbc.FillDataset("select * from SOLROTIAIncomeExpense ", "bm", dataset);
            DataView mydateview = new System.Data.DataView(dataset.Tables["bm"]);
            // Rows with ParentNo 0 become roots; each node's Tag holds its ItemNo, which the other
            // handlers use as the key.
            mydateview.RowFilter = "ParentNo=0";
            for (int i = 0; i < mydateview.Count; i++)
            {
                
                TreeNode tn1 = new TreeNode();
                tn1.Text = mydateview[i]["ItemName"].ToString();
                tn1.Tag = mydateview[i]["ItemNo"];
                
                FillTreeView2(tn1);
                treeView1.Nodes.Add(tn1);
            }
        }

        /// <summary>
        /// Recursively adds every row whose ParentNo equals this node's Tag, so the tree depth
        /// follows the data; child nodes get image 3, or image 2 while selected, and roots keep the
        /// default image.
        /// </summary>
        private void FillTreeView2(TreeNode tn1)
        {
            DataView mydateview = new System.Data.DataView(dataset.Tables["bm"]);
            mydateview.RowFilter = "ParentNo=" + tn1.Tag;
            for (int i = 0; i < mydateview.Count; i++)
            {
                TreeNode tn2 = new TreeNode();
                tn2.Text = mydateview[i]["ItemName"].ToString();
                tn2.Tag = mydateview[i]["ItemNo"];
                tn2.SelectedImageIndex = 2;
                tn2.ImageIndex = 3;
                FillTreeView2(tn2);
                tn1.Nodes.Add(tn2);
            }

        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DataView mydateview = new System.Data.DataView(dataset.Tables["bm"]);
            mydateview.RowFilter = "ItemNo='" + treeView1.SelectedNode.Tag + "'";
            // ParentNo is first taken from the cached table and is overwritten below by the
            // freshly queried row when exactly one row matches.
            txtParentNo.Text = mydateview[0]["ParentNo"].ToString();
            if (treeView1.SelectedNode == null)
            {
                txtParentNo.Text = "0";
            }
            else 
            {
                // Items numbered 1 or 2, and rows whose ReadOnly is "Yes", lock the edit group.
                if (treeView1.SelectedNode.Tag.ToString() == "1" || treeView1.SelectedNode.Tag.ToString() == "2" || ItemReadOnly(treeView1.SelectedNode.Tag.ToString()) == "Yes")
                {
                    groupBoxInformation.Enabled = false;
                }
                else
                {
                    groupBoxInformation.Enabled = true;
                }
                txtItemNo.Text = treeView1.SelectedNode.Tag.ToString();
            }
            string str = "select * from SOLROTIAIncomeExpense where ItemNo='" + treeView1.SelectedNode.Tag.ToString() + "'";
            // Rereads the row from the database into "Item" so the fields show current values
            // rather than the cached tree data.
            dbc.FillDataset(str, "Item", dataset);
            if (dataset.Tables["Item"].Rows.Count == 1)
            {
                txtid.Text = dataset.Tables["Item"].Rows[0]["ID"].ToString();
                txtItemName.Text = dataset.Tables["Item"].Rows[0]["ItemName"].ToString();
                combIsDisabled.Text = dataset.Tables["Item"].Rows[0]["IsDisabled"].ToString();
                txtIncomeExpense.Text = dataset.Tables["Item"].Rows[0]["IncomeExpense"].ToString();
                txtParentNo.Text = dataset.Tables["Item"].Rows[0]["ParentNo"].ToString();
                txtCreateTime.Text = dataset.Tables["Item"].Rows[0]["CreateTime"].ToString();
                txtReadOnly.Text = dataset.Tables["Item"].Rows[0]["ReadOnly"].ToString();
            }
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//是否右击
            {
                // On empty space the menu acts on the selected node, so its items follow that node.
                TreeNode nodeBelow = treeView1.GetNodeAt(e.X, e.Y) ?? treeView1.SelectedNode;//判断右击处是否位于树节点表格
                if (nodeBelow != null) treeView1.SelectedNode = nodeBelow; //如果位于,选中以便执行菜单命令
                toolStripMenuItemNewSub.Enabled = true;
                toolStripMenuItemNew.Enabled = true;
                toolStripMenuItemDel.Enabled = true;
                contextMenuStrip1.Show(treeView1, new Point(e.X, e.Y));
                // With no node under the pointer and none selected, all three menu items end up
                // disabled.
                if (nodeBelow == null)
                {
                    toolStripMenuItemNewSub.Enabled = toolStripMenuItemNew.Enabled = toolStripMenuItemDel.Enabled = false;
                    return;
                }
                // A one-digit number is a root with no parent to add a sibling under, so New and
                // Delete are turned off.
                if (nodeBelow.Tag.ToString().Length == 1)
                {
                    toolStripMenuItemDel.Enabled = false;
                    toolStripMenuItemNew.Enabled = false;
                    groupBoxInformation.Enabled = false;
                }
                else if (nodeBelow.Tag.ToString().Length == 6)
                {
                    // Six-digit items are the lowest level, where GenerateItemNo has no range for
                    // children, so New Sub is turned off.
                    toolStripMenuItemNewSub.Enabled = false;
                    groupBoxInformation.Enabled = false;
                }
                else
                {
                    groupBoxInformation.Enabled = true;
                }
            }
        }

        private void toolStripMenuItemNewSub_Click(object sender, EventArgs e)
        {
            // The selected node becomes the parent of the new item.
            string NewNo = GenerateItemNo(treeView1.SelectedNode.Tag.ToString());
            if (NewNo == "")
            {
                MessageBox.Show("Can't Get ItemNo,Please DIY!");
                return;
            }
     
  
            string strins = "insert into SOLROTIAIncomeExpense(ItemNo,ItemName,IncomeExpense,IsDetail,IsDisabled,ParentNo,CreateTime,ReadOnly) values (";
            strins = strins + "'" + NewNo + "',";
            // The new item's name starts out equal to its number, which is what lets FindNode find
            // it by text after the rebuild.
            strins = strins + "'" + NewNo + "',";
            // The parent's first digit picks the sign: 1 for items under root 1, -1 for all
            // others.
            if (treeView1.SelectedNode.Tag.ToString().Substring(0, 1) == "1")
            {
                strins += "1,";
            }
            else
            {
                strins += "-1,";
            }
            // Only six-digit items are marked as detail items.
            if (NewNo.Length == 6)
            {
                strins += "'1',";
            }
            else
            {
                strins += "'0',";
            }
            strins += "'Enabled',";
            strins = strins + "'" + treeView1.SelectedNode.Tag.ToString() + "',";
            strins += "'" + DateTime.Now + "',";
            strins += "'No')";
           
            dbc.InsertBySql(strins);
            FillTreeView();
            treeView1.ExpandAll();
            // FindNode compares Text, so it searches the first root's subtree and then the second
            // root's.
            TreeNode ndFind = FindNode(treeView1.Nodes[0], NewNo);
            if (ndFind == null)
            {
                ndFind = FindNode(treeView1.Nodes[0].NextNode, NewNo);
            }
            treeView1.SelectedNode = ndFind;
        }

        private void toolStripMenuItemNew_Click(object sender, EventArgs e)        
        {
            // The new item is a sibling, so it is numbered and parented under the selected node's
            // parent.
            string NewNo = GenerateItemNo(treeView1.SelectedNode.Parent.Tag.ToString());
            if (NewNo == "")
            {
                MessageBox.Show(Properties.Resources.DIYNo);
                return;
            }
           
            string strins = "insert into SOLROTIAIncomeExpense(ItemNo,ItemName,IncomeExpense,IsDetail,IsDisabled,ParentNo,CreateTime,ReadOnly) values (";
            strins = strins + "'" + NewNo + "',";
            strins = strins + "'" + NewNo + "',";
            if (treeView1.SelectedNode.Parent.Tag.ToString().Substring(0,1) == "1")
            {
                strins += "1,";
            }
            else
            {
                strins += "-1,";
            }
            if (NewNo.Length == 6)
            {
                strins += "'1',";
            }
            else
            {
                strins += "'0',";
            }
            strins += "'Enabled',";
            strins = strins + "'" + treeView1.SelectedNode.Parent.Tag.ToString() + "',";
            strins += "'" + DateTime.Now + "',";
            strins += "'No')";
            
            dbc.InsertBySql(strins);
            FillTreeView();
            treeView1.ExpandAll();
            TreeNode ndFind = FindNode(treeView1.Nodes[0], NewNo);
            if (ndFind == null)
            {
                ndFind = FindNode(treeView1.Nodes[0].NextNode, NewNo);
            }
            treeView1.SelectedNode = ndFind;
        }

        /// <summary>
        /// Returns the lowest unused child number in the parent's range, or an empty string when
        /// the parent's length allows no children or the range is full. Example: parent "2" gives i
        /// 2000 and candidates 2001 to 2998; parent "2001" gives i 200100 and candidates 200101 to
        /// 200198.
        /// </summary>
        private string GenerateItemNo(string ParentNo)
        {
            int i = 0;
            int x = 0;
            if (ParentNo.Length == 1)
            {
                x = 999;
                i = int.Parse(ParentNo) * 1000;
            }
            else if (ParentNo.Length == 4)
            {
                x = 99;
                i = int.Parse(ParentNo) * 100;
            }
            else
            {
                x = 0;
            }
            if (x == 0)
            {
                return "";
            }
            for (int n = i + 1; n < (i + x); n++)
            {
                // Each candidate costs one database query.
                if (!ItemNoExists(n.ToString())) return n.ToString();
            }
            return "";
        }

        /// <summary>
        /// True only when exactly one row has this ItemNo; it opens its own connection instead of
        /// using the form's dbc.
        /// </summary>
        private bool ItemNoExists(string ItemNo)
        {
            DBFactory df = new DBFactory();
            DBConnect dbcon = df.CreatConnect();
            DataSet dscompany = new DataSet();
            string sql = "select ItemNo from SOLROTIAIncomeExpense where ItemNo='" + ItemNo + "'";
            dbcon.FillDataset(sql, "ItemNo", dscompany);
            if (dscompany.Tables["ItemNo"].Rows.Count == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the row's ReadOnly value, or "No" when no single row matches.
        /// </summary>
        private string ItemReadOnly(string ItemNo)
        {
            DBFactory df = new DBFactory();
            DBConnect dbcon = df.CreatConnect();
            DataSet dscompany = new DataSet();
            string sql = "select * from SOLROTIAIncomeExpense where ItemNo='" + ItemNo + "'";
            dbcon.FillDataset(sql, "ItemNo", dscompany);
            if (dscompany.Tables["ItemNo"].Rows.Count == 1)
            {
                return dscompany.Tables["ItemNo"].Rows[0]["ReadOnly"].ToString();
            }
            return "No";
        }

        /// <summary>
        /// Depth-first search returning the first node in pre-order whose Text equals strValue, or
        /// null when tnParent is null or nothing matches.
        /// </summary>
        private TreeNode FindNode(TreeNode tnParent, string strValue)
        {
            if (tnParent == null)
            {
                return null;
            }
            if (tnParent.Text == strValue)
            {
                return tnParent;
            }
            TreeNode tnRet = null;
            foreach (TreeNode tn in tnParent.Nodes)
            {
                tnRet = FindNode(tn, strValue);
                if (tnRet != null)
                {
                    break;
                }
            }
            return tnRet;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            int id;
            // txtid is filled only when a row is loaded on selection, so a non-numeric id skips
            // the update.
            if (!int.TryParse(txtid.Text.Trim(), out id))
            {
                return;
            }
            string str = "update SOLROTIAIncomeExpense set ";
            // Single quotes are doubled so a name containing them stays inside the SQL literal.
            str = str+ " ItemName='" + txtItemName.Text.Trim().Replace("'", "''") + "'," ;
            str += " IsDisabled='" + combIsDisabled.Text.Trim().Replace("'", "''") + "' where ID=" + id;
            dbc.UpdateBySql(str);
            FillTreeView();
            treeView1.ExpandAll();
            // Reselects the edited node by its new name.
            TreeNode ndFind = FindNode(treeView1.Nodes[0], txtItemName.Text);
            if (ndFind == null)
            {
                ndFind = FindNode(treeView1.Nodes[0].NextNode, txtItemName.Text);
            }
            treeView1.Focus();
            treeView1.SelectedNode = ndFind;
        }

        private void toolStripMenuItemDel_Click(object sender, EventArgs e)
        {
            // Only childless items are deleted; an item with children shows a message instead.
            if (treeView1.SelectedNode.Nodes.Count == 0)
            {
                string str = "delete from  SOLROTIAIncomeExpense where ItemNo='" + treeView1.SelectedNode.Tag.ToString() + "'";
                dbc.UpdateBySql(str);
                FillTreeView();
                treeView1.ExpandAll();
            }
            else
            {
                MessageBox.Show(Properties.Resources.FirstDeleteChild);
            }
        }
	}
}
