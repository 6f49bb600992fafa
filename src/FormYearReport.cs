/*
 * Builds a yearly report window with a tree of the current and the previous year, each holding
 * income items, expense items and accounts read from the database, and a chart area rebuilt from
 * fresh queries whenever a tree node is selected. On load the form sets the shared fields sqlstr,
 * id, namestr and upid and then calls the tree fillers, which read those fields, so each group of
 * fields must be set before its fillers run. Selecting a node calls CreateChartsLine, which picks
 * the report from the node's Tag (its length or the literal "Account") and takes the year from an
 * ancestor node's text. Each report converts amounts with ExchangeRate, sums them by month over
 * that year and draws a line pane; category and top-level group nodes also get a share pie, and
 * all panes sit in one column of the ZedGraph master pane.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ZedGraph;
using Microsoft.Reporting.WinForms;

namespace SOLROTIA
{
    public partial class FormYearReport : FormBase
    {
        /// <summary>
        /// Container passed to the image list built in InitializeComponent and disposed by the
        /// Dispose override in the designer part.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Factory used only in the constructor, to create dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// Connection that every query in this form goes through; it is assigned in the
        /// constructor, before Load can run the first tree query.
        /// </summary>
        private DBConnect dbc;
        /// <summary>
        /// One dataset shared by all queries: the tree fillers use the tables "bm" and "Account"
        /// and the charts use "Account", "IncomeExpense" and "Expense", so a chart query writes
        /// into the same "Account" table name that the account tree was read from.
        /// </summary>
        System.Data.DataSet dataset = new DataSet();
        /// <summary>
        /// Together with the three fields below, this is state set by FormYearReport_Load and read
        /// by FillTreeView, FillTreeView2 and FillTreeView3, which take no query arguments of their
        /// own.
        /// </summary>
        string sqlstr = "";//全局数据库标签sql语句
        string id = "";//全局数据库标签id
        string namestr = "";//全局数据库标签名称
        /// <summary>
        /// upid is pasted directly into the RowFilter text in FillTreeView and FillTreeView2;
        /// FillTreeView3 never reads it, which is why Load can leave it empty for accounts.
        /// </summary>
        string upid = "";//全局数据库标签上级ID

        public FormYearReport()
        {
            // Must run first: it creates treeView1 and the chart control and wires Load and
            // AfterSelect to the handlers below.
            InitializeComponent();
            // The connection is created here rather than in Load, because Load starts querying at
            // once to fill the tree.
            dbc = dbf.CreatConnect();

        }

        //SQL字符串转义
        private static string EscapeSql(string value)
        {
            // Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. a'b
            // becomes a''b; null is returned unchanged. The chart queries use it for every node
            // Text or Tag placed between quotes, while the dates st and ed are concatenated
            // without it.
            return value == null ? value : value.Replace("'", "''");
        }

        //页面加载
        private void FormYearReport_Load(object sender, EventArgs e)
        {
            //树状导航获取标签组成及顺序
            TreeNode tn0 = new TreeNode();
            // The root Text is the four-digit year alone. CreateChartsLine compares ancestor Text
            // with the previous year formatted the same way, so this format and that test must
            // stay alike. The Tag has "Year" appended, which gives it eight characters: that
            // matches none of the lengths 6, 4 or 1 and is not "Account", so selecting a root adds
            // no pane.
            tn0.Text = string.Format("{0:yyyy}", DateTime.Now);
            tn0.Tag = string.Format("{0:yyyy}", DateTime.Now) + "Year";
            this.treeView1.Nodes.Add(tn0);

            TreeNode tn4 = new TreeNode();
            // Second root for the previous year; AddYears(-1) on the current date gives the same
            // year text that CreateChartsLine checks for.
            tn4.Text = string.Format("{0:yyyy}", DateTime.Now.AddYears(-1));
            tn4.Tag = string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)) + "Year";
            this.treeView1.Nodes.Add(tn4);

            //收入项目
            sqlstr = "select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='1' ";
            // These are column names of the query result: id supplies each node's Tag, namestr its
            // Text, and upid the parent column used in the RowFilter.
            id = "ItemNo";
            namestr = "ItemName";
            upid = "ParentNo";//树状导航的id

            // Each year root gets its own copy of the subtree, so FillTreeView runs once per root
            // and builds new nodes each time; a TreeNode can have only one parent.
            FillTreeView(tn0);
            FillTreeView(tn4);

            //支出项目
            sqlstr = "select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='2' ";
            // The same column names are set again, so only sqlstr changes for this pass; the items
            // whose ItemNo starts with 2 are added under each root after the income items.
            id = "ItemNo";
            namestr = "ItemName";
            upid = "ParentNo";//树状导航的id

            FillTreeView(tn0);
            FillTreeView(tn4);

            //账户
            sqlstr = "select * from SOLROTIAAccount ";
            // Accounts have no hierarchy: both Tag and Text come from AccountName, and upid is
            // empty because FillTreeView3 does not filter by parent.
            id = "AccountName";
            namestr = "AccountName";
            upid = "";//树状导航的id

            // Adds a group node with all accounts under it to each year root; the per-account
            // chart later filters records by the account node's Text.
            FillTreeView3(tn0);
            FillTreeView3(tn4);

            // Expanding the roots shows only the first level, meaning the item groups and the
            // account group; deeper levels stay collapsed until opened.
            tn0.Expand();//展开树状菜单
            tn4.Expand();

            //定位搜索结果
            this.treeView1.Nodes[0].EnsureVisible();
        }

        //树状菜单递归
        void FillTreeView(TreeNode tn0)
        {
            // Reloads table "bm" with the current sqlstr. FillTreeView2 reads the same table
            // without querying again, so it relies on this call having run first for the same
            // sqlstr.
            dbc.FillDataset(sqlstr, "bm", dataset);
            DataView dv = new DataView(dataset.Tables["bm"]);
            // Top-level rows are those whose parent column is -1 or 0; with upid set to ParentNo
            // the filter reads ParentNo=-1 or ParentNo=0. Every other row is reached only through
            // FillTreeView2 from one of these.
            dv.RowFilter = upid + "=-1 or " + upid + "=0";
            for (int i = 0; i < dv.Count; i++)
            {
                TreeNode tn = new TreeNode();

                tn.Text = dv[i][namestr].ToString();
                // Tag keeps the raw ItemNo value; CreateChartsLine later uses the length of its
                // string form to tell the tree levels apart.
                tn.Tag = dv[i][id];

                // Children are attached before the node is added to the root, so each subtree is
                // complete when it enters the tree.
                FillTreeView2(tn);

                tn0.Nodes.Add(tn);
            }
        }
        /// <summary>
        /// Depth-first recursion over table "bm": each call takes the rows whose parent column
        /// equals this node's Tag, builds a node for each and recurses into it, so the tree depth
        /// follows the ParentNo chain and stops at rows that no row names as parent.
        /// </summary>
        void FillTreeView2(TreeNode tn1)
        {
            DataView dv = new DataView(dataset.Tables["bm"]);
            // The Tag text goes into the filter unquoted: for a Tag of 1001 the filter reads
            // ParentNo=1001.
            dv.RowFilter = upid + "=" + tn1.Tag.ToString();
            for (int i = 0; i < dv.Count; i++)
            {
                TreeNode tn = new TreeNode();

                tn.Text = dv[i][namestr].ToString();
                tn.Tag = dv[i][id];
                // Only nodes below the first item level get image indexes, 3 normally and 2 while
                // selected; group, account and root nodes keep the defaults.
                tn.SelectedImageIndex = 2;
                tn.ImageIndex = 3;

                FillTreeView2(tn);

                tn1.Nodes.Add(tn);
            }
        }
        //树状菜单递归--账户
        void FillTreeView3(TreeNode tn3)
        {
            // Group node with the literal Tag "Account": CreateChartsLine checks this Tag for the
            // all-accounts chart and checks a parent Tag of "Account" for a single account.
            TreeNode tn = new TreeNode();
            // Text comes from the localized resources rather than the database.
            tn.Text = Properties.Resources.Account;
            tn.Tag = "Account";

            tn3.Nodes.Add(tn);

            // Loads all accounts into table "Account"; no RowFilter is applied, so every returned
            // row becomes a child, in the order the query returns them.
            dbc.FillDataset(sqlstr, "Account", dataset);
            DataView dv = new DataView(dataset.Tables["Account"]);

            for (int i = 0; i < dv.Count; i++)
            {
                TreeNode tn1 = new TreeNode();

                tn1.Text = dv[i][namestr].ToString();
                tn1.Tag = dv[i][id];

                tn.Nodes.Add(tn1);
            }
        }

        //折线图
        public void CreateChartsLine(ZedGraphControl zgc)
        {
            // str holds the report query: each branch below builds it anew, runs it through dbc
            // into a named table of the shared dataset and reads the rows back for the chart. When
            // no branch matches, as for a year root, no pane is added and the title shows the
            // current year because st keeps its default.
            string str = "";
            // The current time is read once, so every year boundary below comes from the same
            // moment.
            DateTime dt = DateTime.Now;
            // st and ed start as the first and last day of the current year: ddd is 1 January of
            // the next year and ed the day before it.
            DateTime st = new DateTime(dt.Year, 1, 1);
            DateTime ed;
            DateTime ddd = new DateTime(dt.Year, 1, 1);
            ddd = ddd.AddYears(1);
            ed = ddd.AddDays(-1);
            //一个 MasterPane 对象
            MasterPane masterPane1 = zgc.MasterPane;
            // 清除masterPane中现有的图表
            masterPane1.PaneList.Clear();
            // The title is made visible here, but its text is set only at the end, once a branch
            // has fixed st.
            masterPane1.Title.IsVisible = true;//父标题可见
            //设置间隔
            masterPane1.Fill = new Fill(Color.White, Color.MediumSlateBlue, 45.0f);
            masterPane1.Margin.All = 10;
            masterPane1.InnerPaneGap = 10;//图表之间的间隔
            //MasterPane组合图绑定数据

            //折线
            //收支折线
            if (this.treeView1.SelectedNode.Tag.ToString() == "Account")
            {
                // A node under the previous year's node gets the whole previous year, 1 January
                // to 31 December. Otherwise the defaults above stay: the whole current year.
                if (this.treeView1.SelectedNode.Parent.Text.ToString() == string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)))
                {
                    st = new DateTime(dt.Year, 1, 1);
                    st = st.AddYears(-1);
                    ed = new DateTime(dt.Year, 1, 1);
                    ed = ed.AddDays(-1);
                }
                else
                {
                    // Current-year branch: recomputes the same range as the defaults above, 1
                    // January to 31 December of this year.
                    st = new DateTime(dt.Year, 1, 1);
                    ddd = new DateTime(dt.Year, 1, 1);
                    ddd = ddd.AddYears(1);
                    ed = ddd.AddDays(-1);
                }

                // All-account query: income rows count as positive and expense rows as negative,
                // each Money times the ExchangeRate of its currency, and the union is summed per
                // month. Transfers are not read here. Example: a month with income 100 at rate 1
                // and expense 30 at rate 2 gives 100 - 60 = 40.
                str = "select format([Date],'MM') as Date1 ,sum(Assets) as Assets from (select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode Union all select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode) t where  ";
                // The dates are appended as DateTime.ToString() text in the current culture.
                // datediff('d',[Date],st)<=0 keeps records on or after st and
                // datediff('d',[Date],ed)>=0 keeps those on or before ed, so both ends of the year
                // are included.
                str += " datediff('d',[Date],'" + st + "')<=0 and datediff('d',[Date],'" + ed + "')>=0 ";
                // Rows are grouped by the two-digit month, one point for each month of the year
                // that has records.
                str += " group by format([Date],'MM')  ";
                // Fills table "Account", the same name FillTreeView3 used for the account list.
                dbc.FillDataset(str, "Account", dataset);

                //设置
                GraphPane myPane2 = new GraphPane();
                myPane2.Title.Text = Properties.Resources.TimeSeries;
                myPane2.XAxis.Title.Text = Properties.Resources.Date;
                myPane2.YAxis.Title.Text = Properties.Resources.AssetsChange;
                myPane2.Title.FontSpec.Size = 16;
                myPane2.XAxis.Title.FontSpec.Size = 16;
                myPane2.YAxis.Title.FontSpec.Size = 16;

                // One label and one value per returned row, so months without records leave no
                // gap: rows for 01, 03 and 07 become three evenly spaced points labelled 01, 03
                // and 07.
                string[] dateslable2 = new string[dataset.Tables["Account"].Rows.Count];//标签
                double[] data2 = new double[dataset.Tables["Account"].Rows.Count]; //绘图数据1

                for (int i = 0; i < dataset.Tables["Account"].Rows.Count; i++)
                {
                    // Date1 is the two-digit month from format([Date],'MM'); it goes through
                    // SubStringLeft with 7 before becoming the axis label.
                    dateslable2[i] = StringGeneral.SubStringLeft(dataset.Tables["Account"].Rows[i]["Date1"].ToString(), 7);

                    // The summed value is parsed from its string form; both the ToString and the
                    // parse use the current culture.
                    data2[i] = double.Parse(dataset.Tables["Account"].Rows[i]["Assets"].ToString());
                }

                LineItem curve2;

                //折线
                curve2 = myPane2.AddCurve(Properties.Resources.AssetsChange, null, data2,
                         Color.Red, SymbolType.Diamond);

                myPane2.XAxis.MajorGrid.IsVisible = true;

                myPane2.YAxis.MajorTic.IsOpposite = false;
                myPane2.YAxis.MinorTic.IsOpposite = false;
                myPane2.YAxis.MajorGrid.IsZeroLine = false;
                myPane2.YAxis.Scale.Align = AlignP.Inside;
                myPane2.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                // TextLabels take effect only with AxisType.Text, set on the next line; together
                // they put label i under point i.
                myPane2.XAxis.Scale.TextLabels = dateslable2;
                myPane2.XAxis.Type = AxisType.Text;

                //折线
                masterPane1.Add(myPane2);
            }
            else
            {
                //账户收支折线
                if (this.treeView1.SelectedNode.Parent != null && this.treeView1.SelectedNode.Parent.Tag.ToString() == "Account")
                {
                    // An account node sits two levels below its year root (year, then account
                    // group, then account), so the year is read from Parent.Parent.
                    if (this.treeView1.SelectedNode.Parent.Parent.Text.ToString() == string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)))
                    {
                        st = new DateTime(dt.Year, 1, 1);
                        st = st.AddYears(-1);
                        ed = new DateTime(dt.Year, 1, 1);
                        ed = ed.AddDays(-1);
                    }
                    else
                    {
                        st = new DateTime(dt.Year, 1, 1);
                        ddd = new DateTime(dt.Year, 1, 1);
                        ddd = ddd.AddYears(1);
                        ed = ddd.AddDays(-1);
                    }

                    // Per-account query with four signed parts: income booked to the account (+),
                    // expense (-), transfers received (+, MoneyIn at the rate of CurrencyIn) and
                    // transfers sent (-, MoneyOut at the rate of CurrencyOut), each filtered by
                    // the node Text, the account name. A transfer of 50 out at rate 1 and 40 in at
                    // rate 1.25 lowers the sender's month by 50 and raises the receiver's by 50.
                    str = "select format([Date],'MM') as Date1 ,sum(Assets) as Assets from (select Date,Money*ExchangeRate as Assets,Currency as Currency1 from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode where Account='" + EscapeSql(this.treeView1.SelectedNode.Text.ToString()) + "'";
                    str += " Union all select Date,-Money*ExchangeRate as Assets,Currency as Currency1 from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Account='" + EscapeSql(this.treeView1.SelectedNode.Text) + "'";
                    str += " Union all select Date,MoneyIn*ExchangeRate as Assets,CurrencyIn as Currency1 from SOLROTIATransfer  inner join SOLROTIACurrency c3 on SOLROTIATransfer.CurrencyIn=c3.CurrencyCode where AccountIn='" + EscapeSql(this.treeView1.SelectedNode.Text) + "'";
                    str += " Union all select Date,-MoneyOut*ExchangeRate as Assets,CurrencyOut  as Currency1 from SOLROTIATransfer  inner join SOLROTIACurrency c4 on SOLROTIATransfer.CurrencyOut=c4.CurrencyCode where AccountOut='" + EscapeSql(this.treeView1.SelectedNode.Text) + "' ) t where  ";
                    str += " datediff('d',[Date],'" + st + "')<=0 and datediff('d',[Date],'" + ed + "')>=0 ";
                    str += " group by format([Date],'MM')  ";
                    // Uses table "Account" again; the pane built below matches the all-account one
                    // except for the Account title on the Y axis and the AccountChange curve name.
                    dbc.FillDataset(str, "Account", dataset);

                    //设置
                    GraphPane myPane2 = new GraphPane();
                    myPane2.Title.Text = Properties.Resources.TimeSeries;
                    myPane2.XAxis.Title.Text = Properties.Resources.Date;
                    myPane2.YAxis.Title.Text = Properties.Resources.Account;
                    myPane2.Title.FontSpec.Size = 16;
                    myPane2.XAxis.Title.FontSpec.Size = 16;
                    myPane2.YAxis.Title.FontSpec.Size = 16;

                    string[] dateslable2 = new string[dataset.Tables["Account"].Rows.Count];//标签
                    double[] data2 = new double[dataset.Tables["Account"].Rows.Count]; //绘图数据1

                    for (int i = 0; i < dataset.Tables["Account"].Rows.Count; i++)
                    {
                        dateslable2[i] = StringGeneral.SubStringLeft(dataset.Tables["Account"].Rows[i]["Date1"].ToString(), 7);

                        data2[i] = double.Parse(dataset.Tables["Account"].Rows[i]["Assets"].ToString());
                    }

                    LineItem curve2;

                    //折线
                    curve2 = myPane2.AddCurve(Properties.Resources.AccountChange, null, data2,
                             Color.Red, SymbolType.Diamond);

                    myPane2.XAxis.MajorGrid.IsVisible = true;

                    myPane2.YAxis.MajorTic.IsOpposite = false;
                    myPane2.YAxis.MinorTic.IsOpposite = false;
                    myPane2.YAxis.MajorGrid.IsZeroLine = false;
                    myPane2.YAxis.Scale.Align = AlignP.Inside;
                    myPane2.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                    myPane2.XAxis.Scale.TextLabels = dateslable2;
                    myPane2.XAxis.Type = AxisType.Text;

                    //折线
                    masterPane1.Add(myPane2);
                }
                else
                {
                    //收支项目收支折线
                    if (this.treeView1.SelectedNode.Tag.ToString().Length == 6)
                    {
                        // A six-character Tag marks an item three levels below its year root
                        // (year, group, category, item), so the year root is three parents up.
                        // This test comes after the account checks, so an account whose name has
                        // six characters is still charted as an account.
                        if (this.treeView1.SelectedNode.Parent.Parent.Parent.Text.ToString() == string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)))
                        {
                            st = new DateTime(dt.Year, 1, 1);
                            st = st.AddYears(-1);
                            ed = new DateTime(dt.Year, 1, 1);
                            ed = ed.AddDays(-1);
                        }
                        else
                        {
                            st = new DateTime(dt.Year, 1, 1);
                            ddd = new DateTime(dt.Year, 1, 1);
                            ddd = ddd.AddYears(1);
                            ed = ddd.AddDays(-1);
                        }

                        // Item query: income and expense records are filtered by Item equal to the
                        // node Text, the item name rather than its code. Each side puts its
                        // converted amount in its own column and 0 in the other, so grouping by
                        // month gives separate totals in one row: income 200 and expense 80 in
                        // March give the row 03, 200, 80.
                        str = "select format([Date],'MM') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from SOLROTIAIncome  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode where Item='" + EscapeSql(this.treeView1.SelectedNode.Text) + "'";
                        str += " Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Item='" + EscapeSql(this.treeView1.SelectedNode.Text) + "') t where  ";
                        str += " datediff('d',[Date],'" + st + "')<=0 and datediff('d',[Date],'" + ed + "')>=0 ";
                        str += " group by format([Date],'MM')  ";
                        // Fills table "IncomeExpense", which the arrays below are sized from.
                        dbc.FillDataset(str, "IncomeExpense", dataset);

                        //设置
                        GraphPane myPane2 = new GraphPane();
                        myPane2.Title.Text = Properties.Resources.IncomeExpense;
                        myPane2.XAxis.Title.Text = Properties.Resources.Date;
                        myPane2.YAxis.Title.Text = Properties.Resources.Money;
                        myPane2.Title.FontSpec.Size = 16;
                        myPane2.XAxis.Title.FontSpec.Size = 16;
                        myPane2.YAxis.Title.FontSpec.Size = 16;

                        string[] dateslable2 = new string[dataset.Tables["IncomeExpense"].Rows.Count];//标签
                        double[] data2 = new double[dataset.Tables["IncomeExpense"].Rows.Count]; //绘图数据1
                        // data3 holds the expense totals, index-aligned with data2 and the labels
                        // because all three come from the same row.
                        double[] data3 = new double[dataset.Tables["IncomeExpense"].Rows.Count];

                        for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                        {
                            dateslable2[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);

                            data2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                            data3[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
                        }

                        // Two curves share one pane and one text axis: income as red diamonds,
                        // then expense as blue circles.
                        LineItem curve2 = myPane2.AddCurve(Properties.Resources.Income, null, data2,
                                 Color.Red, SymbolType.Diamond);
                        curve2 = myPane2.AddCurve(Properties.Resources.Expense, null, data3,
                                 Color.Blue, SymbolType.Circle);

                        myPane2.XAxis.MajorGrid.IsVisible = true;

                        myPane2.YAxis.MajorTic.IsOpposite = false;
                        myPane2.YAxis.MinorTic.IsOpposite = false;
                        myPane2.YAxis.MajorGrid.IsZeroLine = false;
                        myPane2.YAxis.Scale.Align = AlignP.Inside;
                        myPane2.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                        myPane2.XAxis.Scale.TextLabels = dateslable2;
                        myPane2.XAxis.Type = AxisType.Text;

                        //折线
                        masterPane1.Add(myPane2);
                    }
                    else
                    {
                        //收支项目收支折线，按大类
                        if (this.treeView1.SelectedNode.Tag.ToString().Length == 4)
                        {
                            // A four-character Tag marks a category two levels below its year
                            // root, so the year comes from Parent.Parent.
                            if (this.treeView1.SelectedNode.Parent.Parent.Text.ToString() == string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)))
                            {
                                st = new DateTime(dt.Year, 1, 1);
                                st = st.AddYears(-1);
                                ed = new DateTime(dt.Year, 1, 1);
                                ed = ed.AddDays(-1);
                            }
                            else
                            {
                                st = new DateTime(dt.Year, 1, 1);
                                ddd = new DateTime(dt.Year, 1, 1);
                                ddd = ddd.AddYears(1);
                                ed = ddd.AddDays(-1);
                            }

                            // Category query: each record is matched to its item row by name
                            // through a left join, and only records whose item code starts with
                            // the four selected characters are kept. The WHERE test uses a column
                            // of the joined table, so records whose item name has no match are
                            // dropped.
                            str = "select format([Date],'MM') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from (SOLROTIAIncome left join SOLROTIAIncomeExpense on SOLROTIAIncome.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode   where Left(SOLROTIAIncomeExpense.ItemNo,4)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "'";
                            str += " Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from (SOLROTIAExpense  left join SOLROTIAIncomeExpense on SOLROTIAExpense.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,4)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "') t where  ";
                            str += " datediff('d',[Date],'" + st + "')<=0 and datediff('d',[Date],'" + ed + "')>=0 ";
                            str += " group by format([Date],'MM')  ";
                            // Overwrites table "IncomeExpense"; the line pane below is built the
                            // same way as for a single item.
                            dbc.FillDataset(str, "IncomeExpense", dataset);

                            //设置
                            GraphPane myPane2 = new GraphPane();
                            myPane2.Title.Text = Properties.Resources.IncomeExpense;
                            myPane2.XAxis.Title.Text = Properties.Resources.Date;
                            myPane2.YAxis.Title.Text = Properties.Resources.Money;
                            myPane2.Title.FontSpec.Size = 16;
                            myPane2.XAxis.Title.FontSpec.Size = 16;
                            myPane2.YAxis.Title.FontSpec.Size = 16;

                            string[] dateslable2 = new string[dataset.Tables["IncomeExpense"].Rows.Count];//标签
                            double[] data2 = new double[dataset.Tables["IncomeExpense"].Rows.Count]; //绘图数据1
                            double[] data3 = new double[dataset.Tables["IncomeExpense"].Rows.Count];

                            for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                            {
                                dateslable2[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);

                                data2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                                data3[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
                            }

                            LineItem curve2 = myPane2.AddCurve(Properties.Resources.Income, null, data2,
                                     Color.Red, SymbolType.Diamond);
                            curve2 = myPane2.AddCurve(Properties.Resources.Expense, null, data3,
                                     Color.Blue, SymbolType.Circle);

                            myPane2.XAxis.MajorGrid.IsVisible = true;

                            myPane2.YAxis.MajorTic.IsOpposite = false;
                            myPane2.YAxis.MinorTic.IsOpposite = false;
                            myPane2.YAxis.MajorGrid.IsZeroLine = false;
                            myPane2.YAxis.Scale.Align = AlignP.Inside;
                            myPane2.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                            myPane2.XAxis.Scale.TextLabels = dateslable2;
                            myPane2.XAxis.Type = AxisType.Text;

                            //折线
                            masterPane1.Add(myPane2);

                            //支出排名
                            if (this.treeView1.SelectedNode.Tag.ToString().Substring(0, 1) == "1")
                            {
                                // Each record's item is joined to the item whose code is its first
                                // six characters, under the selected code, and sums are grouped by
                                // that sub-category's name. Int drops the fraction of each
                                // converted sum.
                                str = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,6)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode where Left(inex2.ItemNo,4)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "' and ";
                                str += " datediff('d',SOLROTIAIncome.[Date],'" + st + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + ed + "')>=0 ";
                                // Rows are ordered by the converted Money sum. The slice colours
                                // below follow this row order.
                                str += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                            }
                            else
                            {
                                // Any category Tag that does not start with 1 ranks expense
                                // records instead; both cases use the same pie title.
                                str = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,6)=inex2.ItemNo)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode where Left(inex2.ItemNo,4)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "' and ";
                                str += " datediff('d',SOLROTIAExpense.[Date],'" + st + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + ed + "')>=0 ";
                                str += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                            }

                            // The ranking rows go to table "Expense" whether they come from income
                            // or expense records; the Expense column holds the whole-number sum in
                            // both cases.
                            dbc.FillDataset(str, "Expense", dataset);
                            // Second pane, the share pie, stacked under the line pane by the
                            // single-column layout at the end.
                            GraphPane myPane3 = new GraphPane();
                            myPane3.Title.Text = Properties.Resources.IncomeExpense + " " + Properties.Resources.Share;
                            myPane3.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
                            myPane3.Chart.Fill.Type = FillType.None;
                            myPane3.Legend.Position = LegendPos.Float;
                            // The legend floats at pane fraction (0.95, 0.15) with its top-right
                            // corner there and stacks entries vertically because IsHStack is
                            // false.
                            myPane3.Legend.Location = new Location(0.95f, 0.15f, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                            myPane3.Legend.FontSpec.Size = 8;
                            myPane3.Legend.IsHStack = false;
                            //饼图数据
                            double total = 0;
                            // Rows arrive in descending order of sum, so the colours run Navy,
                            // Purple, LimeGreen and onward from the largest share down. Only rows
                            // 0 to 9 get a slice, but every row is added to total.
                            for (int i = 0; i < dataset.Tables["Expense"].Rows.Count; i++)
                            {
                                if (i == 0)
                                {
                                    // Arguments are the value, the slice colour, White as second
                                    // gradient colour at 45 degrees, displacement 0, and a label
                                    // made of the name through SubStringLeft with 8, a space and
                                    // the sum text. Int in the query drops the fraction, so a sum
                                    // of 1234.56 appears as 1234 in both value and label.
                                    PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Navy, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(),8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                }
                                else
                                    if (i == 1)
                                    {
                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Purple, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                    }
                                    else
                                        if (i == 2)
                                        {
                                            PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.LimeGreen, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                        }
                                        else
                                            if (i == 3)
                                            {
                                                PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SandyBrown, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                            }
                                            else
                                                if (i == 4)
                                                {
                                                    PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Red, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                }
                                                else
                                                    if (i == 5)
                                                    {
                                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Blue, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                    }
                                                    else
                                                        if (i == 6)
                                                        {
                                                            PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Green, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                        }
                                                        else
                                                            if (i == 7)
                                                            {
                                                                PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Yellow, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                            }
                                                            else
                                                                if (i == 8)
                                                                {
                                                                    PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Salmon, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                                }
                                                                else
                                                                    if (i == 9)
                                                                    {
                                                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SeaShell, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                                    }
                                // total adds the same truncated values as the slices, so it can
                                // fall short of the untruncated sum: sums of 10.6 and 20.7 give
                                // slices 10 and 20 and a total of 30.
                                total += double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                            }


                            // Create a pie label in the center of the circular pie slice        
                            //饼图中间显示总和
                            TextObj text = new TextObj(Properties.Resources.Total + " :\n" + total.ToString(), 0.18f, 0.4f, CoordType.PaneFraction);
                            // The total label is placed at pane fraction (0.18, 0.4) with the
                            // centre of its bottom edge on that point.
                            text.Location.AlignH = AlignH.Center;
                            text.Location.AlignV = AlignV.Bottom;
                            text.FontSpec.Border.IsVisible = false;
                            text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45f);
                            text.FontSpec.StringAlignment = StringAlignment.Center;
                            text.FontSpec.Size = 16;
                            myPane3.GraphObjList.Add(text);
                            // Add the text label for drop shadow
                            TextObj text2 = new TextObj(text);
                            // The shadow copy is made after every setting of text, then gets a
                            // black fill and is moved 0.008 in X and 0.01 in Y, in pane fractions.
                            text2.FontSpec.Fill = new Fill(Color.Black);
                            text2.Location.X = text.Location.X + .008f;
                            text2.Location.Y = text.Location.Y + .01f;
                            myPane3.GraphObjList.Add(text2);

                            //饼图
                            masterPane1.Add(myPane3);
                        }
                        else
                        {
                            //收支项目收支折线，按大类
                            if (this.treeView1.SelectedNode.Tag.ToString().Length == 1)
                            {
                                // A one-character Tag marks a top-level group directly under its
                                // year root, so the year comes from Parent.
                                if (this.treeView1.SelectedNode.Parent.Text.ToString() == string.Format("{0:yyyy}", DateTime.Now.AddYears(-1)))
                                {
                                    st = new DateTime(dt.Year, 1, 1);
                                    st = st.AddYears(-1);
                                    ed = new DateTime(dt.Year, 1, 1);
                                    ed = ed.AddDays(-1);
                                }
                                else
                                {
                                    st = new DateTime(dt.Year, 1, 1);
                                    ddd = new DateTime(dt.Year, 1, 1);
                                    ddd = ddd.AddYears(1);
                                    ed = ddd.AddDays(-1);
                                }

                                // Group query: same shape as the category query, but keeps records
                                // whose item code starts with the one-character Tag, so all items
                                // of the group are summed per month.
                                str = "select format([Date],'MM') as Date1 ,sum(IncomeMoney) as Income,sum(ExpenseMoney) as Expense from (select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency from (SOLROTIAIncome left join SOLROTIAIncomeExpense on SOLROTIAIncome.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,1)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "'";
                                str += " Union all select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from (SOLROTIAExpense  left join SOLROTIAIncomeExpense on SOLROTIAExpense.Item=SOLROTIAIncomeExpense.ItemName)  inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode  where Left(SOLROTIAIncomeExpense.ItemNo,1)='" + EscapeSql(this.treeView1.SelectedNode.Tag.ToString()) + "') t where  ";
                                str += " datediff('d',[Date],'" + st + "')<=0 and datediff('d',[Date],'" + ed + "')>=0 ";
                                str += " group by format([Date],'MM')  ";
                                dbc.FillDataset(str, "IncomeExpense", dataset);

                                //设置
                                GraphPane myPane2 = new GraphPane();
                                myPane2.Title.Text = Properties.Resources.IncomeExpense;
                                myPane2.XAxis.Title.Text = Properties.Resources.Date;
                                myPane2.YAxis.Title.Text = Properties.Resources.Money;
                                myPane2.Title.FontSpec.Size = 16;
                                myPane2.XAxis.Title.FontSpec.Size = 16;
                                myPane2.YAxis.Title.FontSpec.Size = 16;

                                string[] dateslable2 = new string[dataset.Tables["IncomeExpense"].Rows.Count];//标签
                                double[] data2 = new double[dataset.Tables["IncomeExpense"].Rows.Count]; //绘图数据1
                                double[] data3 = new double[dataset.Tables["IncomeExpense"].Rows.Count];

                                for (int i = 0; i < dataset.Tables["IncomeExpense"].Rows.Count; i++)
                                {
                                    dateslable2[i] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[i]["Date1"].ToString(), 7);

                                    data2[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Income"].ToString());
                                    data3[i] = double.Parse(dataset.Tables["IncomeExpense"].Rows[i]["Expense"].ToString());
                                }

                                LineItem curve2 = myPane2.AddCurve(Properties.Resources.Income, null, data2,
                                         Color.Red, SymbolType.Diamond);
                                curve2 = myPane2.AddCurve(Properties.Resources.Expense, null, data3,
                                         Color.Blue, SymbolType.Circle);

                                myPane2.XAxis.MajorGrid.IsVisible = true;

                                myPane2.YAxis.MajorTic.IsOpposite = false;
                                myPane2.YAxis.MinorTic.IsOpposite = false;
                                myPane2.YAxis.MajorGrid.IsZeroLine = false;
                                myPane2.YAxis.Scale.Align = AlignP.Inside;
                                myPane2.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0F);
                                myPane2.XAxis.Scale.TextLabels = dateslable2;
                                myPane2.XAxis.Type = AxisType.Text;

                                //折线
                                masterPane1.Add(myPane2);

                                //支出排名
                                if (this.treeView1.SelectedNode.Tag.ToString() == "1")
                                {
                                    // For the income group the pie ranks four-character
                                    // categories: each record's item is joined to the item whose
                                    // code is its first four characters. No code filter is needed
                                    // because only income records are read. Int drops the fraction
                                    // as in the category ranking.
                                    str = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode  where  ";
                                    str += " datediff('d',SOLROTIAIncome.[Date],'" + st + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + ed + "')>=0 ";
                                    str += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                                }
                                else
                                {
                                    // Any other one-character Tag reads expense records and ranks
                                    // their four-character categories the same way.
                                    str = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo)  inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode  where  ";
                                    str += " datediff('d',SOLROTIAExpense.[Date],'" + st + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + ed + "')>=0 ";
                                    str += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";
                                }

                                // Same table and the same pie construction as for a category: at
                                // most ten coloured slices in descending order, with the total
                                // taken over all rows.
                                dbc.FillDataset(str, "Expense", dataset);
                                GraphPane myPane3 = new GraphPane();
                                myPane3.Title.Text = Properties.Resources.IncomeExpense + " " + Properties.Resources.Share;
                                myPane3.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
                                myPane3.Chart.Fill.Type = FillType.None;
                                myPane3.Legend.Position = LegendPos.Float;
                                myPane3.Legend.Location = new Location(0.95f, 0.15f, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                                myPane3.Legend.FontSpec.Size = 8;
                                myPane3.Legend.IsHStack = false;
                                //饼图数据
                                double total = 0;
                                for (int i = 0; i < dataset.Tables["Expense"].Rows.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Navy, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                    }
                                    else
                                        if (i == 1)
                                        {
                                            PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Purple, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                        }
                                        else
                                            if (i == 2)
                                            {
                                                PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.LimeGreen, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                            }
                                            else
                                                if (i == 3)
                                                {
                                                    PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SandyBrown, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                }
                                                else
                                                    if (i == 4)
                                                    {
                                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Red, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                    }
                                                    else
                                                        if (i == 5)
                                                        {
                                                            PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Blue, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                        }
                                                        else
                                                            if (i == 6)
                                                            {
                                                                PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Green, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                            }
                                                            else
                                                                if (i == 7)
                                                                {
                                                                    PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Yellow, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                                }
                                                                else
                                                                    if (i == 8)
                                                                    {
                                                                        PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.Salmon, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                                    }
                                                                    else
                                                                        if (i == 9)
                                                                        {
                                                                            PieItem pi = myPane3.AddPieSlice(double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString()), Color.SeaShell, Color.White, 45f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[i]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                                                        }
                                    total += double.Parse(dataset.Tables["Expense"].Rows[i]["Expense"].ToString());
                                }


                                // Create a pie label in the center of the circular pie slice        
                                //饼图中间显示总和
                                TextObj text = new TextObj(Properties.Resources.Total + " :\n" + total.ToString(), 0.18f, 0.4f, CoordType.PaneFraction);
                                text.Location.AlignH = AlignH.Center;
                                text.Location.AlignV = AlignV.Bottom;
                                text.FontSpec.Border.IsVisible = false;
                                text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45f);
                                text.FontSpec.StringAlignment = StringAlignment.Center;
                                text.FontSpec.Size = 16;
                                myPane3.GraphObjList.Add(text);
                                // Add the text label for drop shadow
                                TextObj text2 = new TextObj(text);
                                text2.FontSpec.Fill = new Fill(Color.Black);
                                text2.Location.X = text.Location.X + .008f;
                                text2.Location.Y = text.Location.Y + .01f;
                                myPane3.GraphObjList.Add(text2);

                                //饼图
                                masterPane1.Add(myPane3);
                            }
                        }
                    }
                }
            }

            //父标题: the year the branches above chose, st being its 1 January
            masterPane1.Title.Text = this.Text + "(" + string.Format("{0:yyyy}", st) + ")";

            //绘制图表
            using (Graphics g = this.CreateGraphics())
            {
                // SetLayout needs a Graphics to measure text and stacks the panes in one column,
                // so the line pane sits above the pie when both exist; the using block disposes
                // the Graphics after drawing.
                masterPane1.SetLayout(g, PaneLayout.SingleColumn);//设置布局为单列
                // Recomputes axis ranges for the new data; without it the fresh panes would keep
                // default scales that may not fit their points.
                zgc.AxisChange();

                //刷新图形
                zgc.Refresh();
            }
        }

        /// <summary>
        /// Runs after the selection has changed, so SelectedNode is already the new node when
        /// CreateChartsLine reads it.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Passes the form's own chart control; CreateChartsLine clears its panes first, so the
            // previous report is replaced rather than added to.
            this.CreateChartsLine(this.zedGraphControl1);
        }
    }
}
