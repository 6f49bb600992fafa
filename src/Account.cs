/*
 * Lists the rows of SOLROTIAAccount in a details-view ListView and lets the user add, edit or
 * delete them. ShowResult rebuilds the whole list from the database; it runs on load and after
 * each delete. Add and edit both open an AccountAdd dialog owned by this form, and edit prefills
 * it from the selected row. Delete builds its SQL from the selected row's code, and only once that
 * code parses as a number.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
namespace SOLROTIA
{
	/// <summary>
	/// Account 的摘要说明。
	/// </summary>
	public partial class Account : System.Windows.Forms.Form
	{
		public Account()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			

		}

		private void Account_Load(object sender, System.EventArgs e)
		{
			ShowResult();
			
		}

		public void ShowResult()
		{
			// Clear removes the columns as well as the items, which is why the four headers are
			// added again on every refresh.
			listView1.Clear();
			
			dbc.FillDataset("select * from SOLROTIAAccount","Account",dataset);
			listView1.GridLines = false;//网格状显示行
			listView1.FullRowSelect = true;//选择整项
			listView1.View = System.Windows.Forms.View.Details;//表格形式属性
			listView1.Scrollable=true;//拖动条
			listView1.MultiSelect=false;//不允许多项选择
			listView1.HeaderStyle=ColumnHeaderStyle.Nonclickable;
			
			listView1.Columns.Add("AccountCode",90,HorizontalAlignment.Left);
			listView1.Columns.Add("AccountName",100,HorizontalAlignment.Left);
			listView1.Columns.Add("InitialAmount",100,HorizontalAlignment.Right);
			listView1.Columns.Add("AccountCategory",120,HorizontalAlignment.Left);
			// Headers are created with fixed keys and widths, and their captions are then replaced
			// with the localized resource strings.
			listView1.Columns[0].Text =SOLROTIA.Properties.Resources.AccountCode;
			listView1.Columns[1].Text =SOLROTIA.Properties.Resources.AccountName;
            listView1.Columns[2].Text = SOLROTIA.Properties.Resources.InitialAmount;
			listView1.Columns[3].Text =SOLROTIA.Properties.Resources.AccountCategory;
			for(int i=0;i<dataset.Tables["Account"].Rows.Count;i++)
			{
				ListViewItem lstItem=new ListViewItem();
				lstItem.SubItems.Clear();
				// Cells are read by position, so the query's columns must come in the order code,
				// name, initial amount, category to match the headers.
				lstItem.SubItems[0].Text =dataset.Tables["Account"].Rows[i][0].ToString();
				lstItem.SubItems.Add(dataset.Tables["Account"].Rows[i][1].ToString());
				lstItem.SubItems.Add(dataset.Tables["Account"].Rows[i][2].ToString());
				lstItem.SubItems.Add(dataset.Tables["Account"].Rows[i][3].ToString());
				listView1.Items.Add (lstItem);
				
			}

		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// The "Add" argument marks a new record; edit passes the selected account code in its
			// place.
			AccountAdd aa=new AccountAdd("Add");
			aa.Owner=this;
			aa.ShowDialog();
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			if(listView1.SelectedItems.Count==1)
			{
				// Same steps as listView1_MouseDoubleClick, so keep the two in step. The dialog
				// gets the code in its constructor and all four cells copied into its fields.
				string t=listView1.SelectedItems[0].SubItems[0].Text.ToString();
				AccountAdd aa=new AccountAdd(t);
				aa.Owner=this;
				aa.txtAccountCode.Text=listView1.SelectedItems[0].SubItems[0].Text.ToString();
				aa.txtAccountName.Text=listView1.SelectedItems[0].SubItems[1].Text.ToString();
				aa.txtInitialAmount.Text=listView1.SelectedItems[0].SubItems[2].Text.ToString();
				aa.combAccountCategory.Text=listView1.SelectedItems[0].SubItems[3].Text.ToString();
				aa.ShowDialog();	
			}
		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			if(listView1.SelectedItems.Count==1)
			{
				decimal code;
				// Only a plain number passes: a leading sign and a decimal point are allowed, but
				// thousands separators and letters are not. " 1001 " trims to 1001 and deletes
				// AccountCode=1001, while "1,001" or "A1" fails and deletes nothing, though the
				// list is still reloaded.
				if(decimal.TryParse(listView1.SelectedItems[0].SubItems[0].Text.ToString().Trim(),NumberStyles.AllowLeadingSign|NumberStyles.AllowDecimalPoint,CultureInfo.InvariantCulture,out code))
				{
					dbc.DeleteBySql("delete from SOLROTIAAccount where AccountCode="+code.ToString(CultureInfo.InvariantCulture));
				}
				
				ShowResult();
			}
		}

		private void listView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(listView1.SelectedItems.Count==1)
			{
				string t=listView1.SelectedItems[0].SubItems[0].Text.ToString();
				AccountAdd aa=new AccountAdd(t);
				aa.Owner=this;
				aa.txtAccountCode.Text=listView1.SelectedItems[0].SubItems[0].Text.ToString();
				aa.txtAccountName.Text=listView1.SelectedItems[0].SubItems[1].Text.ToString();
				aa.txtInitialAmount.Text=listView1.SelectedItems[0].SubItems[2].Text.ToString();
				aa.combAccountCategory.Text=listView1.SelectedItems[0].SubItems[3].Text.ToString();
				aa.ShowDialog();	
			}
		}

	}
}
