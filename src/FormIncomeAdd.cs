/*
 * Adds or edits a single row of SOLROTIAIncome. An empty formstr means add mode, and formstr has
 * to be set before the form is shown, because Load reads it. On load, the currency, account and
 * user lists are filled from their tables and defaults are chosen; in edit mode the stored row is
 * then copied into the fields and the Save button is hidden. Entering or clicking the Item box
 * opens a FormList picker over the income items. Saving builds the SQL with doubled quotes and
 * culture-independent number and date text, runs it, and then calls ShowResult on the owner, which
 * has to be a FormIncome.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class FormIncomeAdd : Form
    {
        private IContainer components = null;
        private Button buttonSave;
        private Button buttonSaveClose;
        private Label labelMoney;
        private TextBox txtMoney;
        private Label labelItem;
        private Label labelDate;
        private Label labelUser;
        private Label labelAccount;
        private Label labelCurrency;
        private Label labelRemark;
        private TextBox txtRemark;
        private Label labelID;
        private TextBox txtID;
        private DateTimePicker dateTimePickerDate;
        private ComboBox comboBoxCurrency;
        private ComboBox comboBoxAccount;
        private ComboBox comboBoxUser;
        public ComboBox comboBoxItem;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// One DataSet holds the "CCY", "Account", "User" and "in" tables that Load fills.
        /// </summary>
        private DataSet dataset = new DataSet();
        /// <summary>
        /// An empty value means add mode. Any other value is the ID of the SOLROTIAIncome row to
        /// edit, and it is put into SQL unquoted.
        /// </summary>
        public string formstr = "";
        private DBConnect dbc;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormIncomeAdd));
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveClose = new System.Windows.Forms.Button();
            this.labelMoney = new System.Windows.Forms.Label();
            this.txtMoney = new System.Windows.Forms.TextBox();
            this.labelItem = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelAccount = new System.Windows.Forms.Label();
            this.labelCurrency = new System.Windows.Forms.Label();
            this.labelRemark = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.labelID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.comboBoxCurrency = new System.Windows.Forms.ComboBox();
            this.comboBoxAccount = new System.Windows.Forms.ComboBox();
            this.comboBoxUser = new System.Windows.Forms.ComboBox();
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // buttonSave
            // 
            resources.ApplyResources(this.buttonSave, "buttonSave");
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // buttonSaveClose
            // 
            resources.ApplyResources(this.buttonSaveClose, "buttonSaveClose");
            this.buttonSaveClose.Name = "buttonSaveClose";
            this.buttonSaveClose.Click += new System.EventHandler(this.buttonSaveClose_Click);
            // 
            // labelMoney
            // 
            resources.ApplyResources(this.labelMoney, "labelMoney");
            this.labelMoney.Name = "labelMoney";
            // 
            // txtMoney
            // 
            resources.ApplyResources(this.txtMoney, "txtMoney");
            this.txtMoney.Name = "txtMoney";
            // 
            // labelItem
            // 
            resources.ApplyResources(this.labelItem, "labelItem");
            this.labelItem.Name = "labelItem";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // labelUser
            // 
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // labelAccount
            // 
            resources.ApplyResources(this.labelAccount, "labelAccount");
            this.labelAccount.Name = "labelAccount";
            // 
            // labelCurrency
            // 
            resources.ApplyResources(this.labelCurrency, "labelCurrency");
            this.labelCurrency.Name = "labelCurrency";
            // 
            // labelRemark
            // 
            resources.ApplyResources(this.labelRemark, "labelRemark");
            this.labelRemark.Name = "labelRemark";
            // 
            // txtRemark
            // 
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.Name = "txtRemark";
            // 
            // labelID
            // 
            resources.ApplyResources(this.labelID, "labelID");
            this.labelID.Name = "labelID";
            // 
            // txtID
            // 
            resources.ApplyResources(this.txtID, "txtID");
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            // 
            // dateTimePickerDate
            // 
            resources.ApplyResources(this.dateTimePickerDate, "dateTimePickerDate");
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDate.Name = "dateTimePickerDate";
            // 
            // comboBoxCurrency
            // 
            this.comboBoxCurrency.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCurrency, "comboBoxCurrency");
            this.comboBoxCurrency.Name = "comboBoxCurrency";
            // 
            // comboBoxAccount
            // 
            this.comboBoxAccount.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAccount, "comboBoxAccount");
            this.comboBoxAccount.Name = "comboBoxAccount";
            // 
            // comboBoxUser
            // 
            this.comboBoxUser.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUser, "comboBoxUser");
            this.comboBoxUser.Name = "comboBoxUser";
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.comboBoxItem.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxItem, "comboBoxItem");
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Enter += new System.EventHandler(this.comboBoxItem_Enter);
            this.comboBoxItem.Click += new System.EventHandler(this.comboBoxItem_Click);
            // 
            // FormIncomeAdd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxItem);
            this.Controls.Add(this.comboBoxUser);
            this.Controls.Add(this.comboBoxAccount);
            this.Controls.Add(this.comboBoxCurrency);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelAccount);
            this.Controls.Add(this.labelCurrency);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSaveClose);
            this.Controls.Add(this.labelMoney);
            this.Controls.Add(this.txtMoney);
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.labelDate);
            this.Name = "FormIncomeAdd";
            this.Load += new System.EventHandler(this.FormIncomeAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public FormIncomeAdd()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes, so O'Brien becomes O''Brien
        /// inside a quoted SQL literal.
        /// </summary>
        private static string Quote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Both save buttons arrive here, and sender tells them apart.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            string str;
            decimal money;
            if (this.formstr == "")
            {
                // An empty amount is refused before parsing, with the same message that a bad
                // number gets.
                if (this.txtMoney.Text == "")
                {
                    MessageBox.Show(SOLROTIA.Properties.Resources.InputMoney);
                }
                else if (!decimal.TryParse(this.txtMoney.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out money))
                {
                    MessageBox.Show(SOLROTIA.Properties.Resources.InputMoney);
                }
                else
                {
                    // The date literal includes the time of day from the picker, written in ISO
                    // form, which the database reads in any culture.
                    str = "Insert into SOLROTIAIncome([Date],[Item],[Money],[Currency],[Account],[User],[Remark]) values(" + "#" + this.dateTimePickerDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#," + "'" + Quote(this.comboBoxItem.Text) + "'," + money.ToString(CultureInfo.InvariantCulture) + "," + "'" + Quote(this.comboBoxCurrency.Text) + "'," + "'" + Quote(this.comboBoxAccount.Text) + "'," + "'" + Quote(this.comboBoxUser.Text) + "'," + "'" + Quote(this.txtRemark.Text) + "')";
                    // Only the amount is cleared. Item, currency, account, user and remark stay
                    // filled, so the next entry can reuse them while the form stays open.
                    this.txtMoney.Text = "";
                    this.dbc.InsertBySql(str);
                    ((FormIncome)this.Owner).ShowResult();
                    // In add mode only Save & Close closes the form; Save leaves it open for the
                    // next entry.
                    if (sender == this.buttonSaveClose)
                        this.Close();
                }
            }
            else
            {
                // Edit mode has no separate empty check, so an empty amount fails TryParse and
                // gets the same message; return keeps the form open.
                if (!decimal.TryParse(this.txtMoney.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out money))
                {
                    MessageBox.Show(SOLROTIA.Properties.Resources.InputMoney);
                    return;
                }
                // Value.Date drops the time of day, so an edited row is stored at 00:00:00,
                // whereas an insert keeps the picker's time.
                str = "update SOLROTIAIncome set " + "[Date]=#" + this.dateTimePickerDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#," + "[Item]='" + Quote(this.comboBoxItem.Text) + "'," + "[Money]=" + money.ToString(CultureInfo.InvariantCulture) + "," + "[Currency]='" + Quote(this.comboBoxCurrency.Text) + "'," + "[Account]='" + Quote(this.comboBoxAccount.Text) + "'," + "[User]='" + Quote(this.comboBoxUser.Text) + "'," + "[Remark]='" + Quote(this.txtRemark.Text) + "' where ID=" + this.formstr;
                this.dbc.UpdateBySql(str);
                ((FormIncome)this.Owner).ShowResult();
                // Edit mode always closes after saving; only Save & Close is visible there,
                // because Load hides Save.
                this.Close();
            }
        }

        private void FormIncomeAdd_Load(object sender, EventArgs e)
        {
            // Currencies are added by the value in column 0.
            this.dbc.FillDataset("Select * from SOLROTIACurrency", "CCY", this.dataset);
            for (int i = 0; i < this.dataset.Tables["CCY"].Rows.Count; i++)
            {
                this.comboBoxCurrency.Items.Add(this.dataset.Tables["CCY"].Rows[i][0].ToString());
                // A row whose LocalCurrency text is "Yes" becomes the default. If several rows
                // match, the last one wins; if none does, the currency text stays empty.
                if (this.dataset.Tables["CCY"].Rows[i]["LocalCurrency"].ToString() == "Yes")
                    this.comboBoxCurrency.Text = this.dataset.Tables["CCY"].Rows[i][0].ToString();
            }
            this.dbc.FillDataset("Select AccountName from SOLROTIAAccount", "Account", this.dataset);
            for (int i = 0; i < this.dataset.Tables["Account"].Rows.Count; i++)
            {
                this.comboBoxAccount.Items.Add(this.dataset.Tables["Account"].Rows[i][0].ToString());
            }
            // Guards Rows[0] for an empty account table.
            if (this.dataset.Tables["Account"].Rows.Count > 0)
                this.comboBoxAccount.Text = this.dataset.Tables["Account"].Rows[0][0].ToString();
            this.dbc.FillDataset("Select UserName from SOLROTIAUser", "User", this.dataset);
            for (int i = 0; i < this.dataset.Tables["User"].Rows.Count; i++)
            {
                this.comboBoxUser.Items.Add(this.dataset.Tables["User"].Rows[i][0].ToString());
            }
            // The signed-in user's name is set as text whether or not it is among the loaded
            // names.
            this.comboBoxUser.Text = Server.CurUserName;
            // Edit mode: the stored row replaces the defaults chosen above.
            if (this.formstr != "")
            {
                this.buttonSave.Visible = false;
                this.dbc.FillDataset("select * from SOLROTIAIncome where ID=" + this.formstr, "in", this.dataset);
                // The fields are filled only when exactly one row comes back; otherwise they keep
                // the defaults and txtID stays empty.
                if (this.dataset.Tables["in"].Rows.Count == 1)
                {
                    this.txtID.Text = this.formstr;
                    // Value, not Text: Mono parses Text only in the picker's CustomFormat.
                    this.dateTimePickerDate.Value = (DateTime)this.dataset.Tables["in"].Rows[0]["Date"];
                    this.comboBoxItem.Text = this.dataset.Tables["in"].Rows[0]["Item"].ToString();
                    // The amount is shown in the current culture, which matches the
                    // current-culture parse when saving.
                    this.txtMoney.Text = this.dataset.Tables["in"].Rows[0]["Money"].ToString();
                    this.comboBoxCurrency.Text = this.dataset.Tables["in"].Rows[0]["Currency"].ToString();
                    this.comboBoxAccount.Text = this.dataset.Tables["in"].Rows[0]["Account"].ToString();
                    this.comboBoxUser.Text = this.dataset.Tables["in"].Rows[0]["User"].ToString();
                    this.txtRemark.Text = this.dataset.Tables["in"].Rows[0]["Remark"].ToString();
                }
            }
        }

        private void comboBoxItem_Click(object sender, EventArgs e)
        {
            // Opens the picker only when this form owns no other form, so clicking while the
            // picker is already open does not open a second one. The picker lists
            // SOLROTIAIncomeExpense items whose ItemNo starts with '1' and appears 20 pixels below
            // the top-left corner of the box, in screen coordinates.
            if (this.OwnedForms.Length == 0)
            {
                FormList fm_List = new FormList("select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='1'", "ItemNo", "ItemName", "ParentNo", this.comboBoxItem.PointToScreen(new System.Drawing.Point(0, 20)), "FormIncomeAdd");
                fm_List.Owner = this;
                fm_List.Show();
            }
        }

        private void comboBoxItem_Enter(object sender, EventArgs e)
        {
            // Same as the click handler, so reaching the box by keyboard also opens the picker.
            if (this.OwnedForms.Length == 0)
            {
                FormList fm_List = new FormList("select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='1'", "ItemNo", "ItemName", "ParentNo", this.comboBoxItem.PointToScreen(new System.Drawing.Point(0, 20)), "FormIncomeAdd");
                fm_List.Owner = this;
                fm_List.Show();
            }
        }

        private void buttonSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes once the entry is saved; a refused amount keeps it open with what
            // was typed.
            this.buttonSave_Click(sender, e);
        }
    }
}
