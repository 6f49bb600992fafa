/*
 * Checks the home page and the month, quarter and year reports against the entries described
 * below. A report's tree nodes are selected, and the data set tables or the ZedGraph curves drawn
 * for them are read back. Amounts in other currencies are expected at their rate, so 80.5 EUR
 * counts as 120.75. Dates come from the clock once per run, so the expected months move with the
 * current date.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;
using ZedGraph;

namespace SelvaDex.Tests
{
    /// <summary>
    /// Entries this month in two currencies (EUR at 1.5): Salary 100 USD to Cash on day 1, Salary
    /// 10 EUR to Bank on day 2, Bread (under Food) 80.5 EUR from Cash on day 2; and Salary 40 USD
    /// to Cash in another month of this year, outside this and last quarter; Bread 4 USD from Cash
    /// on 15 June of last year, outside last month and last quarter.
    /// </summary>
    public class ReportTests
    {
        private static readonly DateTime Now = DateTime.Now;
        /// <summary>
        /// December when the current month is in the first half of the year, January otherwise. The
        /// month is then at least six months away and never in this or the last quarter; for April
        /// it gives 12.
        /// </summary>
        private static readonly int OtherMonth = Now.Month <= 6 ? 12 : 1;

        private static void Entries()
        {
            Db.Fresh();
            // day1 and day2 are the first and second of the current month, and lastYear is 15 June
            // of the previous year.
            string day1 = Now.ToString("yyyy-MM-01"), day2 = Now.ToString("yyyy-MM-02"), other = new DateTime(Now.Year, OtherMonth, 15).ToString("yyyy-MM-dd"), lastYear = (Now.Year - 1) + "-06-15";
            Db.Query("insert into SOLROTIACurrency values ('USD','Dollar',1,'Yes'), ('EUR','Euro',1.5,'No');" +
                "insert into SOLROTIAIncomeExpense (ItemNo,ItemName,ParentNo) values ('1001','Salary','1'), ('2001','Food','2'), ('200101','Bread','2001');" +
                "insert into SOLROTIAAccount (AccountName) values ('Cash'), ('Bank');" +
                "insert into SOLROTIAIncome ([Date],Item,Money,Currency,Account) values ('" + day1 + " 10:00:00','Salary',100,'USD','Cash'), ('" + day2 + " 00:00:00','Salary',10,'EUR','Bank'), ('" + other + " 00:00:00','Salary',40,'USD','Cash');" +
                "insert into SOLROTIAExpense ([Date],Item,Money,Currency,Account) values ('" + day2 + " 09:00:00','Bread',80.5,'EUR','Cash'), ('" + lastYear + " 00:00:00','Bread',4,'USD','Cash');");
        }

        private static string[] Rows(DataTable table)
        {
            // Each row becomes its values joined by spaces, and the rows are sorted so the
            // assertions don't depend on query order.
            return table.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).OrderBy(s => s).ToArray();
        }

        /// <summary>Selects the node at the path under the root (0 this period, 1 the last); returns the Y values of each curve.</summary>
        private static double[][] Chart(Form report, int root, params int[] path)
        {
            TreeView tree = Ui.Field<TreeView>(report, "treeView1");
            TreeNode node = tree.Nodes[root];
            foreach (int i in path) node = node.Nodes[i];
            // Selecting the node is what makes the report redraw its chart, so the curves are read
            // after it.
            tree.SelectedNode = node;
            CurveList curves = Ui.Field<ZedGraphControl>(report, "zedGraphControl1").MasterPane.PaneList[0].CurveList;
            // One array per curve, holding its points' Y values in point order.
            return curves.Select(c => Enumerable.Range(0, c.Points.Count).Select(i => c.Points[i].Y).ToArray()).ToArray();
        }

        [Fact]
        public void HomeSumsEachMonthOfThisYearInTheLocalCurrency()
        {
            Entries();
            Ui.Run(() =>
            {
                FormHome home = new FormHome();
                Assert.Empty(Ui.Modal(() =>
                {
                    home.Show();
                    // Every period handler runs without a message. ThisYear is clicked last, and
                    // the tables checked below hold this year's sums.
                    foreach (string period in new[] { "Last30Days", "ThisMonth", "LastMonth", "LastYear", "ThisYear" })
                    {
                        Ui.Call(home, "toolStripMenuItem" + period + "_Click", null, EventArgs.Empty);
                    }
                }));
                DataSet data = Ui.Field<DataSet>(home, "dataset");
                string month = Now.ToString("MM"), other = OtherMonth.ToString("00");
                // This month, income is 100 USD plus 10 EUR at 1.5, giving 115, and expense is
                // 80.5 EUR, giving 120.75, shown as 120. The other month has 40 income and no
                // expense.
                Assert.Equal(new[] { month + " 115 120", other + " 40 0" }.OrderBy(s => s), Rows(data.Tables["IncomeExpense"]));
                // 115 - 120.75 floored as Access' Int does.
                Assert.Equal(new[] { month + " -6", other + " 40" }.OrderBy(s => s), Rows(data.Tables["Account"]));
                // Salary sums 100 + 15 + 40 = 155 across both months.
                Assert.Equal(new[] { "Salary 155" }, Rows(data.Tables["Income"]));
                // Bread's 120 is listed under its parent Food, and last year's 4 USD falls outside
                // the year.
                Assert.Equal(new[] { "Food 120" }, Rows(data.Tables["Expense"]));
                Assert.Equal(4, Ui.Field<ZedGraphControl>(home, "zedGraphControl1").MasterPane.PaneList.Count);
                home.Close();
            });
        }

        [Fact]
        public void HomeChartsTheLast30DaysInDateOrder()
        {
            Db.Fresh();
            // Each entry's amount is its age in days plus one, so 31, 16 and 1 tell the points
            // apart.
            int[] daysAgo = { 30, 15, 0 };
            Db.Query("insert into SOLROTIACurrency values ('USD','Dollar',1,'Yes');" +
                "insert into SOLROTIAIncome ([Date],Money,Currency) values " + string.Join(",", daysAgo.Select(d => "('" + DateTime.Today.AddDays(-d).ToString("yyyy-MM-dd") + " 00:00:00'," + (d + 1) + ",'USD')")));
            Ui.Run(() =>
            {
                FormHome home = new FormHome();
                Assert.Empty(Ui.Modal(() =>
                {
                    home.Show();
                    Ui.Call(home, "toolStripMenuItemLast30Days_Click", null, EventArgs.Empty);
                }));
                // One point a date, oldest first, even where two dates share a day number.
                Assert.Equal(daysAgo.Select(d => DateTime.Today.AddDays(-d).ToString("dd") + " " + (d + 1) + " 0"),
                    Ui.Field<DataSet>(home, "dataset").Tables["IncomeExpense"].Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                home.Close();
            });
        }

        /// <summary>
        /// Shows the report; returns the curves of Food (an item) and of Cash (an account), this
        /// period then the last, and sets the report's title after the last, and the slices of Food's share pie.
        /// </summary>
        private static double[][][] FoodAndCash(Func<Form> create, out string lastTitle, out string[] foodSlices)
        {
            Entries();
            double[][][] charts = null;
            string title = null;
            string[] slices = null;
            Ui.Run(() =>
            {
                Form report = create();
                report.Show();
                // Paths 1, 0 and 2, 0 reach Food and Cash; root 0 is this period and root 1 the
                // last.
                charts = new[] { Chart(report, 0, 1, 0), Chart(report, 0, 2, 0), Chart(report, 1, 1, 0), Chart(report, 1, 2, 0) };
                MasterPane master = Ui.Field<ZedGraphControl>(report, "zedGraphControl1").MasterPane;
                // The title is read after the last-period Cash node was selected.
                title = master.Title.Text;
                // Food of this period is selected again so the second pane shows its pie. With a
                // single pane, slices stays null.
                Chart(report, 0, 1, 0);
                slices = master.PaneList.Count > 1 ? master.PaneList[1].CurveList.Select(c => c.Label.Text).ToArray() : null;
                report.Close();
            });
            lastTitle = title;
            foodSlices = slices;
            return charts;
        }

        [Fact]
        public void MonthReportChartsAnItemAndAnAccountByDay()
        {
            string title;
            string[] slices;
            double[][][] charts = FoodAndCash(() => new FormMonthReport(), out title, out slices);
            // Food this month has an empty first curve and 120.75 on the second, the Bread expense
            // converted from EUR.
            Assert.Equal(new[] { new[] { 0.0 }, new[] { 120.75 } }, charts[0]);
            // Cash has one curve, 100 in and 120.75 out. The 10 EUR went to Bank and does not
            // appear.
            Assert.Equal(new[] { new[] { 100.0, -120.75 } }, charts[1]);
            Assert.EndsWith("(" + Now.AddMonths(-1).ToString("yyyy-MM") + ")", title);
            // Food's pie shares it out among its sub-items.
            Assert.Equal(new[] { "Bread 120" }, slices);
        }

        [Fact]
        public void QuarterReportChartsAnItemAndAnAccountByMonthOfTheQuarter()
        {
            string title;
            string[] slices;
            double[][][] charts = FoodAndCash(() => new FormQuarterReport(), out title, out slices);
            double[] none = new double[3], expense = new double[3], income = new double[3];
            // (Now.Month - 1) % 3 is the month's place in its quarter: in May, (5 - 1) % 3 = 1,
            // the second month.
            expense[(Now.Month - 1) % 3] = 120.75;
            income[(Now.Month - 1) % 3] = 100;
            Assert.Equal(new[] { none, expense }, charts[0]);
            // Cash in the quarter draws income and expense as separate curves.
            Assert.Equal(new[] { income, expense }, charts[1]);
        }

        [Fact]
        public void YearReportChartsEachYearByMonth()
        {
            string title;
            string[] slices;
            double[][][] charts = FoodAndCash(() => new FormYearReport(), out title, out slices);
            Assert.Equal(new[] { new[] { 0.0 }, new[] { 120.75 } }, charts[0]);
            // This year's Cash points run in month order: this month nets 100 - 120.75 = -20.75,
            // and the other month 40.
            Assert.Equal(new[] { Now.Month < OtherMonth ? new[] { -20.75, 40 } : new[] { 40, -20.75 } }, charts[1]);
            // Last year, Food holds the 4 USD Bread and Cash nets -4.
            Assert.Equal(new[] { new[] { 0.0 }, new[] { 4.0 } }, charts[2]);
            Assert.Equal(new[] { new[] { -4.0 } }, charts[3]);
            Assert.EndsWith("(" + (Now.Year - 1) + ")", title);
            Assert.Equal(new[] { "Bread 120" }, slices);
        }
    }
}
