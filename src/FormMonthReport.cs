/*
 * Builds a monthly report form: a tree lists the current and previous month, each holding the
 * income and expense category hierarchy and the account list, and selecting a node draws ZedGraph
 * charts for that month. Load builds the tree by setting the shared fields sqlstr, id, namestr and
 * upid, which act as parameters, before each FillTreeView or FillTreeView3 call. AfterSelect hands
 * off to CreateChartsLine. It reads the selected node's Tag, depth and month ancestor to choose a
 * query, fills a named table in the shared DataSet through the form's one connection, and adds
 * panes. Every chart shows daily totals as lines, and category roots and 4-character categories
 * also get a pie of sub-category shares.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using ZedGraph;

namespace SOLROTIA
{
    /// <summary>
    /// Form derived from FormBase in which the tree selection decides what the chart control shows;
    /// query results are kept in the one dataset field, keyed by table name.
    /// </summary>
    public class FormMonthReport : FormBase
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Factory used once, in the constructor, to create the connection dbc.
        /// </summary>
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Connection that runs every query through FillDataset; it is null until the constructor
        /// body has run.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// One DataSet shared by tree building and charting: each query writes into a named table
        /// (bm, Account, IncomeExpense, Expense) that the next step reads back by that same name.
        /// </summary>
        private DataSet dataset = new DataSet();
        private StatusStrip statusStrip1;
        /// <summary>
        /// sqlstr, id, namestr and upid act as hidden parameters to FillTreeView, FillTreeView2 and
        /// FillTreeView3: the query, the key column stored in each node's Tag, the column shown as
        /// node text, and the parent-key column used in row filters. CreateChartsLine declares its
        /// own local sqlstr, which hides this field inside that method.
        /// </summary>
        private string sqlstr = "";
        private string id = "";
        private string namestr = "";
        private string upid = "";
        private DataGridView dataGridView1;
        private GroupBox groupBoxQuickFind;
        private TreeView treeView1;
        private ImageList imageList1;
        private SplitContainer splitContainer1;
        private ZedGraphControl zedGraphControl1;
        /// <summary>
        /// Releases the designer's component container, which owns imageList1, before the base
        /// form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMonthReport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBoxQuickFind = new System.Windows.Forms.GroupBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBoxQuickFind.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxQuickFind);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.zedGraphControl1);
            this.splitContainer1.Panel2.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            // 
            // groupBoxQuickFind
            // 
            resources.ApplyResources(this.groupBoxQuickFind, "groupBoxQuickFind");
            this.groupBoxQuickFind.Controls.Add(this.treeView1);
            this.groupBoxQuickFind.Name = "groupBoxQuickFind";
            this.groupBoxQuickFind.TabStop = false;
            // 
            // treeView1
            // 
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.Name = "treeView1";
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // zedGraphControl1
            // 
            resources.ApplyResources(this.zedGraphControl1, "zedGraphControl1");
            this.zedGraphControl1.IsEnableHZoom = false;
            this.zedGraphControl1.IsEnableVPan = false;
            this.zedGraphControl1.IsEnableVZoom = false;
            this.zedGraphControl1.IsEnableWheelZoom = false;
            this.zedGraphControl1.IsShowCopyMessage = false;
            this.zedGraphControl1.Name = "zedGraphControl1";
            this.zedGraphControl1.ScrollGrace = 0D;
            this.zedGraphControl1.ScrollMaxX = 0D;
            this.zedGraphControl1.ScrollMaxY = 0D;
            this.zedGraphControl1.ScrollMaxY2 = 0D;
            this.zedGraphControl1.ScrollMinX = 0D;
            this.zedGraphControl1.ScrollMinY = 0D;
            this.zedGraphControl1.ScrollMinY2 = 0D;
            this.zedGraphControl1.SelectModifierKeys = System.Windows.Forms.Keys.None;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 20;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "find_file.png");
            // 
            // FormMonthReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "FormMonthReport";
            this.Load += new System.EventHandler(this.FormMonthReport_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.groupBoxQuickFind.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public FormMonthReport()
        {
            // Controls must exist before Load fires, since Load adds nodes to treeView1.
            InitializeComponent();
           
            // The connection is created once per form and reused by every query in the tree
            // builders and in CreateChartsLine.
            dbc = dbf.CreatConnect();
        }
       
        /// <summary>
        /// Builds the whole tree once when the form loads. Each of the two month nodes gets the
        /// same three subtrees, in this order: income categories, expense categories, then the
        /// account group. Each FillTreeView or FillTreeView3 call reruns sqlstr, so the same query
        /// runs once per month node.
        /// </summary>
        private void FormMonthReport_Load(object sender, EventArgs e)
        {
            TreeNode tn0 = new TreeNode();
            // Text and Tag both hold the yyyy-MM string of the current month; CreateChartsLine
            // later compares a month node's Text with the previous month's string to decide which
            // month to chart.
            tn0.Text = string.Format("{0:yyyy-MM}", System.DateTime.Now);
            tn0.Tag = string.Format("{0:yyyy-MM}", System.DateTime.Now);
            treeView1.Nodes.Add(tn0);

            TreeNode tn1 = new TreeNode();
            // AddMonths(-1) rolls back across a year boundary, so a run in January gives December
            // of the year before.
            tn1.Text = string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1));
            tn1.Tag = string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1));
            treeView1.Nodes.Add(tn1);

            //开始构建支入分类树
            sqlstr = "select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='1' ";
            // Category rows: ItemNo is the key stored in Tag, ItemName the text, and ParentNo
            // holds the parent's key. Only rows whose ItemNo starts with 1 are fetched, so this
            // pass builds the income side.
            id = "ItemNo";
            namestr = "ItemName";
            upid = "ParentNo";
            // Each call creates fresh TreeNode objects, so the hierarchy is duplicated under both
            // months rather than shared.
            FillTreeView(tn0);
            FillTreeView(tn1);


            //开始构建支出分类树
            sqlstr = "select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='2' ";
            // Expense pass: the fields get the same column names again; only the ItemNo prefix 2
            // in sqlstr differs.
            id = "ItemNo";
            namestr = "ItemName";
            upid = "ParentNo";
            FillTreeView(tn0);
            FillTreeView(tn1);

            //调用FillTreeView3()构建账户树
            sqlstr = "select * from SOLROTIAAccount ";
            // Account rows use AccountName as both Tag and text; FillTreeView3 reads only sqlstr,
            // id and namestr, so the empty upid plays no part.
            id = "AccountName";
            namestr = "AccountName";
            upid = "";
            FillTreeView3(tn0);
            FillTreeView3(tn1);

            // Shows each month's direct children while deeper levels stay collapsed.
            tn0.Expand();
            tn1.Expand();
            // Scrolls so that the current-month node, the first one added, is in view.
            treeView1.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// Fetches sqlstr into table bm and adds each root row, meaning a row whose upid column is
        /// -1 or 0, as a child of the given month node, after FillTreeView2 has attached that row's
        /// descendants. The caller must set sqlstr, id, namestr and upid first.
        /// </summary>
        private void FillTreeView(TreeNode tn0)//分类构建树
        {
            // Fills table bm of the shared DataSet; the DataView below and every nested
            // FillTreeView2 call read that table.
            dbc.FillDataset(sqlstr, "bm", dataset);
            //treeview加载第一层
            DataView tnDv = new DataView(dataset.Tables["bm"]);
            // With upid set to ParentNo the filter reads ParentNo=-1 or ParentNo=0, so both values
            // mark a root; rows with any other parent are reached only through recursion.
            tnDv.RowFilter = upid + "=-1 or " + upid + "=0";
            for (int i = 0; i < tnDv.Count; i++)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = tnDv[i][namestr].ToString();
                // Tag keeps the raw ItemNo value. Its string length later tells CreateChartsLine
                // which category level was clicked: 1, 4 or 6 characters.
                tnn.Tag = tnDv[i][id];
                // Children are attached before the node is added to tn0, so the whole branch is
                // complete when it joins the month node.
                FillTreeView2(tnn);
                tn0.Nodes.Add(tnn);
            }
        }

        /// <summary>
        /// Recursively adds each row whose parent key equals tn1's Tag. Each call makes its own
        /// DataView over table bm, so a deeper level's filter does not disturb the loop of the
        /// level that called it. Recursion stops at rows with no children.
        /// </summary>
        private void FillTreeView2(TreeNode tn1)//分类构建树
        {
            DataView tnDv = new DataView(dataset.Tables["bm"]);
            // The Tag text goes into the filter without quotes, so a tag of 1 gives the filter
            // ParentNo=1, which DataView evaluates with the tag as a numeric literal.
            tnDv.RowFilter = upid + "=" + tn1.Tag.ToString();

            for (int j = 0; j < tnDv.Count; j++)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = tnDv[j][namestr].ToString();
                tnn.Tag = tnDv[j][id];
                // Nodes built here set image indices 2 and 3 for the selected and normal states;
                // root nodes from FillTreeView keep the defaults.
                tnn.SelectedImageIndex = 2;
                tnn.ImageIndex = 3;
                FillTreeView2(tnn);
                tn1.Nodes.Add(tnn);
            }
        }

        /// <summary>
        /// Adds one group node, then one child per row of sqlstr (fetched into table Account) under
        /// that group, all below the given month node.
        /// </summary>
        private void FillTreeView3(TreeNode tn3)//账户构建树
        {
            TreeNode tn = new TreeNode();
            tn.Text = Properties.Resources.Account;
            // The literal Account in Tag is what CreateChartsLine tests to recognise both this
            // group node and, through Parent, each account below it.
            tn.Tag = "Account";
            tn3.Nodes.Add(tn);

            // The query runs once per call, so the account list is fetched separately for each
            // month node.
            dbc.FillDataset(sqlstr, "Account", dataset);
            //treeview加载第二层
            DataView tnDv = new DataView(dataset.Tables["Account"]);
            for (int i = 0; i < tnDv.Count; i++)
            {
                TreeNode tnn = new TreeNode();
                tnn.Text = tnDv[i][namestr].ToString();
                // Tag holds the account name; CreateChartsLine uses the node's Text, which carries
                // the same name, in its Account filters.
                tnn.Tag = tnDv[i][id];
                tn.Nodes.Add(tnn);
            }
        }
        //曲线图
       
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection change, including a click on a month node, rebuilds the charts from
            // scratch.
            CreateChartsLine(zedGraphControl1);
        }
    

        /// <summary>
        /// Draws charts for the selected node into zgc. It works out the chosen month as testtime
        /// (first day) and endtime (last day), taking the previous month when the node's month
        /// ancestor has the previous month's text and the current month otherwise. The branch
        /// depends on the node: the Account group, an account under it, or a category whose Tag is
        /// 6, 4 or 1 characters long. A month node matches no branch (Tag length 7, no parent) and
        /// leaves the master pane empty.
        /// </summary>
        public void CreateChartsLine(ZedGraphControl zgc)
        {
            string sqlstr = "";
            // The starting values describe the current month: testtime is its first day, and
            // endtime is the first of the next month minus one day, so a 30-day month ends on day
            // 30. Each branch below sets both again.
            DateTime begintime = DateTime.Now;
            DateTime testtime = new DateTime(begintime.Year, begintime.Month, 1);
            DateTime endtime = new DateTime(begintime.Year, begintime.Month, 1);
            endtime = endtime.AddMonths(1);
            endtime = endtime.AddDays(-1);
            MasterPane masterPane = zgc.MasterPane;
            // Removing old panes first means each selection shows only the charts built in this
            // call.
            masterPane.PaneList.Clear();

            masterPane.Title.IsVisible = true;
            masterPane.Title.FontSpec.Size = 20;

            // Gradient from white to slate blue at 45 degrees behind all panes.
            masterPane.Fill = new Fill(Color.White, Color.MediumSlateBlue, 45.0f);
            masterPane.Margin.All = 10;
            masterPane.InnerPaneGap = 10.0F;

           
            // Tested before the Tag-length branches, so the group node never reaches them, even
            // though its Tag is seven characters long. Here Parent is the month node.
            if (treeView1.SelectedNode.Tag.ToString() == "Account")//选择账户
            {
                // Previous month chosen: begintime becomes the first of the current month,
                // testtime one month before it, and endtime that first day minus one day. With
                // today in month M, the range runs from day 1 of M-1 to the last day of M-1.
                if (treeView1.SelectedNode.Parent.Text.ToString() == string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1)))
                {
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    testtime = begintime.AddMonths(-1);

                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    endtime = begintime.AddDays(-1);
                }
                else
                {
                    // Current month: testtime is the first of this month, begintime moves to the
                    // first of next month, and endtime is one day before that, so a 31-day month
                    // gives days 1 to 31.
                    testtime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = begintime.AddMonths(1);
                    endtime = begintime.AddDays(-1);
                }
                // Net assets over all accounts: each income row adds Money*ExchangeRate and each
                // expense row subtracts it. The inner join to SOLROTIACurrency drops rows whose
                // Currency matches no CurrencyCode. Transfers are not read in this branch.
                sqlstr = "select format([Date],'dd') as Date1 ,sum(Assets) as Assets from (select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode Union all select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode) t where  ";
                // datediff('d',[Date],testtime)<=0 keeps dates on or after testtime, and
                // datediff('d',[Date],endtime)>=0 keeps dates on or before endtime, an inclusive
                // day range. Both DateTime values are written into the SQL text in their default
                // string form.
                sqlstr += " datediff('d',[Date],'" + testtime + "')<=0 and datediff('d',[Date],'" + endtime + "')>=0 ";
                // Grouping by the two-digit day of the month means only days with at least one
                // transaction produce a row, so the x axis lists those days and skips the rest.
                sqlstr += " group by format([Date],'dd')  ";


                // The result goes to table Account and is read back by that name right below.
                dbc.FillDataset(sqlstr, "Account", dataset);
                //第一个图表
                GraphPane myPane1 = new GraphPane();
                myPane1.Title.Text = Properties.Resources.TimeSeries;
                myPane1.XAxis.Title.Text = Properties.Resources.Date;
                myPane1.YAxis.Title.Text = Properties.Resources.AssetsChange;
                myPane1.Title.FontSpec.Size = 16;
                //折线数据
                string[] label = new string[dataset.Tables["Account"].Rows.Count];
                // One label and one value per result row; both arrays are sized from the row
                // count, so an empty result yields an empty curve.
                double[] y = new double[dataset.Tables["Account"].Rows.Count];
                for (int i = 0; i < dataset.Tables["Account"].Rows.Count; i++)
                {
                    label[i] = StringGeneral.SubStringLeft(dataset.Tables["Account"].Rows[i]["Date1"].ToString(), 7);
                    // Assets is the day's converted net amount, parsed from its string form.
                    y[i] = double.Parse(dataset.Tables["Account"].Rows[i]["Assets"].ToString());
              }
               // Passing null for the x values lets ZedGraph place the points by their position in
               // y, which the text axis set below maps onto the matching entry of label.
               LineItem myCurve1 = myPane1.AddCurve(Properties.Resources.AssetsChange, null, y, Color.Red, SymbolType.Diamond);
                myPane1.XAxis.MajorGrid.IsVisible = true;
                myPane1.YAxis.MajorTic.IsOpposite = false;
                myPane1.YAxis.MinorTic.IsOpposite = false;
                myPane1.YAxis.MajorGrid.IsZeroLine = false;
                myPane1.YAxis.Scale.Align = AlignP.Inside;

                myPane1.YAxis.Title.FontSpec.Size = 16;
                myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
                // TextLabels take effect once the axis type is Text; together the two lines turn
                // point positions into day labels.
                myPane1.XAxis.Scale.TextLabels = label;
                myPane1.XAxis.Type = AxisType.Text;
                myPane1.XAxis.Title.FontSpec.Size = 16;
                // The account group gets only this one pane.
                masterPane.Add(myPane1);
            }

            else  if (treeView1.SelectedNode.Parent != null && treeView1.SelectedNode.Parent.Tag.ToString() == "Account") //选择账户中的账户
            {
                // An account node sits one level below the group node, so its month ancestor is
                // Parent.Parent; the date range is then worked out as in the group branch.
                if (treeView1.SelectedNode.Parent.Parent.Text.ToString() == string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1)))
                {
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    testtime = begintime.AddMonths(-1);

                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    endtime = begintime.AddDays(-1);
                }
                else
                {
                    testtime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = begintime.AddMonths(1);
                    endtime = begintime.AddDays(-1);
                }
                // Per-account net movement: the selected node's Text is matched against Account in
                // income and expense rows. Doubling single quotes keeps a name containing an
                // apostrophe inside the SQL literal.
                sqlstr = "select format([Date],'dd') as Date1 ,sum(Assets) as Assets from (select Date,Money*ExchangeRate as Assets,Currency as Currency1 from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode ";
                sqlstr += "where Account='" + treeView1.SelectedNode.Text.ToString().Replace("'", "''") + "' Union all select Date,-Money*ExchangeRate as Assets,Currency as Currency1 from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Account='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' ";
                // Transfers count here: MoneyIn adds to the receiving account (AccountIn) at
                // CurrencyIn's rate, and MoneyOut subtracts from the sending account (AccountOut)
                // at CurrencyOut's rate, so each side of a transfer is valued in its own currency.
                sqlstr += "Union all select Date,MoneyIn*ExchangeRate as Assets,CurrencyIn as Currency1 from SOLROTIATransfer  inner join SOLROTIACurrency c3 on SOLROTIATransfer.CurrencyIn=c3.CurrencyCode where AccountIn='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' ";
                sqlstr += "Union all select Date,-MoneyOut*ExchangeRate as Assets,CurrencyOut  as Currency1 from SOLROTIATransfer  inner join SOLROTIACurrency c4 on SOLROTIATransfer.CurrencyOut=c4.CurrencyCode where AccountOut='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' ) t where  ";
                sqlstr += " datediff('d',[Date],'" + testtime + "')<=0 and datediff('d',[Date],'" + endtime + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";


                // Reuses table name Account, so the loop below reads this branch's result.
                dbc.FillDataset(sqlstr, "Account", dataset);
                //第一个图表
                GraphPane myPane1 = new GraphPane();
                myPane1.Title.Text = Properties.Resources.TimeSeries;
                myPane1.XAxis.Title.Text = Properties.Resources.Date;
                myPane1.YAxis.Title.Text = Properties.Resources.Account;
                myPane1.Title.FontSpec.Size = 16;
                myPane1.YAxis.Title.FontSpec.Size = 16;
                myPane1.XAxis.Title.FontSpec.Size = 16;
                //折线数据
                string[] label = new string[dataset.Tables["Account"].Rows.Count];
                double[] y = new double[dataset.Tables["Account"].Rows.Count];
                for (int i = 0; i < dataset.Tables["Account"].Rows.Count; i++)
                {
                    label[i] = StringGeneral.SubStringLeft(dataset.Tables["Account"].Rows[i]["Date1"].ToString(), 7);
                    y[i] = double.Parse(dataset.Tables["Account"].Rows[i]["Assets"].ToString());
                }
                LineItem myCurve1 = myPane1.AddCurve(Properties.Resources.AssetsChange, null, y, Color.Red, SymbolType.Diamond);
                myPane1.XAxis.MajorGrid.IsVisible = true;
                myPane1.YAxis.MajorTic.IsOpposite = false;
                myPane1.YAxis.MinorTic.IsOpposite = false;
                myPane1.YAxis.MajorGrid.IsZeroLine = false;
                myPane1.YAxis.Scale.Align = AlignP.Inside;

                myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
                myPane1.XAxis.Scale.TextLabels = label;
                myPane1.XAxis.Type = AxisType.Text;
                masterPane.Add(myPane1);
            }
            else if (treeView1.SelectedNode.Tag.ToString().Length == 6)//选择二级分类6位数 
            {
                // A 6-character category lies three levels below the month node (month,
                // 1-character root, 4-character category, this node), hence Parent.Parent.Parent
                // for the month test.
                if (treeView1.SelectedNode.Parent.Parent.Parent.Text.ToString() == string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1)))
                {
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    testtime = begintime.AddMonths(-1);

                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    endtime = begintime.AddDays(-1);
                }
                else
                {
                    testtime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = begintime.AddMonths(1);
                    endtime = begintime.AddDays(-1);
                }

                // Transactions are matched by item name: Item must equal the node's Text exactly.
                // Income rows fill IncomeMoney and expense rows ExpenseMoney, with 0 in the other
                // column, so the grouped sums give separate daily income and expense totals.
                sqlstr = "select format([Date],'dd') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode where Item='" + treeView1.SelectedNode.Text.Replace("'", "''") + "' Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Item='" + treeView1.SelectedNode.Text.Replace("'", "''") + "') t where  ";
                sqlstr += " datediff('d',[Date],'" + testtime + "')<=0 and datediff('d',[Date],'" + endtime + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";
                // The result goes to table IncomeExpense and is read back by that name below.
                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                //第一个图表
                GraphPane myPane1 = new GraphPane();
                myPane1.Title.Text = Properties.Resources.IncomeExpense;
                myPane1.XAxis.Title.Text = Properties.Resources.Date;
                myPane1.YAxis.Title.Text = Properties.Resources.Money;
                myPane1.Title.FontSpec.Size = 16;
                myPane1.YAxis.Title.FontSpec.Size = 16;
                myPane1.XAxis.Title.FontSpec.Size = 16;
                //折线数据
                string[] label = new string[dataset.Tables["IncomeExpense"].Rows.Count];
                // Two series share the label array: y1 holds income and y2 expense, both indexed
                // by the same result row.
                double[] y1 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                double[] y2 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                {
                    label[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);
                    y1[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                    y2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
               }
               // Red diamonds for income and blue circles for expense, drawn on the same axes.
               LineItem myCurve1 = myPane1.AddCurve(Properties.Resources.Income, null, y1, Color.Red, SymbolType.Diamond);
                LineItem myCurve2 = myPane1.AddCurve(Properties.Resources.Expense, null, y2, Color.Blue, SymbolType.Circle);
                myPane1.XAxis.MajorGrid.IsVisible = true;
                myPane1.YAxis.MajorTic.IsOpposite = false;
                myPane1.YAxis.MinorTic.IsOpposite = false;
                myPane1.YAxis.MajorGrid.IsZeroLine = false;
                myPane1.YAxis.Scale.Align = AlignP.Inside;

                myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
                myPane1.XAxis.Scale.TextLabels = label;
                myPane1.XAxis.Type = AxisType.Text;
                masterPane.Add(myPane1);
            }
            else if (treeView1.SelectedNode.Tag.ToString().Length == 4)//选择二级分类4位数 
            {
                // A 4-character category lies two levels below the month node, so Parent.Parent is
                // the month.
                if (treeView1.SelectedNode.Parent.Parent.Text.ToString() == string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1)))
                {
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    testtime = begintime.AddMonths(-1);

                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    endtime = begintime.AddDays(-1);
                }
                else
                {
                    testtime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = begintime.AddMonths(1);
                    endtime = begintime.AddDays(-1);
                }
                // A second-level category matches every item whose ItemNo starts with the selected
                // 4-character code, found through a join on the item name. The where clause on
                // SOLROTIAIncomeExpense drops transactions whose Item matches no category row, even
                // though the join is a left join.
                sqlstr = "select format([Date],'dd') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from (SOLROTIAIncome left join SOLROTIAIncomeExpense on SOLROTIAIncome.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode   where Left(SOLROTIAIncomeExpense.ItemNo,4)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "' Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from (SOLROTIAExpense  left join SOLROTIAIncomeExpense on SOLROTIAExpense.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,4)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "') t where  ";
                sqlstr += " datediff('d',[Date],'" + testtime + "')<=0 and datediff('d',[Date],'" + endtime + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";
                // The line-chart data goes to IncomeExpense, while the pie query below fills its
                // own table, Expense.
                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);
                //第一个图表
                GraphPane myPane1 = new GraphPane();
                myPane1.Title.Text = Properties.Resources.IncomeExpense;
                myPane1.XAxis.Title.Text = Properties.Resources.Date;
                myPane1.YAxis.Title.Text = Properties.Resources.Money;
                myPane1.Title.FontSpec.Size = 16;
                myPane1.YAxis.Title.FontSpec.Size = 16;
                myPane1.XAxis.Title.FontSpec.Size = 16;
                //折线数据
                string[] label = new string[dataset.Tables["IncomeExpense"].Rows.Count];
                double[] y1 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                double[] y2 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                {
                    label[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);
                    y1[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                    y2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
               }
               LineItem myCurve1 = myPane1.AddCurve(Properties.Resources.Income, null, y1, Color.Red, SymbolType.Diamond);
                LineItem myCurve2 = myPane1.AddCurve(Properties.Resources.Expense, null, y2, Color.Blue, SymbolType.Circle);
                myPane1.XAxis.MajorGrid.IsVisible = true;
                myPane1.YAxis.MajorTic.IsOpposite = false;
                myPane1.YAxis.MinorTic.IsOpposite = false;
                myPane1.YAxis.MajorGrid.IsZeroLine = false;
                myPane1.YAxis.Scale.Align = AlignP.Inside;

                myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
                myPane1.XAxis.Scale.TextLabels = label;
                myPane1.XAxis.Type = AxisType.Text;
                masterPane.Add(myPane1);
                //第二个图表结构比重图
                if (treeView1.SelectedNode.Tag.ToString().Substring(0, 1) == "1")//收入二级分类
                {
                    // Pie data: each transaction is joined to its item (inex1), then to the
                    // 6-character sub-category of that item (inex2) under the selected code, so
                    // each sub-category of the selected category becomes one slice.
                    sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,6)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode where Left(inex2.ItemNo,4)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "' and ";
                    sqlstr += " datediff('d',SOLROTIAIncome.[Date],'" + testtime + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endtime + "')>=0 ";
                    // Int() truncates each group's converted sum toward zero before it reaches the
                    // chart. The total shown below therefore adds up truncated values. Rows are
                    // ordered by the converted sum, and that order decides which groups get the
                    // first ten slices.
                    sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                }
                else
                {
                    // Expense side: same shape as the income query above but over SOLROTIAExpense.
                    // The choice rests on the first character of the selected Tag, so any code not
                    // starting with 1 is charted from expenses.
                    sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,6)=inex2.ItemNo)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Left(inex2.ItemNo,4)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "' and ";
                    sqlstr += " datediff('d',SOLROTIAExpense.[Date],'" + testtime + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endtime + "')>=0 ";
                    sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                }
                // Each result row becomes one slice: ItemName and its truncated converted sum in
                // the column Expense, whichever side was queried.
                dbc.FillDataset(sqlstr, "Expense", dataset);

                // Second pane, placed under the line chart by the single-column layout at the end.
                GraphPane myPane = new GraphPane();
                myPane.Title.Text = Properties.Resources.IncomeExpense + " " + Properties.Resources.Share;
                myPane.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                // Turning off the chart fill leaves only the pane gradient behind the pie.
                myPane.Chart.Fill.Type = FillType.None;

                //位置
                myPane.Legend.Position = LegendPos.Float;
                // The legend floats near the top-right corner, with its position given in pane
                // fractions, and lists its entries vertically because IsHStack is false.
                myPane.Legend.Location = new Location(0.95F, 0.15F, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                myPane.Legend.FontSpec.Size = 12;
                myPane.Legend.IsHStack = false;
                //数据
                double total = 0;
                // Rows arrive largest first. Rows 0 to 9 each get a slice of a fixed colour,
                // labelled with the name passed through StringGeneral.SubStringLeft with 8, plus
                // the amount. A row after the tenth gets no slice but is still added to total.
                for (int i = 0; i < dataset.Tables["Expense"].Rows.Count; i++)
                {
                    if (i == 0)
                    {
                        // Arguments: slice value, fill from Navy to White at 45 degrees, no
                        // displacement (0), and the legend label.
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Navy, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 1)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Purple, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 2)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.LimeGreen, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 3)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SandyBrown, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 4)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Red, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 5)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Blue, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 6)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Green, Color.White, 45.0F, 0,StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 7)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Yellow, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 8)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Salmon, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 9)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SeaShell, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    // total adds the parsed Int values, so slices of 120 and 45 give a caption
                    // total of 165.
                    total = total + double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                }

                // Caption placed 18% across and 40% down the pane, anchored at its bottom centre.
                TextObj text = new TextObj(Properties.Resources.Total+Properties.Resources.Expense+":\n" + total.ToString(),
                                     0.18f, 0.4f, CoordType.PaneFraction);
                text.Location.AlignH = AlignH.Center;
                text.Location.AlignV = AlignV.Bottom;
                text.FontSpec.Border.IsVisible = false;
                text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45F);
                text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
                text.FontSpec.Size = 16;
                myPane.GraphObjList.Add(text);
                // Copy of the caption with a black fill, shifted by 0.008 of the pane across and
                // 0.01 down, which gives a drop-shadow effect.
                TextObj textShadow = new TextObj(text);
                textShadow.FontSpec.Fill = new Fill(Color.Black);
                textShadow.Location.X += 0.008F;
                textShadow.Location.Y += 0.01F;
                myPane.GraphObjList.Add(textShadow);
                //添加饼图
                masterPane.Add(myPane);
            }
            else if (treeView1.SelectedNode.Tag.ToString().Length == 1)//选择一级分类
            {
                // A 1-character node is a root category directly under the month node, so Parent
                // is the month.
                if (treeView1.SelectedNode.Parent.Text.ToString() == string.Format("{0:yyyy-MM}", System.DateTime.Now.AddMonths(-1)))
                {
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    testtime = begintime.AddMonths(-1);

                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    endtime = begintime.AddDays(-1);
                }
                else
                {
                    testtime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = new DateTime(begintime.Year, begintime.Month, 1);
                    begintime = begintime.AddMonths(1);
                    endtime = begintime.AddDays(-1);
                }
               
                // Same daily income and expense pair as the 4-character branch, but the filter
                // keeps items whose ItemNo starts with the selected single character, which covers
                // the whole income or expense side.
                sqlstr = "select format([Date],'dd') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from (SOLROTIAIncome left join SOLROTIAIncomeExpense on SOLROTIAIncome.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,1)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "' Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from (SOLROTIAExpense  left join SOLROTIAIncomeExpense on SOLROTIAExpense.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,1)='" + treeView1.SelectedNode.Tag.ToString().Replace("'", "''") + "') t where  ";
                sqlstr += " datediff('d',[Date],'" + testtime + "')<=0 and datediff('d',[Date],'" + endtime + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";
                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);
                //第一个图表
                GraphPane myPane1 = new GraphPane();
                myPane1.Title.Text = Properties.Resources.IncomeExpense;
                myPane1.XAxis.Title.Text = Properties.Resources.Date;
                myPane1.YAxis.Title.Text = Properties.Resources.Money;
                myPane1.Title.FontSpec.Size = 16;
                myPane1.YAxis.Title.FontSpec.Size = 16;
                myPane1.XAxis.Title.FontSpec.Size = 16;
                //折线数据
                string[] label = new string[dataset.Tables["IncomeExpense"].Rows.Count];
                double[] y1 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                double[] y2 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                {
                    label[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);
                    y1[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                    y2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
                }
                LineItem myCurve1 = myPane1.AddCurve(Properties.Resources.Income, null, y1, Color.Red, SymbolType.Diamond);
                LineItem myCurve2 = myPane1.AddCurve(Properties.Resources.Expense, null, y2, Color.Blue, SymbolType.Circle);
                myPane1.XAxis.MajorGrid.IsVisible = true;
                myPane1.YAxis.MajorTic.IsOpposite = false;
                myPane1.YAxis.MinorTic.IsOpposite = false;
                myPane1.YAxis.MajorGrid.IsZeroLine = false;
                myPane1.YAxis.Scale.Align = AlignP.Inside;

                myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45F);
                myPane1.XAxis.Scale.TextLabels = label;
                myPane1.XAxis.Type = AxisType.Text;
                masterPane.Add(myPane1);

                //第二个图表结构比重图
                if (treeView1.SelectedNode.Tag.ToString() == "1")
                {
                    // Pie for the income root: each income row's item is joined to its 4-character
                    // category (inex2.ItemNo equals the first four characters of inex1.ItemNo), so
                    // each category becomes one slice. No code filter is needed, since only
                    // SOLROTIAIncome is read.
                    sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode  where  ";
                    sqlstr += " datediff('d',SOLROTIAIncome.[Date],'" + testtime + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endtime + "')>=0 ";
                    sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                }
                else
                {
                    // Any root Tag other than 1 charts SOLROTIAExpense the same way.
                    sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode  where  ";
                    sqlstr += " datediff('d',SOLROTIAExpense.[Date],'" + testtime + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endtime + "')>=0 ";
                    sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                }
                dbc.FillDataset(sqlstr, "Expense", dataset);

                GraphPane myPane = new GraphPane();
                myPane.Title.Text = Properties.Resources.IncomeExpense+" "+Properties.Resources.Share;
                myPane.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                myPane.Chart.Fill.Type = FillType.None;

                //位置
                myPane.Legend.Position = LegendPos.Float;
                myPane.Legend.Location = new Location(0.95F, 0.15F, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                myPane.Legend.FontSpec.Size = 12;
                myPane.Legend.IsHStack = false;
                //数据
                double total=0;
                // Same ten-colour slice loop and running total as in the 4-character branch.
                for (int i = 0; i < dataset.Tables["Expense"].Rows.Count; i++)
                { if (i == 0)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Navy, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 1)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Purple, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 2)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.LimeGreen, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 3)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SandyBrown, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 4)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Red, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 5)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Blue, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 6)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Green, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 7)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Yellow, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 8)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Salmon, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    else if (i == 9)
                    {
                        PieItem segment1 = myPane.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SeaShell, Color.White, 45.0F, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                    }
                    total = total + double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
              }
           // Caption and shadow are built the same way as in the 4-character branch.
           TextObj text = new TextObj(Properties.Resources.Total+Properties.Resources.Expense+":\n" + total.ToString(),
                                     0.18f, 0.4f, CoordType.PaneFraction);
                text.Location.AlignH = AlignH.Center;
                text.Location.AlignV = AlignV.Bottom;
                text.FontSpec.Border.IsVisible = false;
                text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45F);
                text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
                text.FontSpec.Size = 16;
                myPane.GraphObjList.Add(text);
                TextObj textShadow = new TextObj(text);
                textShadow.FontSpec.Fill = new Fill(Color.Black);
                textShadow.Location.X += 0.008F;
                textShadow.Location.Y += 0.01F;
                myPane.GraphObjList.Add(textShadow);

                // The pie pane goes under the line pane.
                masterPane.Add(myPane);
            }

            // The title names the month the branches above chose: testtime is its first day.
            masterPane.Title.Text = this.Text + "(" + string.Format("{0:yyyy-MM}", testtime) + ")";

            // set up the pane arrangement
            using (Graphics g = this.CreateGraphics())
            {
                // SingleColumn stacks the panes from top to bottom in the order they were added,
                // so the line chart sits above any pie.
                masterPane.SetLayout(g,PaneLayout.SingleColumn);
                // Recomputes axis ranges from the new curves before the control redraws.
                zgc.AxisChange();
                // Repaints the control; the Graphics from CreateGraphics is only needed for the
                // layout and is released by the using block.
                zgc.Refresh();
            }
        }

}
}
