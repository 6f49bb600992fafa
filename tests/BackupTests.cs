/*
 * Drives the main window's backup and recovery menu items and its close path against a fresh
 * database. Each file or backup dialog the handlers open is answered through Ui.Modal.
 */
using System.IO;
using System.Windows.Forms;
using SOLROTIA;
using Xunit;

namespace SelvaDex.Tests
{
    public class BackupTests
    {
        [Fact]
        public void BackupThenRecoverRestoresAnEntryDeletedInBetween()
        {
            Db.Fresh();
            string copy = Path.Combine(Path.GetDirectoryName(Server.mdbpath), "backup.mdb");
            // One known row makes the round trip visible. It is deleted after the backup, so only
            // recovery can bring it back.
            Db.Query("insert into SOLROTIAAccountCategory values ('Bank')");
            Ui.Run(() =>
            {
                Mdi mdi = new Mdi();
                // Ui.ChooseFile answers the file dialog with the path, and the collected messages
                // must include the success text.
                Assert.Contains("Backup Successful！", Ui.Modal(() => Ui.Call(mdi, "toolStripMenuItemBackup_Click", null, System.EventArgs.Empty), Ui.ChooseFile(copy)));
                Db.Query("delete from SOLROTIAAccountCategory");
                Assert.Contains("Recover Successful！", Ui.Modal(() => Ui.Call(mdi, "toolStripMenuItemRecover_Click", null, System.EventArgs.Empty), Ui.ChooseFile(copy)));
                mdi.Dispose();
            });
            Assert.Equal(new[] { "Bank" }, Db.Query("select AccountCategory from SOLROTIAAccountCategory"));
        }
    
        [Fact]
        public void ClosingAfterLoginBacksUpToThePathItRemembers()
        {
            Db.Fresh();
            string copy = Path.Combine(Path.GetDirectoryName(Server.mdbpath), "closing.mdb");
            Ui.Run(() =>
            {
                Mdi mdi = new Mdi();
                mdi.Show();
                // Marks the session as logged in, which makes closing the window offer the backup
                // dialog handled below.
                Server.IsLogin = 1;
                Ui.Modal(() => mdi.Close(), backup =>
                {
                    Ui.Field<TextBox>(backup, "textBoxFile").Text = copy;
                    Ui.Click(backup, "buttonBackupExit");
                });
            });
            Assert.True(File.Exists(copy));
            // The path typed in that dialog is stored as the BackupPath option.
            Assert.Equal(new[] { copy }, Db.Query("select OptionValue from SOLROTIAOption where OptionName='BackupPath'"));
        }
    }
}
