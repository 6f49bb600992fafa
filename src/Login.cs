using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// The login dialog that Mdi shows modeless over the main window. A user name and password
    /// are checked against SOLROTIAUser, whose Password column holds the MD5 of the password.
    /// Closing it without logging in closes the main window.
    /// </summary>
    public class Login : Form
    {
        private DBConnect dbc;
        private DBFactory dbf = new DBFactory();
        private DataSet dataset = new DataSet();
        private IContainer components = null;
        private Label labelUserName;
        private TextBox textBoxUserName;
        private Label labelPassword;
        private TextBox textBoxPassword;
        private Button buttonOK;
        private Button buttonCancel;

        public Login()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (textBoxUserName.Text == "")
            {
                MessageBox.Show(Properties.Resources.InputUserName);
                return;
            }
            dbc.FillDataset("select * from SOLROTIAUser where UserName=?", "User", dataset, textBoxUserName.Text);
            if (dataset.Tables["User"].Rows.Count == 0)
            {
                MessageBox.Show(Properties.Resources.Userincorrect);
                return;
            }
            if (dataset.Tables["User"].Rows[0]["Password"].ToString() != MD5Method.Encrypto(textBoxPassword.Text))
            {
                MessageBox.Show(Properties.Resources.Passwordincorrect);
                return;
            }
            Server.IsLogin = 1;
            Server.CurUserName = textBoxUserName.Text;
            Server.CurUserPwd = textBoxPassword.Text;
            this.Close();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            // The main window's menu, toolbar and pages take no input until a user has logged
            // in; closing this dialog gives them back. (Disabling the window itself is not
            // undone under Mono when it is the application's main form.)
            foreach (Control c in this.Owner.Controls)
                c.Enabled = false;
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            foreach (Control c in this.Owner.Controls)
                c.Enabled = true;
            // Without a login the main window closes too; its own closing skips the backup
            // dialog because IsLogin is still 0. When the main window is the one closing, it
            // closes this dialog itself.
            if (Server.IsLogin != 1 && e.CloseReason != CloseReason.FormOwnerClosing)
            {
                this.Owner.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Login));
            this.labelUserName = new System.Windows.Forms.Label();
            this.textBoxUserName = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUserName
            // 
            resources.ApplyResources(this.labelUserName, "labelUserName");
            this.labelUserName.Name = "labelUserName";
            // 
            // textBoxUserName
            // 
            resources.ApplyResources(this.textBoxUserName, "textBoxUserName");
            this.textBoxUserName.Name = "textBoxUserName";
            // 
            // labelPassword
            // 
            resources.ApplyResources(this.labelPassword, "labelPassword");
            this.labelPassword.Name = "labelPassword";
            // 
            // textBoxPassword
            // 
            resources.ApplyResources(this.textBoxPassword, "textBoxPassword");
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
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
            // Login
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelUserName);
            this.Controls.Add(this.textBoxUserName);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Login_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
