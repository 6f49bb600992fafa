/*
 * Adds, renames and deletes users through the user dialog, owned by a main window that
 * LoginTests.ShowMdi opens, and checks the user table after each step. The built-in admin account
 * must survive edit and delete attempts.
 */
using System;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace SelvaDex.Tests
{
    public class UserTests
    {
        [Fact]
        public void UsersAreAddedRenamedAndDeletedButAdminStays()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = LoginTests.ShowMdi(out login);
                User u = new User();
                u.Owner = mdi;
                u.Show();
                ListBox list = Ui.Field<ListBox>(u, "listBoxUser");
                Ui.Modal(() => Ui.Click(u, "buttonAdd"), Ui.Input("bob"));
                Assert.Equal(new[] { "admin", "bob" }, Db.Query("select UserName from SOLROTIAUser"));
                // A new user's stored password must equal MD5Method.Encrypto of the empty string.
                Assert.Equal(new[] { MD5Method.Encrypto("") }, Db.Query("select [Password] from SOLROTIAUser where UserName='bob'"));

                list.SelectedItem = "bob";
                Ui.Modal(() => Ui.Click(u, "buttonEdit"), Ui.Input("rob"));
                Assert.Equal(new[] { "admin", "rob" }, Db.Query("select UserName from SOLROTIAUser"));

                list.SelectedItem = "admin";
                // Edit is disabled while admin is selected.
                Assert.False(Ui.Field<Button>(u, "buttonEdit").Enabled);
                Ui.Modal(() => Ui.Call(u, "buttonEdit_Click", null, EventArgs.Empty));
                Ui.Modal(() => Ui.Call(u, "buttonDelete_Click", null, EventArgs.Empty));

                list.SelectedItem = "rob";
                Ui.Modal(() => Ui.Click(u, "buttonDelete"));
                Assert.Equal(new[] { "admin" }, Db.Query("select UserName from SOLROTIAUser"));
                LoginTests.CloseMdi(mdi);
            });
        }
    }
}
