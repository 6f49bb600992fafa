/*
 * A borderless dialog that copies the application's database file to a path the user picks and
 * remembers that path between uses. On load the text box is filled from the stored "BackupPath"
 * setting. The browse button offers a save dialog prefilled with a default .mdb name. The backup
 * button stores the box's text as the new setting and, when it is non-empty, passes Server.mdbpath
 * and that path to BackupDatabase.Exe.
 */
namespace SOLROTIA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class Backup : Form
    {
        private Button buttonBackupExit;
        private Button buttonBrowser;
        private Button buttonExit;
        private IContainer components = null;
        private GroupBox groupBox1;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private TextBox textBoxFile;

        public Backup()
        {
            this.InitializeComponent();
        }

        private void Backup_Load(object sender, EventArgs e)
        {
            this.textBoxFile.Text = Option.GetValue("BackupPath");
        }

        private void buttonBackupExit_Click(object sender, EventArgs e)
        {
            // The path is stored before the emptiness check, so an empty box also overwrites the
            // saved setting with "" and the next load shows an empty box.
            Option.SetValue("BackupPath", this.textBoxFile.Text);
            if (this.textBoxFile.Text != "")
            {
                // Exe throws if the source file is missing or the copy fails, and nothing here
                // catches it, so the form closes only after a successful copy.
                BackupDatabase.Exe(Server.mdbpath, this.textBoxFile.Text);
                this.Close();
            }
            else
            {
                MessageBox.Show("Error! Folder or File is illegal!");
            }
        }

        private void buttonBrowser_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "Access files(*.mdb)|*.mdb";
            this.saveFileDialog1.FileName = "dpsfinance.mdb";
            // Only an OK result with a non-empty name replaces the text, so cancelling keeps the
            // earlier path.
            if ((this.saveFileDialog1.ShowDialog() == DialogResult.OK) && (this.saveFileDialog1.FileName != ""))
            {
                this.textBoxFile.Text = this.saveFileDialog1.FileName;
            }
        }

        private void buttonExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Backup));
            this.groupBox1 = new GroupBox();
            this.buttonBrowser = new Button();
            this.textBoxFile = new TextBox();
            this.buttonBackupExit = new Button();
            this.buttonExit = new Button();
            this.openFileDialog1 = new OpenFileDialog();
            this.saveFileDialog1 = new SaveFileDialog();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.groupBox1.Controls.Add(this.buttonBrowser);
            this.groupBox1.Controls.Add(this.textBoxFile);
            manager.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            manager.ApplyResources(this.buttonBrowser, "buttonBrowser");
            this.buttonBrowser.Name = "buttonBrowser";
            this.buttonBrowser.UseVisualStyleBackColor = true;
            this.buttonBrowser.Click += new EventHandler(this.buttonBrowser_Click);
            manager.ApplyResources(this.textBoxFile, "textBoxFile");
            this.textBoxFile.Name = "textBoxFile";
            manager.ApplyResources(this.buttonBackupExit, "buttonBackupExit");
            this.buttonBackupExit.Name = "buttonBackupExit";
            this.buttonBackupExit.UseVisualStyleBackColor = true;
            this.buttonBackupExit.Click += new EventHandler(this.buttonBackupExit_Click);
            manager.ApplyResources(this.buttonExit, "buttonExit");
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.UseVisualStyleBackColor = true;
            this.buttonExit.Click += new EventHandler(this.buttonExit_Click);
            this.openFileDialog1.FileName = "openFileDialog1";
            manager.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.buttonExit);
            base.Controls.Add(this.buttonBackupExit);
            base.Controls.Add(this.groupBox1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Backup";
            base.ShowInTaskbar = false;
            base.Load += new EventHandler(this.Backup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
