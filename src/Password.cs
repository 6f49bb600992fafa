/*
 * Each failed check shows one message and returns, which leaves the dialog open for another try.
 * The database is touched only when both the old-password check and the match check pass.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// Changes the password of the logged-in user: the old password is checked against
    /// Server.CurUserPwd and the new one, typed twice, is stored as its MD5.
    /// </summary>
    public class Password : Form
    {
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        private IContainer components = null;
        private Label labelOldPassword;
        private TextBox textBoxOldPassword;
        private Label labelNewPassword;
        private TextBox textBoxNewPassword;
        private Label labelNewPasswordAgain;
        private TextBox textBoxNewPasswordAgain;
        private Button buttonOK;
        private Button buttonCancel;

        public Password()
        {
            this.InitializeComponent();
            // The connection is made once per dialog, after the controls exist, and only the OK
            // handler uses it.
            this.dbc = this.dbf.CreatConnect();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxOldPassword.Text != Server.CurUserPwd)
            {
                MessageBox.Show(Properties.Resources.OldPasswordisincorrect);
                return;
            }
            if (textBoxNewPassword.Text != textBoxNewPasswordAgain.Text)
            {
                MessageBox.Show(Properties.Resources.Passwordnotmatch);
                return;
            }
            // Any reply other than "ok" shows nothing and keeps the dialog open, with
            // Server.CurUserPwd unchanged.
            if (dbc.UpdateBySql("update SOLROTIAUser set [Password]=? where UserName=?", MD5Method.Encrypto(textBoxNewPassword.Text), Server.CurUserName) == "ok")
            {
                // The session keeps the plain text, not the hash, so the old-password check above
                // still works for a later change in the same session.
                Server.CurUserPwd = textBoxNewPassword.Text;
                MessageBox.Show(Properties.Resources.Successful);
                this.Close();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton and CancelButton below let Enter and Esc press OK and Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Password));
            this.labelOldPassword = new System.Windows.Forms.Label();
            this.textBoxOldPassword = new System.Windows.Forms.TextBox();
            this.labelNewPassword = new System.Windows.Forms.Label();
            this.textBoxNewPassword = new System.Windows.Forms.TextBox();
            this.labelNewPasswordAgain = new System.Windows.Forms.Label();
            this.textBoxNewPasswordAgain = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelOldPassword
            // 
            resources.ApplyResources(this.labelOldPassword, "labelOldPassword");
            this.labelOldPassword.Name = "labelOldPassword";
            // 
            // textBoxOldPassword
            // 
            resources.ApplyResources(this.textBoxOldPassword, "textBoxOldPassword");
            this.textBoxOldPassword.Name = "textBoxOldPassword";
            this.textBoxOldPassword.PasswordChar = '*';
            // 
            // labelNewPassword
            // 
            resources.ApplyResources(this.labelNewPassword, "labelNewPassword");
            this.labelNewPassword.Name = "labelNewPassword";
            // 
            // textBoxNewPassword
            // 
            resources.ApplyResources(this.textBoxNewPassword, "textBoxNewPassword");
            this.textBoxNewPassword.Name = "textBoxNewPassword";
            this.textBoxNewPassword.PasswordChar = '*';
            // 
            // labelNewPasswordAgain
            // 
            resources.ApplyResources(this.labelNewPasswordAgain, "labelNewPasswordAgain");
            this.labelNewPasswordAgain.Name = "labelNewPasswordAgain";
            // 
            // textBoxNewPasswordAgain
            // 
            resources.ApplyResources(this.textBoxNewPasswordAgain, "textBoxNewPasswordAgain");
            this.textBoxNewPasswordAgain.Name = "textBoxNewPasswordAgain";
            this.textBoxNewPasswordAgain.PasswordChar = '*';
            // 
            // buttonOK
            // 
            resources.ApplyResources(this.buttonOK, "buttonOK");
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Password
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelOldPassword);
            this.Controls.Add(this.textBoxOldPassword);
            this.Controls.Add(this.labelNewPassword);
            this.Controls.Add(this.textBoxNewPassword);
            this.Controls.Add(this.labelNewPasswordAgain);
            this.Controls.Add(this.textBoxNewPasswordAgain);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Password";
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
