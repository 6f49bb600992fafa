/*
 * An entry form for one expense row. An empty formstr means a new row; otherwise it holds the ID
 * of the row to edit, and it must be set before the form loads. Load fills the currency, account
 * and user combo boxes, then in edit mode copies the stored row into the fields. Saving inserts or
 * updates the row and calls ShowResult on the owning FormExpense. Entering or clicking the item
 * box opens a FormList popup owned by this form, listing items whose ItemNo starts with 2.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SOLROTIA
{
    public partial class FormExpenseAdd : Form
    {
        DBConnect dbc;
        DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();

        /// <summary>
        /// Public so the caller can set it before Show. It is pasted unchanged after "where ID=" in
        /// both the select and the update.
        /// </summary>
        public string formstr = "";

        public FormExpenseAdd()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Unlike the AccountAdd version, this also accepts thousands separators: "1,234.50" under
        /// en-US becomes 1234.50. Empty or unparseable text becomes the literal NULL.
        /// </summary>
        private static string SqlNumber(string s)
        {
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        private void FormExpenseAdd_Load(object sender, EventArgs e)
        {
            ///////////////////////Set Currency/////////////////////
            dbc.FillDataset("Select * from SOLROTIACurrency", "CCY", dataset);

            // If more than one currency has LocalCurrency "Yes", the last such row is the one
            // preselected.
            for (int i = 0; i < dataset.Tables["CCY"].Rows.Count; i++)
            {
                comboBoxCurrency.Items.Add(dataset.Tables["CCY"].Rows[i][0].ToString());

                if (dataset.Tables["CCY"].Rows[i]["LocalCurrency"].ToString() == "Yes")
                    comboBoxCurrency.Text = dataset.Tables["CCY"].Rows[i][0].ToString();

            }
            ///////////////////////Set Account/////////////////////
            dbc.FillDataset("Select AccountName from SOLROTIAAccount", "Account", dataset);
            for (int i = 0; i < dataset.Tables["Account"].Rows.Count; i++)
            { comboBoxAccount.Items.Add(dataset.Tables["Account"].Rows[i][0].ToString()); }
            // This guard avoids indexing row 0 when there are no accounts.
            if (dataset.Tables["Account"].Rows.Count > 0)
                comboBoxAccount.Text = dataset.Tables["Account"].Rows[0][0].ToString();
            ///////////////////////Set User/////////////////////
            dbc.FillDataset("Select UserName from SOLROTIAUser", "User", dataset);
            for (int i = 0; i < dataset.Tables["User"].Rows.Count; i++)
            { comboBoxUser.Items.Add(dataset.Tables["User"].Rows[i][0].ToString()); }
            comboBoxUser.Text = Server.CurUserName;
            //////////////////////////Upadte /////////////////
            if (formstr != "")
            {
                // Hiding Save leaves only Save-and-close in edit mode, so an edit always ends by
                // closing the form.
                buttonSave.Visible = false;
                dbc.FillDataset("select * from SOLROTIAExpense where ID=" + formstr, "in", dataset);
                // Fields are filled only when exactly one row matches. Otherwise they keep their
                // defaults, but the form stays in update mode.
                if (dataset.Tables["in"].Rows.Count == 1)
                {
                    txtID.Text = formstr;
                    // Value, not Text: Mono parses Text only in the picker's CustomFormat.
                    dateTimePickerDate.Value = (DateTime)dataset.Tables["in"].Rows[0]["Date"];
                    comboBoxItem.Text = dataset.Tables["in"].Rows[0]["Item"].ToString();
                    txtMoney.Text = dataset.Tables["in"].Rows[0]["Money"].ToString();
                    comboBoxCurrency.Text = dataset.Tables["in"].Rows[0]["Currency"].ToString();
                    comboBoxAccount.Text = dataset.Tables["in"].Rows[0]["Account"].ToString();
                    comboBoxUser.Text = dataset.Tables["in"].Rows[0]["User"].ToString();
                    txtRemark.Text = dataset.Tables["in"].Rows[0]["Remark"].ToString();
                }
            }
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            string str;
            if (formstr == "")
            {
                // Only the insert path checks for empty Money; an update with empty Money writes
                // NULL.
                if (txtMoney.Text == "")
                { MessageBox.Show("Please input the Money!"); }
                else{
                str = "Insert into SOLROTIAExpense([Date],[Item],[Money],[Currency],[Account],[User],[Remark]) values(";
                // This writes the full date and time, while the update keeps only the date part.
                // The text is ISO between # delimiters, which the database reads in any culture.
                str += "#" + dateTimePickerDate.Value.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#,";
                str += "'" + SqlText(comboBoxItem.Text) + "',";
                str += "" + SqlNumber(txtMoney.Text) + ",";
                str += "'" + SqlText(comboBoxCurrency.Text) + "',";
                str += "'" + SqlText(comboBoxAccount.Text) + "',";
                str += "'" + SqlText(comboBoxUser.Text) + "',";
                str += "'" + SqlText(txtRemark.Text) + "')";
                // Only Money is cleared, so the other fields stay filled for the next entry when
                // Save keeps the form open.
                txtMoney.Text = "";
                dbc.InsertBySql(str);
                ((FormExpense)this.Owner).ShowResult();
                // Both buttons share this handler, and sender tells them apart.
                if (sender == buttonSaveClose)
                    this.Close();
                }
            }
            else
            {
                str = "update SOLROTIAExpense set ";
                // Date drops the time of day, so the stored time is always 00:00:00.
                str += "[Date]=#" + dateTimePickerDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#,";
                str += "[Item]='" + SqlText(comboBoxItem.Text) + "',";
                str += "[Money]=" + SqlNumber(txtMoney.Text) + ",";
                str += "[Currency]='" + SqlText(comboBoxCurrency.Text) + "',";
                str += "[Account]='" + SqlText(comboBoxAccount.Text) + "',";
                str += "[User]='" + SqlText(comboBoxUser.Text) + "',";
                str += "[Remark]='" + SqlText(txtRemark.Text) + "' where ID=" + formstr;
                dbc.UpdateBySql(str);
                ((FormExpense)this.Owner).ShowResult();
                this.Close();
            }
        }

        private void comboBoxItem_Click(object sender, EventArgs e)
        {
            // The OwnedForms check keeps a second list from opening while one is already up. It is
            // needed because both Enter and Click fire when the box is clicked.
            if (this.OwnedForms.Length == 0)
            {
                // The popup is placed 20 pixels below the item box's top-left corner, in screen
                // coordinates.
                FormList fl = new FormList("select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='2'",
                    "ItemNo", "ItemName", "ParentNo", comboBoxItem.PointToScreen(new Point(0, 20)), "FormExpenseAdd");
                fl.Owner = this;
                fl.Show();
            }
        }

        private void comboBoxItem_Enter(object sender, EventArgs e)
        {
            // Same popup as the Click handler, so tabbing into the box also opens it.
            if (this.OwnedForms.Length == 0)
            {
                FormList fl = new FormList("select * from SOLROTIAIncomeExpense where Left(ItemNo,1)='2'",
                    "ItemNo", "ItemName", "ParentNo", comboBoxItem.PointToScreen(new Point(0, 20)), "FormExpenseAdd");
                fl.Owner = this;
                fl.Show();
            }
        }

        private void buttonSaveClose_Click(object sender, EventArgs e)
        {
            // The form closes once the entry is saved; when Money is refused it stays open with
            // what was typed.
            buttonSave_Click(sender, e);
        }
    }
}
