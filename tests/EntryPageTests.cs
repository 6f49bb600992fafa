/*
 * Exercises the income, expense and transfer pages end to end. Each page is docked as the main
 * window docks it, and its toolbar opens add and edit forms. Every step is checked both in the
 * database and in the page's grid, with controls found by their names. Money and dates are also
 * checked under a German culture, along with refused empty amounts, item picking, CSV export and
 * the trial row limit.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;
using R = SOLROTIA.Properties.Resources;

namespace SelvaDex.Tests
{
    public class EntryPageTests
    {
        /// <summary>A fresh database with the local currency and the account the add forms need.</summary>
        private static void Seed()
        {
            Db.Fresh();
            Db.Query("insert into SOLROTIACurrency values ('RMB', 'Yuan', 1, 'Yes')");
            Db.Query("insert into SOLROTIAAccount (AccountName, InitialAmount, AccountCategory) values ('Cash', 0, 'Cash')");
        }

        /// <summary>Shows the page docked in a dock panel, as Mdi does.</summary>
        private static T Docked<T>(T page) where T : FormPage
        {
            // The host form is shown before the page is docked into its DockPanel.
            Form host = new Form();
            DockPanel dock = new DockPanel();
            host.Controls.Add(dock);
            host.Show();
            page.Show(dock);
            return page;
        }

        private static void Press(Form page, string button)
        {
            // Items[name] gives null for an unknown name, so a misspelt button name fails here
            // with a null reference.
            Ui.Controls<ToolStrip>(page).First().Items[button].PerformClick();
        }

        private static DataGridView Grid(Form page)
        {
            return Ui.Controls<DataGridView>(page).First();
        }

        /// <summary>New (as Mdi's toolbar calls it), Save; Edit, Save and Close; Delete, Yes.</summary>
        private static void NewEditDelete(FormPage page, string table, string column, params string[] moneyBoxes)
        {
            page.toolStripButtonNew_Click(null, EventArgs.Empty);
            // The add form is owned by the page, and the newest owned form is the one just opened.
            Form add = page.OwnedForms.Last();
            foreach (string box in moneyBoxes) Ui.Field<TextBox>(add, box).Text = "12.5";
            Ui.Click(add, "buttonSave");
            Assert.Equal(new[] { "12.5" }, Db.Query("select " + column + " from " + table));
            // The grid value is printed with the invariant culture, so 12.5 reads the same
            // whatever the machine's decimal separator.
            Assert.Equal("12.5", Convert.ToString(Grid(page).Rows[0].Cells[column].Value, CultureInfo.InvariantCulture));
            // Save leaves the add form open, so it is closed by hand before editing.
            add.Close();

            Press(page, "toolStripButtonEdit");
            Form edit = page.OwnedForms.Last();
            // The edit form opens on the first grid row, whose ID is 1 in a fresh database.
            Assert.Equal("1", Ui.Field<TextBox>(edit, "txtID").Text);
            foreach (string box in moneyBoxes) Ui.Field<TextBox>(edit, box).Text = "20";
            Ui.Click(edit, "buttonSaveClose");
            Assert.Equal(new[] { "20" }, Db.Query("select " + column + " from " + table));
            Assert.Equal("20", Convert.ToString(Grid(page).Rows[0].Cells[column].Value, CultureInfo.InvariantCulture));

            // Delete asks for confirmation with R.IsDelete. Ui.Accept answers yes, and that
            // question is the only message shown.
            Assert.Equal(new[] { R.IsDelete }, Ui.Modal(() => Press(page, "toolStripButtonDelete"), Ui.Accept));
            Assert.Empty(Db.Query("select ID from " + table));
            // The grid is refreshed after the delete, not only the table.
            Assert.Equal(0, Grid(page).Rows.Count);
        }

        [Fact]
        public void IncomeIsSavedEditedAndDeletedFromItsPage()
        {
            Seed();
            Ui.Run(() => NewEditDelete(Docked(new FormIncome()), "SOLROTIAIncome", "Money", "txtMoney"));
        }

        [Fact]
        public void ExpenseIsSavedEditedAndDeletedFromItsPage()
        {
            Seed();
            Ui.Run(() => NewEditDelete(Docked(new FormExpense()), "SOLROTIAExpense", "Money", "txtMoney"));
        }

        [Fact]
        public void TransferIsSavedEditedAndDeletedFromItsPage()
        {
            Seed();
            // A transfer fills both amount boxes, but only MoneyOut is read back.
            Ui.Run(() => NewEditDelete(Docked(new FormTransfer()), "SOLROTIATransfer", "MoneyOut", "txtMoneyOut", "txtMoneyIn"));
        }

        /// <summary>New with a date and an amount as a German user types them, Save; Edit, Save and Close.</summary>
        private static void KeepsDateAndAmount(FormPage page, string table, string amounts, params string[] moneyBoxes)
        {
            // Each amount is appended to the date text with ||, so one row reads as the date, a
            // space, then the amounts.
            string query = "select [Date] || ' ' || " + amounts + " from " + table;
            string saved = string.Join(" ", moneyBoxes.Select(box => "1234.5"));
            page.toolStripButtonNew_Click(null, EventArgs.Empty);
            Form add = page.OwnedForms.Last();
            Ui.Field<DateTimePicker>(add, "dateTimePickerDate").Value = new DateTime(2026, 1, 5, 10, 30, 0);
            // 1.234,5 is 1234.5 written with German group and decimal separators. No message box
            // below means it was parsed and accepted.
            foreach (string box in moneyBoxes) Ui.Field<TextBox>(add, box).Text = "1.234,5";
            Assert.Empty(Ui.Modal(() => Ui.Click(add, "buttonSave")));
            Assert.Equal(new[] { "2026-01-05 10:30:00 " + saved }, Db.Query(query));
            add.Close();

            Press(page, "toolStripButtonEdit");
            Assert.Empty(Ui.Modal(() => Ui.Click(page.OwnedForms.Last(), "buttonSaveClose")));
            // The edit form keeps the amounts but saves the date at midnight, so 2026-01-05
            // 10:30:00 comes back as 2026-01-05 00:00:00 after Save and Close.
            Assert.Equal(new[] { "2026-01-05 00:00:00 " + saved }, Db.Query(query));
        }

        [Fact]
        public void EntriesKeepTheirDateAndAmountUnderADayFirstCommaCulture()
        {
            Seed();
            Ui.Run(() =>
            {
                CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The culture is set on the thread that runs the forms and restored in finally, so
                // a failing assertion does not leak it into later tests.
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    KeepsDateAndAmount(Docked(new FormIncome()), "SOLROTIAIncome", "Money", "txtMoney");
                    KeepsDateAndAmount(Docked(new FormExpense()), "SOLROTIAExpense", "Money", "txtMoney");
                    KeepsDateAndAmount(Docked(new FormTransfer()), "SOLROTIATransfer", "MoneyOut || ' ' || MoneyIn", "txtMoneyOut", "txtMoneyIn");
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void AnEmptyAmountIsRefusedAndTheEntryStaysOpen()
        {
            // No account yet: the entry forms open all the same.
            Db.Fresh();
            // Only the currency is seeded, so the account lists in the add forms are empty.
            Db.Query("insert into SOLROTIACurrency values ('RMB', 'Yuan', 1, 'Yes')");
            Ui.Run(() =>
            {
                foreach (FormPage page in new FormPage[] { Docked(new FormIncome()), Docked(new FormExpense()), Docked(new FormTransfer()) })
                {
                    // Income reports the resource text, while the other two pages show a fixed
                    // English message.
                    string refused = page is FormIncome ? R.InputMoney : "Please input the Money!";
                    page.toolStripButtonNew_Click(null, EventArgs.Empty);
                    Form add = page.OwnedForms.Last();
                    Assert.Equal(new[] { refused }, Ui.Modal(() => Ui.Click(add, "buttonSave")));
                    Assert.Equal(new[] { refused }, Ui.Modal(() => Ui.Click(add, "buttonSaveClose")));
                    // A refused Save and Close leaves the form undisposed, so the user can correct
                    // the amount.
                    Assert.False(add.IsDisposed);
                    add.Close();
                }
                Assert.Empty(Db.Query("select ID from SOLROTIAIncome union all select ID from SOLROTIAExpense union all select ID from SOLROTIATransfer"));
            });
        }

        [Fact]
        public void PickingAnItemFillsTheEntrysItem()
        {
            Seed();
            // Item 1001 hangs under parent 1, so it appears as the first child of the first root
            // node in the picker's tree.
            Db.Query("insert into SOLROTIAIncomeExpense (ItemNo, ItemName, IncomeExpense, IsDetail, IsDisabled, ParentNo) values ('1001', 'Salary', 1, '1', 'Enabled', '1')");
            Ui.Run(() =>
            {
                FormIncome page = Docked(new FormIncome());
                Press(page, "toolStripButtonNew");
                FormIncomeAdd add = (FormIncomeAdd)page.OwnedForms.Last();
                // Clicking the item box opens FormList as the only form the add form owns.
                Ui.Call(add, "comboBoxItem_Click", null, EventArgs.Empty);
                FormList list = (FormList)add.OwnedForms.Single();
                TreeView tree = Ui.Field<TreeView>(list, "treeView1");
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                // Enter on the selected node writes its name to the add form's item box and closes
                // the list.
                Ui.Call(list, "treeView1_KeyDown", tree, new KeyEventArgs(Keys.Enter));
                Assert.Equal("Salary", add.comboBoxItem.Text);
                Assert.True(list.IsDisposed);
            });
        }

        [Fact]
        public void ThePageIsExportedToTheChosenCsvFile()
        {
            Seed();
            // The first remark holds a comma and double quotes to exercise CSV quoting, and the
            // second is empty.
            Db.Query("insert into SOLROTIAIncome ([Date], Item, Money, Currency, Account, [User], Remark) values ('2026-01-05 00:00:00', 'Salary', 12.5, 'RMB', 'Cash', 'admin', 'a, \"b\"'), ('2026-01-06 00:00:00', 'Bonus', 3, 'RMB', 'Cash', 'admin', '')");
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            Ui.Run(() => Ui.Modal(() => Press(Docked(new FormIncome()), "toolStripButtonExport"), dialog =>
            {
                // Mono's SaveFileDialog is a form: type the name and press Save.
                Ui.Controls<ComboBox>(dialog).First(c => c.Text == "").Text = file;
                Ui.Controls<Button>(dialog).First(b => b.Text == "Save").PerformClick();
            }));
            // The header comes from the resource captions. A field with a comma is quoted and its
            // quotes doubled, so a, "b" becomes "a, ""b""". Dates use DateTime's current-culture
            // text, and an empty remark leaves a trailing comma.
            Assert.Equal(new[] { string.Join(",", R.ID, R.Date, R.Item, R.Money, R.Currency, R.Account, R.User, R.Remark),
                "1," + new DateTime(2026, 1, 5) + ",Salary,12.5,RMB,Cash,admin,\"a, \"\"b\"\"\"", "2," + new DateTime(2026, 1, 6) + ",Bonus,3,RMB,Cash,admin," },
                File.ReadAllLines(file));
        }

        [Fact]
        public void TheTrialEditionStopsAtMaxOrderRows()
        {
            Seed();
            // The recursive query inserts 100 income rows with Money 1 to 100, enough to reach the
            // trial edition's limit.
            Db.Query("with recursive n(i) as (select 1 union all select i + 1 from n where i < 100) insert into SOLROTIAIncome (Money) select i from n");
            Ui.Run(() =>
            {
                FormIncome page = Docked(new FormIncome());
                // New shows R.UnBuyInfor and opens no add form.
                Assert.Equal(new[] { R.UnBuyInfor }, Ui.Modal(() => page.toolStripButtonNew_Click(null, EventArgs.Empty)));
                Assert.Empty(page.OwnedForms);
            });
        }
    }
}
