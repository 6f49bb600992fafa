/*
 * A dialog that adds one account row or edits an existing one. The constructor fills the category
 * combo box through ShowResult. If Edittype is "Add", OK inserts a row; any other value is taken
 * as the AccountCode of the row to update. The picture box opens an AccountCategory dialog owned
 * by this form, and that dialog calls ShowResult again when it closes. After saving, OK asks the
 * owning Account form to reload and then closes.
 */
using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SOLROTIA
{
    public partial class AccountAdd : Form
    {
        DBConnect dbc;
        DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();

        string formstr;
        /// <summary>
        /// The value "Add" selects insert mode. Any other string is pasted unchanged after "where
        /// AccountCode=", so it must be the code of the row to update.
        /// </summary>
        public AccountAdd(string Edittype)
        {
            InitializeComponent();
            formstr = Edittype;
            dbc = dbf.CreatConnect();
            ShowResult();
        }

        /// <summary>
        /// Doubles each single quote so the text can sit inside '...' in SQL; for example O'Neil
        /// becomes O''Neil. A null input is returned as null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text in the current culture and writes it back in invariant form, so "1,5"
        /// under a comma-decimal culture becomes 1.5. Float allows no thousands separators, so
        /// "1,000" under en-US fails, as does empty text, and both yield the literal NULL.
        /// </summary>
        private static string SqlNumber(string s)
        {
            decimal d;
            if (decimal.TryParse(s, NumberStyles.Float, CultureInfo.CurrentCulture, out d))
                return d.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// Public because AccountCategory calls it on close. Items are cleared first so a reload
        /// does not add duplicates, and the first column of each row is listed.
        /// </summary>
        public void ShowResult()
        {
            combAccountCategory.Items.Clear();
            dbc.FillDataset("select * from SOLROTIAAccountCategory", "cate", dataset);
            for (int i = 0; i < dataset.Tables["cate"].Rows.Count; i++)
            {
                combAccountCategory.Items.Add(dataset.Tables["cate"].Rows[i][0].ToString());
            }
        }

        private void AccountAdd_Load(object sender, EventArgs e)
        {                   
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            string str;
            if (formstr == "Add")
            {
                str = "insert into SOLROTIAAccount(AccountName,InitialAmount,AccountCategory) values(";
                str += "'" + SqlText(txtAccountName.Text) + "',";
                str += "" + SqlNumber(txtInitialAmount.Text) + ",";
                str += "'" + SqlText(combAccountCategory.Text) + "')";
                dbc.InsertBySql(str);
            }
            else
            {
                str = "update SOLROTIAAccount set ";
                str += "AccountName='" + SqlText(txtAccountName.Text) + "',";
                str += "InitialAmount=" + SqlNumber(txtInitialAmount.Text)  + ",";
                str += "AccountCategory='" + SqlText(combAccountCategory.Text) +
                    "' where AccountCode=" + formstr;
                dbc.UpdateBySql(str);
            }
            ((Account)this.Owner).ShowResult();
            this.Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void pictureBoxAccountCategory_Click(object sender, EventArgs e)
        {
            AccountCategory AccCate = new AccountCategory();
            AccCate.Owner = this;
            AccCate.ShowDialog();
        }
    }
}
