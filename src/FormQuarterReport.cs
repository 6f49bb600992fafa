/*
 * Lists the current and previous quarters in a tree and charts the node the user selects. Load
 * reads the items and accounts once into the shared dataset and nests items by ParentNo under each
 * quarter. Each selection then runs one aggregated query over its root quarter's three months.
 * Income and expense are plotted as two curves against a text axis of month labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace SOLROTIA
{
    /// <summary>
    /// The quarter report: this quarter and the last one, each over the income items, expense items
    /// and accounts as in FormMonthReport. Selecting a node charts its income and expense in each
    /// month of its quarter.
    /// </summary>
    public class FormQuarterReport : FormBase
    {
        private DBConnect dbc = new DBFactory().CreatConnect();
        private DataSet dataset = new DataSet();
        private SplitContainer splitContainer1;
        private TreeView treeView1;
        private ZedGraphControl zedGraphControl1;

        public FormQuarterReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormQuarterReport));
            this.splitContainer1 = new SplitContainer();
            this.treeView1 = new TreeView();
            this.zedGraphControl1 = new ZedGraphControl();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.zedGraphControl1);
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.treeView1_AfterSelect);
            resources.ApplyResources(this.zedGraphControl1, "zedGraphControl1");
            this.zedGraphControl1.Name = "zedGraphControl1";
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormQuarterReport";
            this.Load += new EventHandler(this.FormQuarterReport_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// A root per quarter (Tag: its first day), each holding the item tree and an "Account" node
        /// with one node per account.
        /// </summary>
        private void FormQuarterReport_Load(object sender, EventArgs e)
        {
            dbc.FillDataset("select ItemNo,ItemName,ParentNo from SOLROTIAIncomeExpense", "Item", dataset);
            dbc.FillDataset("select AccountName from SOLROTIAAccount", "Account", dataset);
            // (Month - 1) / 3 * 3 + 1 gives the first month of the quarter: for August, (8 - 1) /
            // 3 * 3 + 1 = 7, so first is 1 July.
            DateTime first = new DateTime(DateTime.Now.Year, (DateTime.Now.Month - 1) / 3 * 3 + 1, 1);
            // AddMonths crosses the year boundary: in February, first is 1 January and the
            // previous quarter starts on 1 October of the year before.
            foreach (DateTime quarter in new DateTime[] { first, first.AddMonths(-3) })
            {
                // (Month + 2) / 3 turns a quarter's first month into its number: 10 gives 4.
                TreeNode root = treeView1.Nodes.Add(string.Format("{0:yyyy}-Q{1}", quarter, (quarter.Month + 2) / 3));
                root.Tag = quarter;
                // Items whose ParentNo is '0' or '-1' are the top level; their descendants are
                // added by recursion.
                AddItems(root, "ParentNo='0' or ParentNo='-1'");
                TreeNode accounts = root.Nodes.Add(Properties.Resources.Account);
                // The select handler tests for this string Tag to tell the Account node and its
                // children from items; the account nodes themselves get no Tag.
                accounts.Tag = "Account";
                foreach (DataRow row in dataset.Tables["Account"].Rows)
                {
                    accounts.Nodes.Add(row["AccountName"].ToString());
                }
                root.Expand();
            }
            zedGraphControl1.GraphPane.XAxis.Title.Text = Properties.Resources.Date;
            zedGraphControl1.GraphPane.YAxis.Title.Text = Properties.Resources.Money;
            zedGraphControl1.GraphPane.XAxis.Type = AxisType.Text;
        }

        private void AddItems(TreeNode parent, string filter)
        {
            foreach (DataRow row in dataset.Tables["Item"].Select(filter, "ItemNo"))
            {
                TreeNode node = parent.Nodes.Add(row["ItemName"].ToString());
                node.Tag = row["ItemNo"].ToString();
                // Depth-first, with siblings sorted by ItemNo. The recursion stops at an item that
                // no row names as its parent.
                AddItems(node, "ParentNo='" + node.Tag + "'");
            }
        }

        /// <summary>
        /// One query for every kind of node: income and expense (and, for one account, the transfers
        /// in and out of it) in the local currency, summed by month. An item takes the entries of its
        /// own and lower items, an account its own entries, a quarter or the Account node all entries
        /// of known items.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode root = e.Node;
            // The quarter root is the only node whose Tag is a DateTime, so the handler climbs to
            // it whatever node was picked.
            while (root.Parent != null)
            {
                root = root.Parent;
            }
            DateTime first = (DateTime)root.Tag;
            bool account = e.Node.Parent != null && "Account".Equals(e.Node.Parent.Tag);
            // An item node with Tag A01 gives 'A01%', matching every ItemNo that begins with A01.
            // A quarter root or the Account node gives '%'. An account gives null, so the like
            // test never holds and only Account=? selects rows.
            string item = account ? null : e.Node.Tag is string && !"Account".Equals(e.Node.Tag) ? e.Node.Tag + "%" : "%";
            // Each branch converts its amounts with its own currency's rate, and the inner joins
            // drop entries whose currency has no SOLROTIACurrency row. Transfers carry a null
            // ItemNo, so they count only when an account is picked. Date1 is the two-digit month.
            string sql = "select format([Date],'MM') as Date1,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (" +
                "select [Date],Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Account,ItemNo from (SOLROTIAIncome left join SOLROTIAIncomeExpense on SOLROTIAIncome.Item=SOLROTIAIncomeExpense.ItemName) inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                "Union all select [Date],0,Money*ExchangeRate,Account,ItemNo from (SOLROTIAExpense left join SOLROTIAIncomeExpense on SOLROTIAExpense.Item=SOLROTIAIncomeExpense.ItemName) inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                "Union all select [Date],MoneyIn*ExchangeRate,0,AccountIn,null from SOLROTIATransfer inner join SOLROTIACurrency c3 on SOLROTIATransfer.CurrencyIn=c3.CurrencyCode " +
                "Union all select [Date],0,MoneyOut*ExchangeRate,AccountOut,null from SOLROTIATransfer inner join SOLROTIACurrency c4 on SOLROTIATransfer.CurrencyOut=c4.CurrencyCode" +
                ") t where [Date]>=? and [Date]<? and (ItemNo like ? or Account=?) group by format([Date],'MM')";
            // Parameters bind in order: the quarter's first day, the exclusive end three months
            // later, the item pattern, then the account name or null.
            dbc.FillDataset(sql, "Quarter", dataset, first, first.AddMonths(3), item, account ? e.Node.Text : null);

            string[] labels = new string[3];
            double[] income = new double[3];
            double[] expense = new double[3];
            // Labels use the same two-digit month form as Date1, so each row finds its slot by
            // string match; a month without entries keeps 0.
            for (int m = 0; m < 3; m++)
            {
                labels[m] = string.Format("{0:MM}", first.AddMonths(m));
            }
            foreach (DataRow row in dataset.Tables["Quarter"].Rows)
            {
                int m = Array.IndexOf(labels, row["Date1"].ToString());
                income[m] = Convert.ToDouble(row["Income"]);
                expense[m] = Convert.ToDouble(row["Expense"]);
            }
            GraphPane pane = zedGraphControl1.GraphPane;
            // Old curves are cleared so that each selection shows only its own two.
            pane.CurveList.Clear();
            pane.Title.Text = e.Node.FullPath;
            pane.AddCurve(Properties.Resources.Income, null, income, Color.Red, SymbolType.Diamond);
            pane.AddCurve(Properties.Resources.Expense, null, expense, Color.Blue, SymbolType.Circle);
            pane.XAxis.Scale.TextLabels = labels;
            // AxisChange rescales the axes to the new values before the repaint.
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();
        }
    }
}
