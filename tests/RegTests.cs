/*
 * Checks the registration and About dialogs against a fresh database, which starts in the trial
 * edition with no serial stored.
 */
using System;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;
using R = SOLROTIA.Properties.Resources;

namespace SelvaDex.Tests
{
    public class RegTests
    {
        [Fact]
        public void WrongSerialIsRefusedAndTheTrialStays()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = LoginTests.ShowMdi(out login);
                string title = mdi.Text;
                FormReg reg = new FormReg();
                reg.Owner = mdi;
                reg.Show();
                Assert.Equal(Server.EditionType, Ui.Field<TextBox>(reg, "txteditiontype").Text);
                // A 32-character hex serial that does not match is refused with R.ErrRetry.
                Assert.Equal(new[] { R.ErrRetry }, LoginTests.Press(reg, "cmdok", "txtsn", "0123456789abcdef0123456789abcdef"));
                // The refusal changes nothing: IsBuy stays 0, the title keeps its trial mark, and
                // sn in SOLROTIAAbout stays empty.
                Assert.Equal(0, Server.IsBuy);
                Assert.Equal(title, mdi.Text);
                Assert.EndsWith(R.IsTry + ")", mdi.Text);
                Assert.Equal(new[] { "" }, Db.Query("select sn from SOLROTIAAbout"));
                reg.Close();
                LoginTests.CloseMdi(mdi);
            });
        }

        [Fact]
        public void AboutShowsProductEditionAndVersion()
        {
            Db.Fresh();
            Ui.Run(() =>
            {
                Login login;
                Mdi mdi = LoginTests.ShowMdi(out login);
                string text = null;
                // The About dialog is modal, so its labels are read and it is closed from the
                // handler Ui.Modal runs.
                Ui.Modal(() => Ui.Call(mdi, "toolStripMenuItemAbout_Click", null, EventArgs.Empty), d =>
                {
                    text = Ui.Field<Label>(d, "labelProduct").Text + " " + Ui.Field<Label>(d, "labelVersion").Text;
                    Ui.Click(d, "buttonOK");
                });
                // The label texts read as the product name, the edition in brackets, then the
                // application version.
                Assert.Equal(R.ProductName + "(" + R.EditionType + ") " + Application.ProductVersion, text);
                LoginTests.CloseMdi(mdi);
            });
        }
    }
}
