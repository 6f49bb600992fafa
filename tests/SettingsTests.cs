/*
 * Drives the settings dialogs for accounts, account categories, currencies and income/expense
 * items through their buttons and handlers, and checks both what each list shows and what the
 * database holds. Each test starts from Db.Fresh and runs its form work inside Ui.Run. Dialogs
 * that a click opens are handled by the callback given to Ui.Modal. Row and the Db.Query checks
 * turn the screen and the tables into string arrays so they can be compared whole.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace SelvaDex.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Flattens row i of a ListView into its sub-item texts in column order, so the first entry
        /// is the item's own text.
        /// </summary>
        private static string[] Row(ListView list, int i)
        {
            return list.Items[i].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void AccountIsAddedEditedAndDeleted()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Account account = new Account();
                account.Show();
                ListView list = Ui.Field<ListView>(account, "listView1");
                Ui.Modal(() => Ui.Click(account, "buttonAdd"), f =>
                {
                    AccountAdd add = (AccountAdd)f;
                    add.txtAccountName.Text = "Cash";
                    add.txtInitialAmount.Text = "100.5";
                    add.combAccountCategory.Text = "Wallet";
                    Ui.Click(add, "buttonOk");
                });
                // The leading "1" is the first column of the new row, ahead of the name, amount
                // and category typed into the dialog.
                Assert.Equal(new[] { "1", "Cash", "100.5", "Wallet" }, Row(list, 0));
                // Edit and Delete act on the selected row, so the row is selected before each of
                // them.
                list.Items[0].Selected = true;
                Ui.Modal(() => Ui.Click(account, "buttonEdit"), f =>
                {
                    ((AccountAdd)f).txtAccountName.Text = "Bank";
                    Ui.Click(f, "buttonOk");
                });
                Assert.Equal(new[] { "1", "Bank", "100.5", "Wallet" }, Row(list, 0));
                list.Items[0].Selected = true;
                Ui.Click(account, "buttonDelete");
                Assert.Empty(list.Items);
                // Deleting must clear the table as well as the list.
                Assert.Empty(Db.Query("select * from SOLROTIAAccount"));
                account.Close();
            });
        }

        [Fact]
        public void CategoryIsAddedAndRenamedAndTheAccountDialogReloadsIt()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                // The category dialog is owned by an account dialog, so the test can check that
                // the owner's combo box picks up changes.
                AccountAdd add = new AccountAdd("Add");
                AccountCategory category = new AccountCategory();
                category.Owner = add;
                category.Show();
                // Ui.Input supplies the text for the prompt that Add opens, and "Savings" later
                // replaces it through Edit.
                Ui.Modal(() => Ui.Click(category, "buttonAdd"), Ui.Input("Bank"));
                ListBox box = Ui.Field<ListBox>(category, "listBoxAccountCategory");
                box.SelectedIndex = 0;
                Ui.Modal(() => Ui.Click(category, "buttonEdit"), Ui.Input("Savings"));
                Assert.Equal(new[] { "Savings" }, box.Items.Cast<string>());
                category.Close();
                // The assertion is made only after the category dialog has closed, so the owner's
                // combo box must hold the renamed entry by then.
                Assert.Equal(new[] { "Savings" }, add.combAccountCategory.Items.Cast<string>());
                add.Dispose();
            });
        }

        [Fact]
        public void CurrencyIsAddedAndEditedUnderTheCodeItWasOpenedWith()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Currency currency = new Currency();
                currency.Show();
                ListView list = Ui.Field<ListView>(currency, "listView1");
                // A rate that is not a number is refused and the dialog stays open, on Add and on Edit.
                Assert.Equal(new[] { SOLROTIA.Properties.Resources.InputExchangeRate }, Ui.Modal(() => Ui.Click(currency, "buttonAdd"), f =>
                {
                    CurrencyAdd add = (CurrencyAdd)f;
                    add.txtCurrencyCode.Text = "USD";
                    add.txtCurrencyName.Text = "Dollar";
                    add.txtExchangeRate.Text = "abc";
                    Ui.Click(add, "buttonOK");
                    add.txtExchangeRate.Text = "7.5";
                    add.combLocalCurrency.Text = "No";
                    Ui.Click(add, "buttonOK");
                }));
                Assert.Equal(new[] { "USD", "Dollar", "7.5", "No" }, Row(list, 0));
                list.Items[0].Selected = true;
                Assert.Equal(new[] { SOLROTIA.Properties.Resources.InputExchangeRate }, Ui.Modal(() => Ui.Click(currency, "buttonEdit"), f =>
                {
                    CurrencyAdd edit = (CurrencyAdd)f;
                    // The edit dialog must open with the stored "No" already filled in.
                    Assert.Equal("No", edit.combLocalCurrency.Text);
                    edit.txtCurrencyCode.Text = "CNY";
                    edit.txtCurrencyName.Text = "Yuan";
                    edit.txtExchangeRate.Text = "";
                    edit.combLocalCurrency.Text = "Yes";
                    Ui.Click(edit, "buttonOK");
                    edit.txtExchangeRate.Text = "1";
                    Ui.Click(edit, "buttonOK");
                }));
                // Changing the code from USD to CNY must replace the row that was opened, not add
                // a second one.
                Assert.Equal(1, list.Items.Count);
                Assert.Equal(new[] { "CNY", "Yuan", "1", "Yes" }, Row(list, 0));
                currency.Close();
            });
        }

        [Fact]
        public void ItemsGetTheNextNumberUnderTheirParentAndAParentWithChildrenIsNotDeleted()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                IncomeExpenseItem items = new IncomeExpenseItem();
                items.Show();
                TreeView tree = Ui.Field<TreeView>(items, "treeView1");
                // Selecting the first top-level node makes it the target of the menu commands that
                // follow.
                tree.SelectedNode = tree.Nodes[0];
                // A right click on empty space acts on the selected top-level item, which has no
                // siblings to add.
                Ui.Call(items, "treeView1_MouseDown", tree, new MouseEventArgs(MouseButtons.Right, 1, tree.Width - 5, tree.Height - 5, 0));
                Ui.Field<ContextMenuStrip>(items, "contextMenuStrip1").Close();
                // New adds a sibling, and a top-level item has none to add, so it is disabled
                // there.
                Assert.False(Ui.Field<ToolStripMenuItem>(items, "toolStripMenuItemNew").Enabled);
                Ui.Call(items, "toolStripMenuItemNewSub_Click", null, EventArgs.Empty);
                // NewSub appends a two-digit number to the parent's number. Under item 1 this
                // gives 1001, New after it gives 1002, and NewSub under 1002 gives 100201.
                Assert.Equal("1001", tree.SelectedNode.Tag.ToString());
                Ui.Call(items, "toolStripMenuItemNew_Click", null, EventArgs.Empty);
                Assert.Equal("1002", tree.SelectedNode.Tag.ToString());
                Ui.Call(items, "toolStripMenuItemNewSub_Click", null, EventArgs.Empty);
                Assert.Equal("100201", tree.SelectedNode.Tag.ToString());
                Assert.Equal(new[] { "1001 1", "1002 1", "100201 1002" },
                    Db.Query("select ItemNo||' '||ParentNo from SOLROTIAIncomeExpense where ID>2 order by ItemNo"));
                tree.SelectedNode = tree.SelectedNode.Parent;
                Assert.Equal(new[] { SOLROTIA.Properties.Resources.FirstDeleteChild },
                    Ui.Modal(() => Ui.Call(items, "toolStripMenuItemDel_Click", null, EventArgs.Empty)));
                Assert.Single(Db.Query("select * from SOLROTIAIncomeExpense where ItemNo='1002'"));
                items.Close();
            });
        }
    }
}
