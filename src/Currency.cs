/*
 * Lists the rows of SOLROTIACurrency in a details list and lets the user add, edit or delete
 * currencies. ShowResult rebuilds the whole list from the table; it runs when the form loads and
 * again after each delete. Add opens a CurrencyAdd dialog in "Add" mode. The Edit button and a
 * double-click both open the same dialog with the selected currency code as its mode string,
 * prefilled from the row's four cells. Every dialog is modal and owned by this form, and this form
 * never reloads itself after one closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class Currency : Form
    {
        /// <summary>
        /// Created in the constructor and used for every read and delete this form makes.
        /// </summary>
        private DBConnect dbc;
        private ListView listView1;
        private GroupBox groupBoxCCY;
        private Button buttonDelete;
        private Button buttonEdit;
        private Button buttonAdd;
        private DBFactory dbf = new DBFactory();
        /// <summary>
        /// Holds the "CCY" table filled by ShowResult, and is kept for the form's lifetime.
        /// </summary>
        private DataSet dataset = new DataSet();

        public Currency()
        {
            this.InitializeComponent();
            this.dbc = this.dbf.CreatConnect();
        }

        private void Currency_Load(object sender, EventArgs e)
        {
            this.ShowResult();
        }

        private IContainer components = null;

        /// <summary>
        /// Public, so other code holding this form can ask it to reload the list.
        /// </summary>
        public void ShowResult()
        {
            // Clear removes the columns as well as the items, which is why all four columns are
            // added again below; without it each reload would add four more columns.
            this.listView1.Clear();
            this.dbc.FillDataset("select * from SOLROTIACurrency", "CCY", this.dataset);
            this.listView1.GridLines = false;
            this.listView1.FullRowSelect = true;
            this.listView1.View = View.Details;
            this.listView1.Scrollable = true;
            this.listView1.MultiSelect = false;
            this.listView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.listView1.Columns.Add("CurrencyCode", 100, HorizontalAlignment.Left);
            this.listView1.Columns.Add("CurrencyName", 100, HorizontalAlignment.Left);
            this.listView1.Columns.Add("ExchangeRate", 100, HorizontalAlignment.Right);
            this.listView1.Columns.Add("LocalCurrency", 100, HorizontalAlignment.Left);
            // The names given to Columns.Add are replaced here with localized header text from the
            // resource file.
            this.listView1.Columns[0].Text = SOLROTIA.Properties.Resources.CurrencyCode;
            this.listView1.Columns[1].Text = SOLROTIA.Properties.Resources.CurrencyName;
            this.listView1.Columns[2].Text = SOLROTIA.Properties.Resources.ExchangeRate;
            this.listView1.Columns[3].Text = SOLROTIA.Properties.Resources.LocalCurrency;
            // Each row is read by position, so columns 0 to 3 of SOLROTIACurrency must be the code,
            // name, rate and local flag, in that order.
            for (int i = 0; i < this.dataset.Tables["CCY"].Rows.Count; i++)
            {
                ListViewItem item = new ListViewItem();
                item.SubItems.Clear();
                // A DBNull cell becomes empty text, because DBNull.ToString() returns an empty
                // string.
                item.SubItems[0].Text = this.dataset.Tables["CCY"].Rows[i][0].ToString();
                item.SubItems.Add(this.dataset.Tables["CCY"].Rows[i][1].ToString());
                item.SubItems.Add(this.dataset.Tables["CCY"].Rows[i][2].ToString());
                item.SubItems.Add(this.dataset.Tables["CCY"].Rows[i][3].ToString());
                this.listView1.Items.Add(item);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            CurrencyAdd fm_CCY_Add = new CurrencyAdd("Add");
            fm_CCY_Add.Owner = this;
            fm_CCY_Add.ShowDialog();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            // Does nothing unless exactly one row is selected; MultiSelect is off, so this means
            // any selection at all.
            if (this.listView1.SelectedItems.Count == 1)
            {
                // The currency code itself is the dialog's mode string, in place of the "Add" that
                // buttonAdd_Click passes.
                string formstr = this.listView1.SelectedItems[0].SubItems[0].Text.ToString();
                CurrencyAdd fm_CCY_Add = new CurrencyAdd(formstr);
                fm_CCY_Add.Owner = this;
                fm_CCY_Add.txtCurrencyCode.Text = this.listView1.SelectedItems[0].SubItems[0].Text.ToString();
                fm_CCY_Add.txtCurrencyName.Text = this.listView1.SelectedItems[0].SubItems[1].Text.ToString();
                fm_CCY_Add.txtExchangeRate.Text = this.listView1.SelectedItems[0].SubItems[2].Text.ToString();
                // Cell 3 holds the LocalCurrency flag, shown as the combo box's text.
                fm_CCY_Add.combLocalCurrency.Text = this.listView1.SelectedItems[0].SubItems[3].Text.ToString();
                fm_CCY_Add.ShowDialog();
            }
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 1)
            {
                // Single quotes in the code are doubled for the SQL literal, so a code O'X is sent
                // as 'O''X'. There is no confirmation prompt before the delete.
                dbc.DeleteBySql("delete from SOLROTIACurrency where CurrencyCode='" + listView1.SelectedItems[0].SubItems[0].Text.ToString().Replace("'", "''") + "'");
                // Reloads at once, so the deleted row leaves the list.
                this.ShowResult();
            }
        }

        /// <summary>
        /// Does the same as buttonEdit_Click, so a change to either handler should be made in both.
        /// </summary>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this.listView1.SelectedItems.Count == 1)
            {
                string formstr = this.listView1.SelectedItems[0].SubItems[0].Text.ToString();
                CurrencyAdd fm_CCY_Add = new CurrencyAdd(formstr);
                fm_CCY_Add.Owner = this;
                fm_CCY_Add.txtCurrencyCode.Text = this.listView1.SelectedItems[0].SubItems[0].Text.ToString();
                fm_CCY_Add.txtCurrencyName.Text = this.listView1.SelectedItems[0].SubItems[1].Text.ToString();
                fm_CCY_Add.txtExchangeRate.Text = this.listView1.SelectedItems[0].SubItems[2].Text.ToString();
                fm_CCY_Add.combLocalCurrency.Text = this.listView1.SelectedItems[0].SubItems[3].Text.ToString();
                fm_CCY_Add.ShowDialog();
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

        /// <summary>
        /// Builds the list, group box and buttons, takes their layout and text from the form's
        /// resources, and wires Load to Currency_Load and the click handlers to the buttons and the
        /// list.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Currency));
            this.listView1 = new System.Windows.Forms.ListView();
            this.groupBoxCCY = new System.Windows.Forms.GroupBox();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonEdit = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.groupBoxCCY.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // groupBoxCCY
            // 
            this.groupBoxCCY.Controls.Add(this.listView1);
            resources.ApplyResources(this.groupBoxCCY, "groupBoxCCY");
            this.groupBoxCCY.Name = "groupBoxCCY";
            this.groupBoxCCY.TabStop = false;
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonEdit
            // 
            resources.ApplyResources(this.buttonEdit, "buttonEdit");
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonAdd
            // 
            resources.ApplyResources(this.buttonAdd, "buttonAdd");
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // Currency
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonEdit);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.groupBoxCCY);
            this.Name = "Currency";
            this.Load += new System.EventHandler(this.Currency_Load);
            this.groupBoxCCY.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
