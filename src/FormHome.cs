/*
 * Charts income, expense and net money for one chosen period as four panes inside a single
 * ZedGraph control. The chosen period is kept as a string in the status-strip drop-down button's
 * Tag. Each menu item writes that Tag; ShowResult then reads it and runs date-bounded SQL through
 * the DBConnect object into four named tables of the shared DataSet. CreateChartsLine then
 * rebuilds every pane from those tables. Loading the form runs the same two steps for the period
 * preset in InitializeComponent. ShowResult must run before CreateChartsLine, because the chart
 * code looks the tables up by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;
namespace SOLROTIA
{
    /// <summary>
    /// The only data state is the DataSet field below; each refresh throws away the chart panes and
    /// builds new ones rather than updating them in place.
    /// </summary>
    public class FormHome : FormBase
    {
        /// <summary>
        /// Created in InitializeComponent; Dispose releases it only when called with disposing
        /// true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Private and read only by the constructor, which uses it to produce the connection stored
        /// in dbc.
        /// </summary>
        DBFactory dbf = new DBFactory();
        /// <summary>
        /// Shared by the two halves of a refresh: ShowResult stores results under the names
        /// IncomeExpense, Account, Income and Expense, and CreateChartsLine reads those same names.
        /// DataSet.Tables[name] returns null for an unknown name, so the chart code would fail with
        /// a NullReferenceException if the names on the two sides drifted apart.
        /// </summary>
        private System.Data.DataSet dataset = new System.Data.DataSet();
        /// <summary>
        /// Set in the constructor; every FillDataset call in ShowResult goes through it, so it must
        /// be non-null before the Load event first runs ShowResult.
        /// </summary>
        private DBConnect dbc;

        /// <summary>
        /// Hosts all four panes at once through its MasterPane; the panes are not separate
        /// controls.
        /// </summary>
        private ZedGraph.ZedGraphControl zedGraphControl1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        /// <summary>
        /// Its Tag carries the selected period as one of the exact strings Last30Days, ThisMonth,
        /// LastMonth, ThisYear or LastYear. ShowResult compares against these literals, so any
        /// other value runs no query.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        /// <summary>
        /// Each of the five menu items sets the Tag and redraws; their Text, loaded from resources,
        /// also becomes the start of the chart title.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLast30Days;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThisMonth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLastMonth;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemThisYear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemLastYear;

        public FormHome()
        {
            // Controls, and the Tag holding the first period, must exist before anything else
            // touches them.
            InitializeComponent();
            // The connection is made after the controls are built; the Load handler that queries
            // through it fires only later, when the form is about to be shown.
            dbc =dbf.CreatConnect();
        }

        /// <summary>
        /// Releases the component container only on an explicit dispose; the base class disposal
        /// runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the graph and the status strip and applies localized texts and layout from the
        /// form's resource file. It also hooks each menu item to its click handler. Horizontal and
        /// vertical zoom, vertical pan and wheel zoom are turned off on the graph. The drop-down's
        /// Tag starts as ThisYear, which is the period FormHome_Load charts first. Layout is
        /// suspended while children are added and resumed at the end, so it is computed once.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHome));
            this.zedGraphControl1 = new ZedGraph.ZedGraphControl();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItemLast30Days = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemThisMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLastMonth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemThisYear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemLastYear = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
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
            this.zedGraphControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.zedGraphControl1_MouseClick);
            this.zedGraphControl1.Load += new System.EventHandler(this.zedGraphControl1_Load);
            this.zedGraphControl1.Click += new System.EventHandler(this.zedGraphControl1_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownButton1});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemLast30Days,
            this.toolStripMenuItemThisMonth,
            this.toolStripMenuItemLastMonth,
            this.toolStripMenuItemThisYear,
            this.toolStripMenuItemLastYear});
            resources.ApplyResources(this.toolStripDropDownButton1, "toolStripDropDownButton1");
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Tag = "ThisYear";
            // 
            // toolStripMenuItemLast30Days
            // 
            this.toolStripMenuItemLast30Days.Name = "toolStripMenuItemLast30Days";
            resources.ApplyResources(this.toolStripMenuItemLast30Days, "toolStripMenuItemLast30Days");
            this.toolStripMenuItemLast30Days.Click += new System.EventHandler(this.toolStripMenuItemLast30Days_Click);
            // 
            // toolStripMenuItemThisMonth
            // 
            this.toolStripMenuItemThisMonth.Name = "toolStripMenuItemThisMonth";
            resources.ApplyResources(this.toolStripMenuItemThisMonth, "toolStripMenuItemThisMonth");
            this.toolStripMenuItemThisMonth.Click += new System.EventHandler(this.toolStripMenuItemThisMonth_Click);
            // 
            // toolStripMenuItemLastMonth
            // 
            this.toolStripMenuItemLastMonth.Name = "toolStripMenuItemLastMonth";
            resources.ApplyResources(this.toolStripMenuItemLastMonth, "toolStripMenuItemLastMonth");
            this.toolStripMenuItemLastMonth.Click += new System.EventHandler(this.toolStripMenuItemLastMonth_Click);
            // 
            // toolStripMenuItemThisYear
            // 
            this.toolStripMenuItemThisYear.Name = "toolStripMenuItemThisYear";
            resources.ApplyResources(this.toolStripMenuItemThisYear, "toolStripMenuItemThisYear");
            this.toolStripMenuItemThisYear.Click += new System.EventHandler(this.toolStripMenuItemThisYear_Click);
            // 
            // toolStripMenuItemLastYear
            // 
            this.toolStripMenuItemLastYear.Name = "toolStripMenuItemLastYear";
            resources.ApplyResources(this.toolStripMenuItemLastYear, "toolStripMenuItemLastYear");
            this.toolStripMenuItemLastYear.Click += new System.EventHandler(this.toolStripMenuItemLastYear_Click);
            // 
            // FormHome
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.zedGraphControl1);
            this.Name = "FormHome";
            this.Load += new System.EventHandler(this.FormHome_Load);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// First refresh when the form loads, for the ThisYear period preset on the Tag.
        /// </summary>
        private void FormHome_Load(object sender, EventArgs e)
        {
            // Fills the four tables first, because the chart build below reads them.
            ShowResult();
            // Title is the This Year menu text followed by the Reports resource string, the same
            // title the This Year menu item produces.
            CreateChartsLine(zedGraphControl1, toolStripMenuItemThisYear.Text.ToString() + Properties.Resources.Reports);
        }

        /// <summary>
        /// Removes the curves and graph objects from the control's GraphPane, then recalculates the
        /// axes and repaints so the emptied pane shows at once.
        /// </summary>
        void zedGraphClear()
        {       //清空图形
            zedGraphControl1.GraphPane.GraphObjList.Clear();
            zedGraphControl1.GraphPane.CurveList.Clear();
            zedGraphControl1.AxisChange();
            zedGraphControl1.Refresh();

        }

        /// <summary>
        /// 生成折线图及饼图
        /// </summary>
        /// <param name="zgc"></param>
        /// <param name="TitleName"></param>
        public void CreateChartsLine(ZedGraphControl zgc, string TitleName)
        {//生成折线图及饼图
            // Discards all earlier panes, then builds four in a fixed order: net per period as a
            // line, income and expense as two lines, an income pie and an expense pie. Each pane
            // reads one table from dataset, so ShowResult must already have filled them for the
            // current period. Clearing PaneList first is what keeps repeated menu clicks from
            // stacking another four panes onto the old ones.
            MasterPane masterPane = zgc.MasterPane;
            //清除原有GraphPane
            masterPane.PaneList.Clear();
            // The master title sits above all four panes; callers pass the period menu text plus
            // the Reports string.
            masterPane.Title.Text = TitleName;
            masterPane.Title.IsVisible = true;
            // Gradient from white to medium slate blue at 45 degrees behind all panes.
            masterPane.Fill = new Fill(Color.White, Color.MediumSlateBlue, 45.0f);
            // 设置边距
            masterPane.Margin.All = 10;
            //分割
            masterPane.InnerPaneGap = 10f;
            //在MasterPane上添加GraphPane  
            for (int i = 0; i < 4; i++)
            {
                // The loop index only picks which branch runs. Each branch adds exactly one pane,
                // so the order of the branches is the order of the panes in the row that SetLayout
                // produces.
                if (i == 0)
                {//变化走势图
                    // Line chart of the Account table: one point per day or month holding that
                    // period's income minus expense. It is not a running balance.
                    GraphPane myPane1 = new GraphPane();
                    myPane1.Title.Text = Properties.Resources.AccountChange;
                    myPane1.Title.FontSpec.Size = 20;
                    myPane1.XAxis.Title.Text = Properties.Resources.Date;
                    myPane1.YAxis.Title.Text = Properties.Resources.Money;//添加数据

                    string[] labels ={ };
                    double[] y1 ={ };

                    // Arrays are sized to the row count; an empty table gives empty arrays and a
                    // pane with no points.
                    labels = new string[dataset.Tables["Account"].Rows.Count];
                    y1 = new double[dataset.Tables["Account"].Rows.Count];

                    for (int j = 0; j < dataset.Tables["Account"].Rows.Count; j++)
                    {
                        // Label text comes from Date1, which the queries set to a two-digit day or
                        // month.
                        labels[j] = StringGeneral.SubStringLeft(dataset.Tables["Account"].Rows[j]["Date1"].ToString(),7);
                        // Values reach Double.Parse through their string form, so each must print
                        // as a number in the current culture.
                        y1[j] = Double.Parse(dataset.Tables["Account"].Rows[j]["Assets"].ToString());
                    }

                    // The x values are null, so points are placed by their position and line up
                    // with the text label at the same index on the x axis.
                    LineItem myCurve = myPane1.AddCurve(Properties.Resources.AccountChange, null, y1, Color.Red, ZedGraph.SymbolType.Circle);
                    myPane1.XAxis.MajorGrid.IsVisible = true;

                    // Ticks are drawn only on the left edge, with no special zero line; the y
                    // scale labels sit inside the chart area.
                    myPane1.YAxis.MajorTic.IsOpposite = false;
                    myPane1.YAxis.MinorTic.IsOpposite = false;
                    myPane1.YAxis.MajorGrid.IsZeroLine = false;

                    myPane1.YAxis.Scale.Align = ZedGraph.AlignP.Inside; //坐标值显示位置
                    myPane1.YAxis.Title.FontSpec.Size = 16;

                    // The chart area behind the data gets its own white-to-light-yellow gradient,
                    // separate from the master fill.
                    myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

                    // Setting the axis type to Text makes it use these labels instead of numeric x
                    // values; without it, the day or month labels would not show.
                    myPane1.XAxis.Scale.TextLabels = labels;//X轴显示时间
                    myPane1.XAxis.Type = ZedGraph.AxisType.Text;

                    myPane1.XAxis.Title.FontSpec.Size = 16;
                    // Added first, so it ends up leftmost in the row.
                    masterPane.Add(myPane1);
                }

                if (i == 1)
                {
                    // Two curves over the IncomeExpense table share one set of labels: income in
                    // red with circles, expense in blue with stars.
                    GraphPane myPane1 = new GraphPane();
                    myPane1.Title.Text = Properties.Resources.IncomeExpense;
                    myPane1.Title.FontSpec.Size = 20;
                    myPane1.XAxis.Title.Text = Properties.Resources.Date;
                    myPane1.YAxis.Title.Text = Properties.Resources.Money;//添加数据

                    string[] labels ={ };
                    double[] y1 ={ };
                    double[] y2 ={ };

                    // All three arrays share one row count, so labels[j], y1[j] and y2[j] always
                    // describe the same period row.
                    labels = new string[dataset.Tables["IncomeExpense"].Rows.Count];
                    y1 = new double[dataset.Tables["IncomeExpense"].Rows.Count];
                    y2 = new double[dataset.Tables["IncomeExpense"].Rows.Count];

                    for (int j = 0; j < dataset.Tables["IncomeExpense"].Rows.Count; j++)
                    {
                        labels[j] = StringGeneral.SubStringLeft(dataset.Tables["IncomeExpense"].Rows[j]["Date1"].ToString(), 7);
                        // A period with income but no expense still has a row, with Expense 0, so
                        // the two curves always have the same number of points.
                        y1[j] = Double.Parse(dataset.Tables["IncomeExpense"].Rows[j]["Income"].ToString());
                        y2[j] = Double.Parse(dataset.Tables["IncomeExpense"].Rows[j]["Expense"].ToString());
                    }

                    // Curve names feed the legend, so the Income and Expense resource strings
                    // label the two lines.
                    LineItem myCurve = myPane1.AddCurve(Properties.Resources.Income, null, y1, Color.Red, ZedGraph.SymbolType.Circle);
                    myCurve = myPane1.AddCurve(Properties.Resources.Expense, null, y2, Color.Blue, ZedGraph.SymbolType.Star);

                    myPane1.XAxis.MajorGrid.IsVisible = true;

                    myPane1.YAxis.MajorTic.IsOpposite = false;
                    myPane1.YAxis.MinorTic.IsOpposite = false;
                    myPane1.YAxis.MajorGrid.IsZeroLine = false;

                    myPane1.YAxis.Scale.Align = ZedGraph.AlignP.Inside; //坐标值显示位置
                    myPane1.YAxis.Title.FontSpec.Size = 16;

                    myPane1.Chart.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);

                    myPane1.XAxis.Scale.TextLabels = labels;//X轴显示时间
                    myPane1.XAxis.Type = ZedGraph.AxisType.Text;

                    myPane1.XAxis.Title.FontSpec.Size = 16;
                    // Second pane in the row.
                    masterPane.Add(myPane1);
                }

                if (i == 2)
                { //收入占比饼图
                    // Pie of income by top-level category from the Income table, with the period
                    // total printed inside the chart.
                    GraphPane myPane = new GraphPane();
                    myPane.Title.Text = Properties.Resources.Income + " " + Properties.Resources.Share;
                    myPane.Title.FontSpec.Size = 20;
                    myPane.Title.FontSpec.Family = "Times New Roman";
                    myPane.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
                    // No chart fill, so the pane's gradient shows behind the pie.
                    myPane.Chart.Fill.Type = FillType.None;

                    // 现实图例，位置，大小及是否横排
                    myPane.Legend.Position = ZedGraph.LegendPos.Float;
                    // Legend floats at 95% across and 15% down the pane, anchored by its top-right
                    // corner, with entries stacked vertically rather than side by side.
                    myPane.Legend.Location = new Location(0.95f, 0.15f, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                    myPane.Legend.FontSpec.Size = 12;
                    myPane.Legend.IsHStack = false;

                    // Running total over every row of the table, including rows that get no slice.
                    double nTotal = 0;
                    for (int j = 0; j < dataset.Tables["Income"].Rows.Count; j++)
                    {
                        // The row index picks a fixed colour: rows 0 to 9 get Navy, Purple,
                        // LimeGreen, SandyBrown, Red, Blue, Green, Yellow, Salmon and SeaShell, in
                        // that order. Rows from index 10 on match no branch and get no slice,
                        // though they still add to nTotal. The query sorts by amount descending,
                        // so the slices show the ten largest categories. For example, 12 rows give
                        // 10 slices, but the printed total covers all 12.
                        if (j == 0)
                        {

                            // Arguments are the value, a gradient from the slice colour to white
                            // at 45 degrees, and displacement 0 so the slice is not pulled out.
                            // The last argument is the legend text: the item name passed through
                            // SubStringLeft with 8, then a space and the amount as printed.
                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                            Color.Navy, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                        }
                        else
                            if (j == 1)
                            {
                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                    Color.Purple, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                            }
                            else
                                if (j == 2)
                                {
                                    PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                            Color.LimeGreen, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                }
                                else
                                    if (j == 3)
                                    {
                                        PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                            Color.SandyBrown, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                    }
                                    else
                                        if (j == 4)
                                        {
                                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                Color.Red, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                        }
                                        else
                                            if (j == 5)
                                            {
                                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                    Color.Blue, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                            }
                                            else
                                                if (j == 6)
                                                {
                                                    PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                        Color.Green, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                                }
                                                else
                                                    if (j == 7)
                                                    {
                                                        PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                            Color.Yellow, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());

                                                    }
                                                    else
                                                        if (j == 8)
                                                        {
                                                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                                Color.Salmon, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                                        }
                                                        else
                                                            if (j == 9)
                                                            {
                                                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString()),
                                                                    Color.SeaShell, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Income"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Income"].Rows[j]["Income"].ToString());
                                                            }
                                                            else
                                                            { }
                        // The query already turned each amount into a whole number with Int, so
                        // nTotal is a sum of whole numbers.
                        nTotal += Double.Parse(dataset.Tables["Income"].Rows[j]["Income"].ToString());
                    }
                    //注释，中间的Total值
                    TextObj text = new TextObj(Properties.Resources.Total + " " + Properties.Resources.Income + ":\n" + nTotal.ToString() + "", 0.18f, 0.40f, CoordType.ChartFraction);
                    // The text point sits 18% across and 40% down the chart area; the text's left
                    // edge starts there and it is centred on that point vertically.
                    text.Location.AlignH = AlignH.Left;
                    text.Location.AlignV = AlignV.Center;
                    // 边线去除
                    text.FontSpec.Border.IsVisible = false;
                    // 背景
                    text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45f);
                    // Centres the two lines of the text against each other.
                    text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
                    // Set before the copy below is made, so the copy gets the same size.
                    text.FontSpec.Size = 16;
                    // 增加到GraphObjList（图表对象集合）里面
                    myPane.GraphObjList.Add(text);
                    // Copy of the finished total text with a solid black fill, moved by 0.008 and
                    // 0.01 of the chart size, so the same box appears twice, slightly apart.
                    TextObj text2 = new TextObj(text);
                    text2.FontSpec.Fill = new Fill(Color.Black);
                    text2.Location.X += 0.008f;
                    text2.Location.Y += 0.01f;
                    myPane.GraphObjList.Add(text2);

                    // Third pane in the row.
                    masterPane.Add(myPane);
                }
                if (i == 3)
                { //支出占比饼图
                    // Built the same way as the income pie, but over the Expense table and its
                    // Expense column.
                    GraphPane myPane = new GraphPane();
                    myPane.Title.Text = Properties.Resources.Expense + " " + Properties.Resources.Share;
                    myPane.Title.FontSpec.Size = 20;
                    myPane.Title.FontSpec.Family = "Times New Roman";
                    myPane.Fill = new Fill(Color.White, Color.LightGoldenrodYellow, 45.0f);
                    myPane.Chart.Fill.Type = FillType.None;

                    // 现实图例，位置，大小及是否横排
                    myPane.Legend.Position = ZedGraph.LegendPos.Float;
                    myPane.Legend.Location = new Location(0.95f, 0.15f, CoordType.PaneFraction, AlignH.Right, AlignV.Top);
                    myPane.Legend.FontSpec.Size = 12;
                    myPane.Legend.IsHStack = false;

                    double nTotal = 0;
                    for (int j = 0; j < dataset.Tables["Expense"].Rows.Count; j++)
                    {
                        // Uses the same colour order and ten-slice limit as the income pie, so
                        // matching colours in the two pies mean the same rank, not the same
                        // category.
                        if (j == 0)
                        {

                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                            Color.Navy, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                        }
                        else
                            if (j == 1)
                            {
                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                    Color.Purple, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                            }
                            else
                                if (j == 2)
                                {
                                    PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                            Color.LimeGreen, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                }
                                else
                                    if (j == 3)
                                    {
                                        PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                            Color.SandyBrown, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                    }
                                    else
                                        if (j == 4)
                                        {
                                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                Color.Red, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                        }
                                        else
                                            if (j == 5)
                                            {
                                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                    Color.Blue, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                            }
                                            else
                                                if (j == 6)
                                                {
                                                    PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                        Color.Green, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                                }
                                                else
                                                    if (j == 7)
                                                    {
                                                        PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                            Color.Yellow, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());

                                                    }
                                                    else
                                                        if (j == 8)
                                                        {
                                                            PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                                Color.Salmon, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                                        }
                                                        else
                                                            if (j == 9)
                                                            {
                                                                PieItem segment1 = myPane.AddPieSlice(Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString()),
                                                                    Color.SeaShell, Color.White, 45.0f, 0, StringGeneral.SubStringLeft(dataset.Tables["Expense"].Rows[j]["ItemName"].ToString(), 8) + " " + dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                                                            }
                                                            else
                                                            { }
                        // Rows past index 9 still add to the total here, as in the income pie.
                        nTotal += Double.Parse(dataset.Tables["Expense"].Rows[j]["Expense"].ToString());
                    }
                    //注释，中间的Total值
                    TextObj text = new TextObj(Properties.Resources.Total + " " + Properties.Resources.Expense + ":\n" + nTotal.ToString() + "", 0.18f, 0.40f, CoordType.ChartFraction);
                    text.Location.AlignH = AlignH.Left;
                    text.Location.AlignV = AlignV.Center;
                    // 边线去除
                    text.FontSpec.Border.IsVisible = false;
                    // 背景
                    text.FontSpec.Fill = new Fill(Color.White, Color.FromArgb(255, 100, 100), 45f);
                    text.FontSpec.StringAlignment = System.Drawing.StringAlignment.Center;
                    // 增加到GraphObjList（图表对象集合）里面
                    myPane.GraphObjList.Add(text);
                    // Set after the text was added, but the list holds the same object, so the
                    // drawn text still gets size 16. The copy is made on the next line and
                    // inherits the size too.
                    text.FontSpec.Size = 16;
                    TextObj text2 = new TextObj(text);
                    text2.FontSpec.Fill = new Fill(Color.Black);
                    text2.Location.X += 0.008f;
                    text2.Location.Y += 0.01f;
                    myPane.GraphObjList.Add(text2);

                    // Fourth and last pane.
                    masterPane.Add(myPane);
                }
            }

            //计算每个图表的大小框架系统会自动计算
            using (Graphics g = CreateGraphics())
            {
                // SetLayout needs a Graphics to measure titles and assigns each of the four panes
                // its rectangle in one row. The Graphics comes from the form and is released by
                // the using block.
                masterPane.SetLayout(g, PaneLayout.SingleRow);//这一行最重要
                //刷新表格
                zgc.AxisChange();
                // Repaints only after AxisChange has fitted each pane's scales to the new data.
                zgc.Refresh();
            }
        }

        //读取数据
        void ShowResult()
        {
            // Turns the Tag period into a first and last day, then runs four queries and stores
            // them under fixed table names: IncomeExpense and Account per day or per month, and
            // Income and Expense per top-level category. The five branches differ only in the date
            // range and, for the time series, in grouping by day or by month. A Tag outside the
            // five strings runs no query and leaves dataset as it was.
            string sqlstr = "";
            DateTime dateS;
            // Read once, so every bound comes from the same moment. The bounds enter the SQL as
            // DateTime.ToString() text, so the database has to read the current culture's date
            // format.
            dateS = DateTime.Now;

            if (toolStripDropDownButton1.Tag.ToString()=="Last30Days")
            {//读取最近30天
                // Midnight today; 30 days back gives the start, so the window holds 31 calendar
                // days counting today.
                DateTime firstDay = new DateTime(dateS.Year,dateS.Month, dateS.Day);
                DateTime startday = firstDay.AddDays(-30);
                // The end is today; the day-unit datediff ignores the time of day, so any entry
                // dated today falls inside.
                DateTime endDay = new DateTime(dateS.Year, dateS.Month, dateS.Day);

                // Each date gets one row, in date order, so the same day number in the two months
                // of the window stays apart. Date1 is the two-digit day from format 'dd', and
                // the union tags every income row with 0 expense and every expense row with 0
                // income, so one sum gives both columns. Money is multiplied by the currency's
                // ExchangeRate before summing, so currencies with no row in the currency table
                // drop out through the inner join.
                sqlstr = "select format([Date],'dd') as Date1 ," +
                    "Int(sum(IncomeMoney)) as Income,Int(sum(ExpenseMoney)) as Expense from (" +
                    "select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency  from SOLROTIAIncome " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense " +
                    "inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                    ") t where  " +
                    " datediff('d',[Date],'" + startday.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'yyyyMMdd'),format([Date],'dd') order by format([Date],'yyyyMMdd') ";

                // Stored under IncomeExpense, the table the second pane reads.
                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                // Income counts as positive and expense as negative, so each day's sum is that
                // day's net. For example, 500 in and 120 out on one day gives Assets 380.
                sqlstr = "select format([Date],'dd') as Date1 ,Int(sum(Assets)) as Assets from (" +
                    "select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome " +
                    " inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense " +
                    " inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode" +
                    ") t where  " +
                    " datediff('d',[Date],'" + startday.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'yyyyMMdd'),format([Date],'dd') order by format([Date],'yyyyMMdd') ";

                // Stored under Account, the table the first pane reads.
                dbc.FillDataset(sqlstr, "Account", dataset);

                // Each entry's Item is matched to its row in SOLROTIAIncomeExpense, then to the
                // row whose ItemNo equals the first four characters of that ItemNo, and sums are
                // grouped by that parent's name. An item whose ItemNo is exactly four characters
                // matches itself. Entries whose item name or parent code finds no row drop out
                // through the inner joins.
                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Income from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAIncome.[Date],'" + startday.ToString() + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endDay.ToString() + "')>=0 ";
                // Ordering uses the converted sum, the slice value, so the pie colour order follows
                // the amounts in the local currency.
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                // Stored under Income, the table the income pie reads.
                dbc.FillDataset(sqlstr, "Income", dataset);

                // Same roll-up to four-character parent codes, this time over expense entries.
                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAExpense.[Date],'" + startday.ToString() + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                // Stored under Expense, the table the expense pie reads.
                dbc.FillDataset(sqlstr, "Expense", dataset);
            }

            if (toolStripDropDownButton1.Tag.ToString() == "ThisMonth")
            {//读取本月
                // The window is the whole current month: the first day, and the first of the next
                // month minus one day. AddMonths carries December into January of the next year,
                // so a December run still ends on the 31st.
                DateTime firstDay = new DateTime(dateS.Year, dateS.Month, 1);
                DateTime lastDay = new DateTime(dateS.Year, dateS.Month, 1);
                lastDay = lastDay.AddMonths(1);
                DateTime endDay = lastDay.AddDays(-1);

                // Groups by the two-digit day only, which is enough here because the range lies
                // within one month and no two dates share a day number.
                sqlstr = "select format([Date],'dd') as Date1 ,Int(sum(IncomeMoney)) as Income,Int(sum(ExpenseMoney)) as Expense from (" +
                    "select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency  from SOLROTIAIncome " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense " +
                    "inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                // No order by clause is given, so the points follow the order in which the
                // database returns the groups.
                sqlstr += " group by format([Date],'dd')  ";

                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                // Net per day, as in the other branches, grouped by day number.
                sqlstr = "select format([Date],'dd') as Date1 ,Int(sum(Assets)) as Assets from (" +
                    "select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome " +
                    " inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense " +
                    " inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode" +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";

                dbc.FillDataset(sqlstr, "Account", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Income from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAIncome.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Income", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAExpense.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Expense", dataset);
            }
            if (toolStripDropDownButton1.Tag.ToString() == "LastMonth")
            {//读取上月
                // The start of the current month moved back one month is the first day of the
                // previous month. For example, run in January, the range is 1 December to 31
                // December of the year before.
                DateTime lastDay = new DateTime(dateS.Year, dateS.Month, 1);
                DateTime firstDay = lastDay.AddMonths(-1);
                // Set to the same first-of-month value again; the day before it is the last day of
                // the previous month, whether that month has 28, 29, 30 or 31 days.
                lastDay = new DateTime(dateS.Year, dateS.Month, 1);
                DateTime endDay = lastDay.AddDays(-1);

                sqlstr = "select format([Date],'dd') as Date1 ,Int(sum(IncomeMoney)) as Income,Int(sum(ExpenseMoney)) as Expense from (" +
                    "select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency  from SOLROTIAIncome " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense " +
                    "inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                // Grouping by day number is enough because the range covers one calendar month.
                sqlstr += " group by format([Date],'dd')  ";

                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                sqlstr = "select format([Date],'dd') as Date1 ,Int(sum(Assets)) as Assets from (" +
                    "select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome " +
                    " inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense " +
                    " inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode" +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'dd')  ";

                dbc.FillDataset(sqlstr, "Account", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Income from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAIncome.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Income", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAExpense.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Expense", dataset);
            }
            if (toolStripDropDownButton1.Tag.ToString() == "ThisYear")
            {//今年
                // The whole current year, 1 January to 31 December, including days that have not
                // come yet.
                DateTime firstDay = new DateTime(dateS.Year, 1, 1);
                DateTime endDay = new DateTime(dateS.Year, 12, 31);
                // Groups by the two-digit month, giving at most 12 rows. Months with no entries
                // produce no row, so the x axis lists only months that have data.
                sqlstr = "select format([Date],'MM') as Date1 ,Int(sum(IncomeMoney)) as Income,Int(sum(ExpenseMoney)) as Expense from (" +
                    "select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency  from SOLROTIAIncome " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense " +
                    "inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'MM')  ";

                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                // Net per month: a month with 1000 income and 1500 expense gives Assets -500.
                sqlstr = "select format([Date],'MM') as Date1 ,Int(sum(Assets)) as Assets from (" +
                    "select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome " +
                    " inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense " +
                    " inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode" +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'MM')  ";

                dbc.FillDataset(sqlstr, "Account", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Income from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAIncome.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Income", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAExpense.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Expense", dataset);
            }

            if (toolStripDropDownButton1.Tag.ToString() == "LastYear")
            {//读取上年
                // The previous calendar year, from 1 January to 31 December of the current year
                // minus one.
                DateTime firstDay = new DateTime(dateS.Year - 1, 1, 1);
                DateTime endDay = new DateTime(dateS.Year - 1, 12, 31);

                // Same monthly grouping as the ThisYear branch, over last year's range.
                sqlstr = "select format([Date],'MM') as Date1 ,Int(sum(IncomeMoney)) as Income,Int(sum(ExpenseMoney)) as Expense from (" +
                    "select Date,Money*ExchangeRate as IncomeMoney,0 as ExpenseMoney,Currency  from SOLROTIAIncome " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,0 as IncomeMoney,Money*ExchangeRate as ExpenseMoney,Currency from SOLROTIAExpense " +
                    "inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode " +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'MM')  ";

                dbc.FillDataset(sqlstr, "IncomeExpense", dataset);

                sqlstr = "select format([Date],'MM') as Date1 ,Int(sum(Assets)) as Assets from (" +
                    "select Date,Money*ExchangeRate as Assets,Currency from SOLROTIAIncome " +
                    " inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    "Union all " +
                    "select Date,-Money*ExchangeRate as Assets,Currency from SOLROTIAExpense " +
                    " inner join SOLROTIACurrency c2 on SOLROTIAExpense.Currency=c2.CurrencyCode" +
                    ") t where  " +
                    " datediff('d',[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by format([Date],'MM')  ";

                dbc.FillDataset(sqlstr, "Account", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Income from ((SOLROTIAIncome inner join SOLROTIAIncomeExpense inex1 on SOLROTIAIncome.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAIncome.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAIncome.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAIncome.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Income", dataset);

                sqlstr = "select inex2.ItemName as ItemName,Int(sum(Money*ExchangeRate)) as Expense from ((SOLROTIAExpense inner join SOLROTIAIncomeExpense inex1 on SOLROTIAExpense.Item=inex1.ItemName ) inner join SOLROTIAIncomeExpense inex2 on Left(inex1.ItemNo,4)=inex2.ItemNo) " +
                    "inner join SOLROTIACurrency c1 on SOLROTIAExpense.Currency=c1.CurrencyCode " +
                    " where  " +
                    " datediff('d',SOLROTIAExpense.[Date],'" + firstDay.ToString() + "')<=0 and datediff('d',SOLROTIAExpense.[Date],'" + endDay.ToString() + "')>=0 ";
                sqlstr += " group by inex2.ItemName order by sum(Money*ExchangeRate) desc";

                dbc.FillDataset(sqlstr, "Expense", dataset);
            }
        }

        private void zedGraphControl1_Click(object sender, EventArgs e)
        {

        }

        private void zedGraphControl1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void toolStripSplitButton1_ButtonClick(object sender, EventArgs e)
        {
        }

        private void zedGraphControl1_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Order matters here: the Tag is set before ShowResult reads it, and the tables are filled
        /// before the panes are rebuilt.
        /// </summary>
        private void toolStripMenuItemLast30Days_Click(object sender, EventArgs e)
        {//近30天财经统计
            toolStripDropDownButton1.Tag = "Last30Days";
            ShowResult();
            // The title uses this item's own Text, so the heading names the period just chosen.
            CreateChartsLine(zedGraphControl1, toolStripMenuItemLast30Days.Text.ToString() + Properties.Resources.Reports);
        }

        /// <summary>
        /// Same three steps, for the current calendar month.
        /// </summary>
        private void toolStripMenuItemThisMonth_Click(object sender, EventArgs e)
        {//本月财经统计
            toolStripDropDownButton1.Tag = "ThisMonth";
            ShowResult();
            CreateChartsLine(zedGraphControl1, toolStripMenuItemThisMonth.Text.ToString() + Properties.Resources.Reports);
        }

        /// <summary>
        /// Same three steps, for the previous calendar month.
        /// </summary>
        private void toolStripMenuItemLastMonth_Click(object sender, EventArgs e)
        {//上月财经统计
            toolStripDropDownButton1.Tag = "LastMonth";
            ShowResult();
            CreateChartsLine(zedGraphControl1, toolStripMenuItemLastMonth.Text.ToString() + Properties.Resources.Reports);
        }

        /// <summary>
        /// Same three steps, for the current year; this gives the same result as the first chart
        /// shown on load.
        /// </summary>
        private void toolStripMenuItemThisYear_Click(object sender, EventArgs e)
        {//本年财经统计
            toolStripDropDownButton1.Tag = "ThisYear";
            ShowResult();
            CreateChartsLine(zedGraphControl1, toolStripMenuItemThisYear.Text.ToString() + Properties.Resources.Reports);
        }

        /// <summary>
        /// Same three steps, for the previous calendar year.
        /// </summary>
        private void toolStripMenuItemLastYear_Click(object sender, EventArgs e)
        {//上年财经统计
            toolStripDropDownButton1.Tag = "LastYear";
            ShowResult();
            CreateChartsLine(zedGraphControl1, toolStripMenuItemLastYear.Text.ToString() + Properties.Resources.Reports);
        }
    }
}
