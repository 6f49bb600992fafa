/*
 * Opens the main window on a fresh database and checks its tab order, the tab selected first, a
 * title built from the product, edition and trial resources, and that a visible Login form is
 * owned by it.
 */
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace SelvaDex.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowShowsItsPagesAsTabsUnderATrialTitle()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Mdi mdi = new Mdi();
                mdi.Show();
                DockPanel dock = Ui.Field<DockPanel>(mdi, "dockPanel1");
                Assert.Equal(new[] { "Home", "Income", "Expense", "Transfer", "Month report", "Year report" },
                    dock.TabPages.Cast<TabPage>().Select(p => p.Text).ToArray());
                Assert.Equal("Home", dock.SelectedTab.Text);
                // The title is ProductName followed by EditionType and IsTry inside parentheses.
                Assert.Equal(SOLROTIA.Properties.Resources.ProductName + "(" + SOLROTIA.Properties.Resources.EditionType + SOLROTIA.Properties.Resources.IsTry + ")", mdi.Text);
                Assert.Contains(mdi.OwnedForms, f => f is Login && f.Visible);
                mdi.Close();
            });
        }
    }
}
