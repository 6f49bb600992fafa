/*
 * Covers login, refused logins, cancelling and a password change through the real forms. ShowMdi
 * opens the main window, whose load shows the Login; Press types into named text boxes and clicks;
 * CloseMdi ends each test. Server's static session fields carry over from one step to the next, so
 * tests reset IsLogin themselves.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;
using R = SOLROTIA.Properties.Resources;

namespace SelvaDex.Tests
{
    public class LoginTests
    {
        /// <summary>The main window as Server.Main shows it; its load opens the Login.</summary>
        public static Mdi ShowMdi(out Login login)
        {
            Mdi mdi = new Mdi();
            mdi.Show();
            // Single throws unless exactly one visible Login is owned by the window.
            login = mdi.OwnedForms.OfType<Login>().Single(f => f.Visible);
            return mdi;
        }

        /// <summary>Types the texts into the form's text boxes (name, text, ...) and presses the button.</summary>
        public static List<string> Press(Form form, string button, params string[] fields)
        {
            // fields alternates box names and texts, and an odd count makes fields[i + 1] run past
            // the end.
            for (int i = 0; i < fields.Length; i += 2)
            {
                Ui.Field<TextBox>(form, fields[i]).Text = fields[i + 1];
            }
            // The result is the list of messages shown while the button's handler runs, so an
            // empty list means none.
            return Ui.Modal(() => Ui.Click(form, button));
        }

        public static void CloseMdi(Mdi mdi)
        {
            // IsLogin is cleared first so that closing does not bring up the backup dialog a
            // logged-in close shows.
            Server.IsLogin = 0;
            mdi.Close();
        }

        [Fact]
        public void AdminLogsInWithTheEmptyPassword()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = ShowMdi(out login);
                // Before login the main window's menu, toolbar and pages take no input; after it they do.
                Assert.All(mdi.Controls.Cast<Control>(), c => Assert.False(c.Enabled));
                // Only the user name is typed, since admin's password in a fresh database is
                // empty.
                Assert.Empty(Press(login, "buttonOK", "textBoxUserName", "admin"));
                Assert.All(mdi.Controls.Cast<Control>(), c => Assert.True(c.Enabled));
                Assert.Equal(1, Server.IsLogin);
                Assert.Equal("admin", Server.CurUserName);
                Assert.Equal("", Server.CurUserPwd);
                Assert.False(login.Visible);
                Assert.True(mdi.Visible);
                CloseMdi(mdi);
            });
        }

        [Fact]
        public void UnknownUserAndWrongPasswordAreRefused()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = ShowMdi(out login);
                // The checks run in order (empty name, unknown name, then wrong password), each
                // with its own message.
                Assert.Equal(new[] { R.InputUserName }, Press(login, "buttonOK"));
                Assert.Equal(new[] { R.Userincorrect }, Press(login, "buttonOK", "textBoxUserName", "nobody"));
                Assert.Equal(new[] { R.Passwordincorrect }, Press(login, "buttonOK", "textBoxUserName", "admin", "textBoxPassword", "x"));
                Assert.Equal(0, Server.IsLogin);
                Assert.True(login.Visible);
                CloseMdi(mdi);
            });
        }

        [Fact]
        public void CancelClosesTheMainWindowWithoutBackup()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = ShowMdi(out login);
                // Without a login, the close shows no backup dialog and no message.
                Assert.Empty(Press(login, "buttonCancel"));
                Assert.False(mdi.Visible);
                Assert.Equal(0, Server.IsLogin);
            });
        }

        [Fact]
        public void ChangedPasswordIsNeededForTheNextLogin()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = ShowMdi(out login);
                Press(login, "buttonOK", "textBoxUserName", "admin");
                Password p = new Password();
                p.Owner = mdi;
                p.Show();
                Assert.Equal(new[] { R.OldPasswordisincorrect }, Press(p, "buttonOK", "textBoxOldPassword", "x", "textBoxNewPassword", "new", "textBoxNewPasswordAgain", "new"));
                // Only the listed boxes are retyped, so the new password box still holds "new"
                // from the first try. The empty old password now matches.
                Assert.Equal(new[] { R.Passwordnotmatch }, Press(p, "buttonOK", "textBoxOldPassword", "", "textBoxNewPasswordAgain", "other"));
                Assert.Equal(new[] { R.Successful }, Press(p, "buttonOK", "textBoxNewPasswordAgain", "new"));
                Assert.False(p.Visible);
                Assert.Equal("new", Server.CurUserPwd);

                // A second login with IsLogin reset and a fresh Login owned by the same window.
                Server.IsLogin = 0;
                login = new Login();
                login.Owner = mdi;
                login.Show();
                // The empty password that worked before is now refused.
                Assert.Equal(new[] { R.Passwordincorrect }, Press(login, "buttonOK", "textBoxUserName", "admin"));
                // The user name box keeps admin from the previous press.
                Assert.Empty(Press(login, "buttonOK", "textBoxPassword", "new"));
                Assert.Equal(1, Server.IsLogin);
                CloseMdi(mdi);
            });
        }
    }
}
