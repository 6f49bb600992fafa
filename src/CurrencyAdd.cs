/*
 * A dialog that writes one row of SOLROTIACurrency. On OK it parses the exchange rate, then either
 * inserts a new row or updates the row whose code it was opened with. It then asks the owning
 * Currency form to reload its list, and closes. The database connection is made once in the
 * constructor and reused by every click.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA
{
    /// <summary>
    /// Adds a currency, or edits the one whose code it was opened with; Currency fills the fields
    /// before showing it.
    /// </summary>
    public class CurrencyAdd : Form
    {
        private IContainer components = null;
        private Label labelCurrencyCode;
        public TextBox txtCurrencyCode;
        private Label labelCurrencyName;
        public TextBox txtCurrencyName;
        private Label labelExchangeRate;
        public TextBox txtExchangeRate;
        private Label labelLocalCurrency;
        public ComboBox combLocalCurrency;
        private Button buttonOK;
        private Button buttonCancel;
        private DBFactory dbf = new DBFactory();
        private DBConnect dbc;
        /// <summary>"Add" for a new currency, otherwise the code of the currency to update.</summary>
        private string formstr;

        /// <summary>
        /// editType is kept as formstr and decides between insert and update when OK is pressed.
        /// </summary>
        public CurrencyAdd(string editType)
        {
            this.InitializeComponent();
            this.formstr = editType;
            this.dbc = this.dbf.CreatConnect();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            decimal rate;
            // Parsed in the user's culture; every chart multiplies by the rate, so an unreadable
            // one is refused and nothing is stored.
            if (!decimal.TryParse(this.txtExchangeRate.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out rate))
            {
                MessageBox.Show(Properties.Resources.InputExchangeRate);
                return;
            }
            // Only the exact string "Add" inserts; any other value, the empty string included, is
            // taken as the code of an existing row.
            if (this.formstr == "Add")
            {
                // Values bind in order to the four ? placeholders, and the parsed decimal is
                // passed rather than the text.
                this.dbc.InsertBySql("insert into SOLROTIACurrency(CurrencyCode,CurrencyName,ExchangeRate,LocalCurrency) values(?,?,?,?)",
                    this.txtCurrencyCode.Text, this.txtCurrencyName.Text, rate, this.combLocalCurrency.Text);
            }
            else
            {
                // The where clause uses the code the form was opened with, not the text box, so
                // the code itself can be renamed: opening on USD and typing US$ rewrites that
                // row's key.
                this.dbc.UpdateBySql("update SOLROTIACurrency set CurrencyCode=?,CurrencyName=?,ExchangeRate=?,LocalCurrency=? where CurrencyCode=?",
                    this.txtCurrencyCode.Text, this.txtCurrencyName.Text, rate, this.combLocalCurrency.Text, this.formstr);
            }
            ((Currency)this.Owner).ShowResult();
            // The owner is refreshed before closing, so it must be a Currency form; the cast on
            // the line above throws otherwise, and the form stays open.
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // Closes without touching the database or the owner's list.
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
        /// The local-currency list holds exactly two resource strings, and as a DropDownList it
        /// accepts no typed value.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyAdd));
            this.labelCurrencyCode = new System.Windows.Forms.Label();
            this.txtCurrencyCode = new System.Windows.Forms.TextBox();
            this.labelCurrencyName = new System.Windows.Forms.Label();
            this.txtCurrencyName = new System.Windows.Forms.TextBox();
            this.labelExchangeRate = new System.Windows.Forms.Label();
            this.txtExchangeRate = new System.Windows.Forms.TextBox();
            this.labelLocalCurrency = new System.Windows.Forms.Label();
            this.combLocalCurrency = new System.Windows.Forms.ComboBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelCurrencyCode
            // 
            resources.ApplyResources(this.labelCurrencyCode, "labelCurrencyCode");
            this.labelCurrencyCode.Name = "labelCurrencyCode";
            // 
            // txtCurrencyCode
            // 
            resources.ApplyResources(this.txtCurrencyCode, "txtCurrencyCode");
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            // 
            // labelCurrencyName
            // 
            resources.ApplyResources(this.labelCurrencyName, "labelCurrencyName");
            this.labelCurrencyName.Name = "labelCurrencyName";
            // 
            // txtCurrencyName
            // 
            resources.ApplyResources(this.txtCurrencyName, "txtCurrencyName");
            this.txtCurrencyName.Name = "txtCurrencyName";
            // 
            // labelExchangeRate
            // 
            resources.ApplyResources(this.labelExchangeRate, "labelExchangeRate");
            this.labelExchangeRate.Name = "labelExchangeRate";
            // 
            // txtExchangeRate
            // 
            resources.ApplyResources(this.txtExchangeRate, "txtExchangeRate");
            this.txtExchangeRate.Name = "txtExchangeRate";
            // 
            // labelLocalCurrency
            // 
            resources.ApplyResources(this.labelLocalCurrency, "labelLocalCurrency");
            this.labelLocalCurrency.Name = "labelLocalCurrency";
            // 
            // combLocalCurrency
            // 
            this.combLocalCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combLocalCurrency.FormattingEnabled = true;
            this.combLocalCurrency.Items.AddRange(new object[] {
            resources.GetString("combLocalCurrency.Items"),
            resources.GetString("combLocalCurrency.Items1")});
            resources.ApplyResources(this.combLocalCurrency, "combLocalCurrency");
            this.combLocalCurrency.Name = "combLocalCurrency";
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
            // CurrencyAdd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelCurrencyCode);
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.labelCurrencyName);
            this.Controls.Add(this.txtCurrencyName);
            this.Controls.Add(this.labelExchangeRate);
            this.Controls.Add(this.txtExchangeRate);
            this.Controls.Add(this.labelLocalCurrency);
            this.Controls.Add(this.combLocalCurrency);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.Name = "CurrencyAdd";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
