/*
 * Lists account categories from SOLROTIAAccountCategory and lets the user add, rename and delete
 * them. Each change runs one SQL statement and then ListBoxFill, which reloads the list from the
 * table. New names come from InputBox, and an empty answer cancels the action. On closing, the
 * form calls ShowResult on its owner, so Owner must be set to an AccountAdd form before it is
 * shown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SOLROTIA
{
    public partial class AccountCategory : Form
    {
        DBConnect dbc;
        DBFactory dbf = new DBFactory();
        DataSet dataset = new DataSet();

        public AccountCategory()
        {
            InitializeComponent();
            dbc = dbf.CreatConnect();
        }

        /// <summary>
        /// Doubles single quotes so names like O'Neil fit inside '...' literals.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? s : s.Replace("'", "''");
        }

        private void AccountCategory_Load(object sender, EventArgs e)
        {
            ListBoxFill();
        }

        /// <summary>
        /// Clearing first keeps repeated reloads from stacking duplicate entries; only the first
        /// column of each row is shown.
        /// </summary>
        private void ListBoxFill()
        {
            listBoxAccountCategory.Items.Clear();
            dbc.FillDataset("select * from SOLROTIAAccountCategory", "AccountCategory", dataset);
            foreach (DataRow dr in dataset.Tables["AccountCategory"].Rows)
            {
                listBoxAccountCategory.Items.Add(dr[0].ToString());
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            string str = InputBox.Input(Properties.Resources.Add,
                       Properties.Resources.AddtheAccountCategory, "");
            if (str != "")
            {
                // No column list is given, so the single value fills the table's first column.
                string str1 = "insert into SOLROTIAAccountCategory values('" + SqlText(str) +"')";
                dbc.InsertBySql(str1);
                ListBoxFill();
            }  
        }

        /// <summary>
        /// Same rename as the Edit button. The where clause matches on the old name, so every row
        /// with that name is renamed.
        /// </summary>
        private void listBoxAccountCategory_DoubleClick(object sender, EventArgs e)
        {
            if (listBoxAccountCategory.SelectedItem == null)
                return;
            string str = InputBox.Input(Properties.Resources.Edit,
                       Properties.Resources.EdittheAccountCategory, "");
            if (str != "")
            {
                string str1;
                str1 = "Update SOLROTIAAccountCategory set AccountCategory='"+ SqlText(str) +
                    "' where AccountCategory='" + SqlText(listBoxAccountCategory.SelectedItem.ToString()) +
                    "'";
                dbc.UpdateBySql(str1);
                ListBoxFill();
            }
        }

        /// <summary>
        /// Removes every row whose AccountCategory equals the selected text, with no confirmation,
        /// then reloads.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            if (listBoxAccountCategory.SelectedItem == null)
                return;
            string str;
            str = "delete from SOLROTIAAccountCategory where AccountCategory='" +
                    SqlText(listBoxAccountCategory.SelectedItem.ToString()) + "'";
            dbc.DeleteBySql(str);
            ListBoxFill();
        }

        private void listBoxAccountCategory_SelectedValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Refreshes the AccountAdd combo box so it reflects any categories added, renamed or
        /// deleted here.
        /// </summary>
        private void AccountCategory_FormClosing(object sender, FormClosingEventArgs e)
        {
            ((AccountAdd)this.Owner).ShowResult();
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listBoxAccountCategory.SelectedItem == null)
                return;
            string str = InputBox.Input(Properties.Resources.Edit,
                       Properties.Resources.EdittheAccountCategory, "");
            if (str != "")
            {
                string str1;
                str1 = "Update SOLROTIAAccountCategory set AccountCategory='" + SqlText(str) +
                    "' where AccountCategory='" + SqlText(listBoxAccountCategory.SelectedItem.ToString()) +
                    "'";
                dbc.UpdateBySql(str1);
                ListBoxFill();
            }
        }
    }
}
