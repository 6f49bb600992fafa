/*
 * Manages the SOLROTIAUser table through a list box of user names. Each change is a single SQL
 * statement built from InputBox text or the selected name, with quotes doubled by SqlText, and is
 * followed by ListBoxFill to reload the list. The user named "admin" can't be renamed or deleted
 * here: the handlers check for that name, and selecting it disables Edit and Delete.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace SOLROTIA
{
	/// <summary>
	/// FormUser 的摘要说明。
	/// </summary>
	public partial class User : System.Windows.Forms.Form
	{
		DBConnect dbc;
		private System.Windows.Forms.GroupBox groupBoxUserList;
		private System.Windows.Forms.ListBox listBoxUser;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonDelete;
		private DBFactory dbf=new DBFactory();
		private DataSet dataset=new DataSet();

		
		public User()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dbc=dbf.CreatConnect();
			
		}
		private void FormUser_Load(object sender, System.EventArgs e)
		{
			ListBoxFill();
		}
		
		private void ListBoxFill()
		{
			listBoxUser.Items.Clear();
			// Only column 0 of each row, the user name, is shown.
			dbc.FillDataset("select * from SOLROTIAUser","User",dataset);
			foreach(DataRow dr in dataset.Tables["User"].Rows)
			{
				listBoxUser.Items.Add(dr[0].ToString());
			}
		}

		private static string SqlText(string value)
		{
			// Doubling each single quote keeps the text inside its SQL string literal, so O'Neil
			// becomes O''Neil. Null passes through unchanged.
			return value==null ? value : value.Replace("'","''");
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
            string s = InputBox.Input(SOLROTIA.Properties.Resources.Add, SOLROTIA.Properties.Resources.AddtheUserName, "");
			if(s!="")
			{
				string sql;
				// The insert is positional, so the table must take exactly two values: the name,
				// then MD5Method.Encrypto of an empty string as the new user's starting stored
				// value. An empty name from the prompt adds nothing.
				sql="insert into SOLROTIAUser values('"+SqlText(s)+"','"+MD5Method.Encrypto("")+"')";
				dbc.InsertBySql(sql);
				ListBoxFill();
			}
		}

		private void listBoxUser_DoubleClick(object sender, System.EventArgs e)
		{
			// Same steps as buttonEdit_Click, so keep the two in step.
			if(listBoxUser.SelectedItem!=null && listBoxUser.SelectedItem.ToString()!="admin")
			{
                string s = InputBox.Input(SOLROTIA.Properties.Resources.Edit, SOLROTIA.Properties.Resources.EdittheUserName, "");
				if(s!="")
				{
					string sql;
					// Rows are matched by name, so every row holding the old name is renamed.
					sql="Update SOLROTIAUser set UserName='"+SqlText(s)+"' where UserName='"+SqlText(listBoxUser.SelectedItem.ToString())+"'";
					dbc.UpdateBySql(sql);
					ListBoxFill();
				}
			}
		}

		private void listBoxUser_Click(object sender, System.EventArgs e)
		{

		}

		private void buttonDelete_Click(object sender, System.EventArgs e)
		{
			if(listBoxUser.SelectedItem!=null && listBoxUser.SelectedItem.ToString()!="admin")
			{
				string sql;
				// Rows are matched by name, so any duplicates are all deleted.
				sql="delete from SOLROTIAUser where UserName='"+SqlText(listBoxUser.SelectedItem.ToString())+"'";
				dbc.DeleteBySql(sql);
				ListBoxFill();
			}
		}

		private void listBoxUser_SelectedValueChanged(object sender, System.EventArgs e)
		{
			if(listBoxUser.SelectedItem==null || listBoxUser.SelectedItem.ToString()=="admin")
			{
				this.buttonEdit.Enabled=false;
				this.buttonDelete.Enabled=false;
				return;
			}
			else
			{
				this.buttonEdit.Enabled=true;
				this.buttonDelete.Enabled=true;
			}
		}

		private void buttonEdit_Click(object sender, System.EventArgs e)
		{
			if(listBoxUser.SelectedItem!=null && listBoxUser.SelectedItem.ToString()!="admin")
			{
                string s = InputBox.Input(SOLROTIA.Properties.Resources.Edit, SOLROTIA.Properties.Resources.EdittheUserName, "");
				if(s!="")
				{
					string sql;
					sql="Update SOLROTIAUser set UserName='"+SqlText(s)+"' where UserName='"+SqlText(listBoxUser.SelectedItem.ToString())+"'";
					dbc.UpdateBySql(sql);
					ListBoxFill();
				}
			}
		}
	}
}
