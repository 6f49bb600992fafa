/*
 * Window for entering a new transfer between two accounts or editing an existing one. On load it
 * fills the currency, account and user lists from the database through one DBConnect. When formstr
 * holds an ID, it also hides Save and copies that transfer's row into the fields. Saving parses
 * both amounts in the current culture, builds an INSERT or UPDATE statement with quoted text
 * passed through SqlText and with numbers and dates in invariant form, runs it, and asks the
 * owning FormTransfer to refresh through ShowResult. So formstr must be set before the form loads,
 * and Owner must be a FormTransfer.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// FormTransferAdd 汇款添加界面
	/// </summary>
	public class FormTransferAdd : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ComboBox comboBoxUser;
		private System.Windows.Forms.ComboBox comboBoxCurrencyOut;
		private System.Windows.Forms.DateTimePicker dateTimePickerDate;
		private System.Windows.Forms.Label labelID;
		private System.Windows.Forms.TextBox txtID;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Label labelRemark;
		private System.Windows.Forms.Label labelUser;
		private System.Windows.Forms.Label labelCurrencyOut;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.Button buttonSaveClose;
		private System.Windows.Forms.Label labelMoneyOut;
		private System.Windows.Forms.TextBox txtMoneyOut;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.ComboBox comboBoxAccountOut;
		private System.Windows.Forms.Label labelAccountOut;
		private System.Windows.Forms.ComboBox comboBoxAccountIn;
		private System.Windows.Forms.Label labelAccountIn;
		private System.Windows.Forms.ComboBox comboBoxCurrencyIn;
		private System.Windows.Forms.Label labelCurrencyIn;
		private System.Windows.Forms.Label labelMoneyIn;
		private System.Windows.Forms.TextBox txtMoneyIn;
		/// <summary>
		/// Created in the constructor and used for every query this form runs.
		/// </summary>
		private DBConnect dbc;
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTransferAdd));
            this.comboBoxUser = new System.Windows.Forms.ComboBox();
            this.comboBoxCurrencyOut = new System.Windows.Forms.ComboBox();
            this.dateTimePickerDate = new System.Windows.Forms.DateTimePicker();
            this.labelID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.labelRemark = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.labelCurrencyOut = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.buttonSaveClose = new System.Windows.Forms.Button();
            this.labelMoneyOut = new System.Windows.Forms.Label();
            this.txtMoneyOut = new System.Windows.Forms.TextBox();
            this.labelDate = new System.Windows.Forms.Label();
            this.comboBoxAccountOut = new System.Windows.Forms.ComboBox();
            this.labelAccountOut = new System.Windows.Forms.Label();
            this.comboBoxAccountIn = new System.Windows.Forms.ComboBox();
            this.labelAccountIn = new System.Windows.Forms.Label();
            this.comboBoxCurrencyIn = new System.Windows.Forms.ComboBox();
            this.labelCurrencyIn = new System.Windows.Forms.Label();
            this.labelMoneyIn = new System.Windows.Forms.Label();
            this.txtMoneyIn = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBoxUser
            // 
            this.comboBoxUser.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxUser, "comboBoxUser");
            this.comboBoxUser.Name = "comboBoxUser";
            // 
            // comboBoxCurrencyOut
            // 
            this.comboBoxCurrencyOut.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCurrencyOut, "comboBoxCurrencyOut");
            this.comboBoxCurrencyOut.Name = "comboBoxCurrencyOut";
            // 
            // dateTimePickerDate
            // 
            resources.ApplyResources(this.dateTimePickerDate, "dateTimePickerDate");
            this.dateTimePickerDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePickerDate.Name = "dateTimePickerDate";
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
            // txtRemark
            // 
            resources.ApplyResources(this.txtRemark, "txtRemark");
            this.txtRemark.Name = "txtRemark";
            // 
            // labelRemark
            // 
            resources.ApplyResources(this.labelRemark, "labelRemark");
            this.labelRemark.Name = "labelRemark";
            // 
            // labelUser
            // 
            resources.ApplyResources(this.labelUser, "labelUser");
            this.labelUser.Name = "labelUser";
            // 
            // labelCurrencyOut
            // 
            resources.ApplyResources(this.labelCurrencyOut, "labelCurrencyOut");
            this.labelCurrencyOut.Name = "labelCurrencyOut";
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
            // labelMoneyOut
            // 
            resources.ApplyResources(this.labelMoneyOut, "labelMoneyOut");
            this.labelMoneyOut.Name = "labelMoneyOut";
            // 
            // txtMoneyOut
            // 
            resources.ApplyResources(this.txtMoneyOut, "txtMoneyOut");
            this.txtMoneyOut.Name = "txtMoneyOut";
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // comboBoxAccountOut
            // 
            this.comboBoxAccountOut.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAccountOut, "comboBoxAccountOut");
            this.comboBoxAccountOut.Name = "comboBoxAccountOut";
            // 
            // labelAccountOut
            // 
            resources.ApplyResources(this.labelAccountOut, "labelAccountOut");
            this.labelAccountOut.Name = "labelAccountOut";
            // 
            // comboBoxAccountIn
            // 
            this.comboBoxAccountIn.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxAccountIn, "comboBoxAccountIn");
            this.comboBoxAccountIn.Name = "comboBoxAccountIn";
            // 
            // labelAccountIn
            // 
            resources.ApplyResources(this.labelAccountIn, "labelAccountIn");
            this.labelAccountIn.Name = "labelAccountIn";
            // 
            // comboBoxCurrencyIn
            // 
            this.comboBoxCurrencyIn.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCurrencyIn, "comboBoxCurrencyIn");
            this.comboBoxCurrencyIn.Name = "comboBoxCurrencyIn";
            // 
            // labelCurrencyIn
            // 
            resources.ApplyResources(this.labelCurrencyIn, "labelCurrencyIn");
            this.labelCurrencyIn.Name = "labelCurrencyIn";
            // 
            // labelMoneyIn
            // 
            resources.ApplyResources(this.labelMoneyIn, "labelMoneyIn");
            this.labelMoneyIn.Name = "labelMoneyIn";
            // 
            // txtMoneyIn
            // 
            resources.ApplyResources(this.txtMoneyIn, "txtMoneyIn");
            this.txtMoneyIn.Name = "txtMoneyIn";
            // 
            // FormTransferAdd
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboBoxAccountIn);
            this.Controls.Add(this.labelAccountIn);
            this.Controls.Add(this.comboBoxCurrencyIn);
            this.Controls.Add(this.labelCurrencyIn);
            this.Controls.Add(this.labelMoneyIn);
            this.Controls.Add(this.txtMoneyIn);
            this.Controls.Add(this.comboBoxAccountOut);
            this.Controls.Add(this.labelAccountOut);
            this.Controls.Add(this.comboBoxUser);
            this.Controls.Add(this.comboBoxCurrencyOut);
            this.Controls.Add(this.dateTimePickerDate);
            this.Controls.Add(this.labelID);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelUser);
            this.Controls.Add(this.labelCurrencyOut);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.buttonSaveClose);
            this.Controls.Add(this.labelMoneyOut);
            this.Controls.Add(this.txtMoneyOut);
            this.Controls.Add(this.labelDate);
            this.MaximizeBox = false;
            this.Name = "FormTransferAdd";
            this.Load += new System.EventHandler(this.FormTransferAdd_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Empty means a new transfer. Otherwise it holds the ID of the row to edit, and that ID is
		/// appended as is to both the SELECT and the UPDATE text.
		/// </summary>
		public string formstr="";
		private DBFactory dbf=new DBFactory();
		/// <summary>
		/// Shared by every fill; each query lands in its own named table (CCY, Account, User, in),
		/// which is emptied and refilled on reuse.
		/// </summary>
		private DataSet dataset=new DataSet();
		/// <summary>
		/// 构造函数
		/// </summary>
		public FormTransferAdd()
		{
			InitializeComponent();
			dbc=dbf.CreatConnect();
		}

		/// <summary>
		/// 窗体加载事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormTransferAdd_Load(object sender, System.EventArgs e)
		{
			//插入币种数据
			dbc.FillDataset("Select * from SOLROTIACurrency","CCY",dataset);
			// Each currency's first column goes into both currency lists; a row whose
			// LocalCurrency column reads "Yes" becomes the default for both, and if several rows
			// do, the last one wins.
			for(int i=0;i<dataset.Tables["CCY"].Rows.Count;i++)
			{
				comboBoxCurrencyOut.Items.Add(dataset.Tables["CCY"].Rows[i][0].ToString());
				comboBoxCurrencyIn.Items.Add(dataset.Tables["CCY"].Rows[i][0].ToString());
				if(dataset.Tables["CCY"].Rows[i]["LocalCurrency"].ToString()=="Yes")
				{
					comboBoxCurrencyOut.Text=dataset.Tables["CCY"].Rows[i][0].ToString();
					comboBoxCurrencyIn.Text=dataset.Tables["CCY"].Rows[i][0].ToString();
				}
			}
			//插入账户
			dbc.FillDataset("Select AccountName from SOLROTIAAccount","Account",dataset);
			for(int i=0;i<dataset.Tables["Account"].Rows.Count;i++)
			{
				// Both account lists receive every account name, but only the outgoing box gets a
				// default below; the incoming box starts blank.
				comboBoxAccountOut.Items.Add(dataset.Tables["Account"].Rows[i][0].ToString());
				comboBoxAccountIn.Items.Add(dataset.Tables["Account"].Rows[i][0].ToString());
			}
			// With no accounts in the table, the account boxes stay empty.
			if(dataset.Tables["Account"].Rows.Count>0)
				comboBoxAccountOut.Text=dataset.Tables["Account"].Rows[0][0].ToString();

			//插入用户
			dbc.FillDataset("Select UserName from SOLROTIAUser","User",dataset);
			for(int i=0;i<dataset.Tables["User"].Rows.Count;i++)
			{
				comboBoxUser.Items.Add(dataset.Tables["User"].Rows[i][0].ToString());
			}
			// Setting Text directly shows the current user even when that name is not among the
			// listed users.
			comboBoxUser.Text=Server.CurUserName;

			//如果不是添加，而是修改
			if(formstr!="")
			{
				// In edit mode only Save and close remains, so the update path always closes the
				// form.
				buttonSave.Visible=false;
				dbc.FillDataset("select * from SOLROTIATransfer where ID="+formstr,"in",dataset);
				// When the ID matches no row, the fields keep the defaults set above and txtID
				// stays empty.
				if(dataset.Tables["in"].Rows.Count==1)
				{
					txtID.Text=formstr;
					// Value, not Text: Mono parses Text only in the picker's CustomFormat.
					dateTimePickerDate.Value=(DateTime)dataset.Tables["in"].Rows[0]["Date"];
					comboBoxAccountOut.Text=dataset.Tables["in"].Rows[0]["AccountOut"].ToString();
					txtMoneyOut.Text=dataset.Tables["in"].Rows[0]["MoneyOut"].ToString();
					comboBoxCurrencyOut.Text=dataset.Tables["in"].Rows[0]["CurrencyOut"].ToString();
					comboBoxAccountIn.Text=dataset.Tables["in"].Rows[0]["AccountIn"].ToString();
					// MoneyIn is kept as text in invariant form; it is shown in the current culture,
					// the one the save reads.
					string storedIn=dataset.Tables["in"].Rows[0]["MoneyIn"].ToString();
					double storedMoneyIn;
					// For example, a stored "1234.5" parses invariantly to 1234.5 and is shown as
					// "1234,5" under a comma-decimal culture; text that fails to parse is shown
					// unchanged.
					txtMoneyIn.Text=double.TryParse(storedIn,NumberStyles.Float,CultureInfo.InvariantCulture,out storedMoneyIn) ? storedMoneyIn.ToString() : storedIn;
					comboBoxCurrencyIn.Text=dataset.Tables["in"].Rows[0]["CurrencyIn"].ToString();
					comboBoxUser.Text=dataset.Tables["in"].Rows[0]["User"].ToString();
					txtRemark.Text=dataset.Tables["in"].Rows[0]["Remark"].ToString();
				}
			}
		}

		/// <summary>
		/// 转义SQL文本中的单引号
		/// </summary>
		/// <param name="text"></param>
		/// <returns></returns>
		private static string SqlText(string text)
		{
			// Null becomes an empty string, and each single quote is doubled so the text stays
			// inside its SQL literal: O'Neil becomes O''Neil.
			return text==null ? "" : text.Replace("'","''");
		}

		/// <summary>
		/// 保存按钮的功能
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			string strSql;
			double moneyOut, moneyIn;
			if(formstr=="")
			{
				// Both amounts must parse with double.TryParse under the current culture;
				// otherwise nothing is written and a message asks for the money.
				if(txtMoneyOut.Text!="" && txtMoneyIn.Text!="" && double.TryParse(txtMoneyOut.Text,out moneyOut) && double.TryParse(txtMoneyIn.Text,out moneyIn))
				{
					strSql="Insert into SOLROTIATransfer([Date],[AccountOut],[MoneyOut],[CurrencyOut],[AccountIn],[MoneyIn],[CurrencyIn],[User],[Remark]) values(";
					// Insert keeps the picker's time of day, while update stores only the date at
					// midnight; both are written in ISO form between # delimiters, which the
					// database reads in any culture.
					strSql=strSql+"#"+dateTimePickerDate.Value.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture)+"#,";
					strSql=strSql+"'"+SqlText(comboBoxAccountOut.Text)+"',";
					// Invariant formatting puts a period in the SQL whatever the user's culture:
					// "12,5" typed under a comma culture parses to 12.5 and is written as 12.5.
					strSql=strSql+""+moneyOut.ToString(CultureInfo.InvariantCulture)+",";
					strSql=strSql+"'"+SqlText(comboBoxCurrencyOut.Text)+"',";
					strSql=strSql+"'"+SqlText(comboBoxAccountIn.Text)+"',";
					strSql=strSql+""+moneyIn.ToString(CultureInfo.InvariantCulture)+",";
					strSql=strSql+"'"+SqlText(comboBoxCurrencyIn.Text)+"',";
					strSql=strSql+"'"+SqlText(comboBoxUser.Text)+"',";
					strSql=strSql+"'"+SqlText(txtRemark.Text)+"')";
					// Afterwards only the two amount boxes are cleared, so the next entry reuses
					// the accounts, currencies, user and remark, and the owner's list is
					// refreshed.
					dbc.InsertBySql(strSql);
					txtMoneyOut.Text="";
					txtMoneyIn.Text="";
					((FormTransfer)Owner).ShowResult();
					// Closing happens only when the call came from Save and close, which forwards
					// its own button as sender.
					if(sender==buttonSaveClose)
						this.Close();
				}
				else
				{
					MessageBox.Show("Please input the Money!");
				}

			}
			else
			{
				// An empty amount box fails TryParse here as well, so an edit cannot blank an
				// amount.
				if(double.TryParse(txtMoneyOut.Text,out moneyOut) && double.TryParse(txtMoneyIn.Text,out moneyIn))
				{
					strSql="update SOLROTIATransfer set ";
					// Date drops the time of day, so a picker value of 14:30 is stored as 00:00:00
					// of the same day.
					strSql=strSql+"[Date]=#"+dateTimePickerDate.Value.Date.ToString("yyyy-MM-dd HH:mm:ss",CultureInfo.InvariantCulture)+"#,";
					strSql=strSql+"[AccountOut]='"+SqlText(comboBoxAccountOut.Text)+"',";
					strSql=strSql+"[MoneyOut]="+moneyOut.ToString(CultureInfo.InvariantCulture)+",";
					strSql=strSql+"[CurrencyOut]='"+SqlText(comboBoxCurrencyOut.Text)+"',";
					strSql=strSql+"[AccountIn]='"+SqlText(comboBoxAccountIn.Text)+"',";
					strSql=strSql+"[MoneyIn]="+moneyIn.ToString(CultureInfo.InvariantCulture)+",";
					strSql=strSql+"[CurrencyIn]='"+SqlText(comboBoxCurrencyIn.Text)+"',";
					strSql=strSql+"[User]='"+SqlText(comboBoxUser.Text)+"',";
					// The edited row is chosen by the ID held in formstr.
					strSql=strSql+"[Remark]='"+SqlText(txtRemark.Text)+"' where ID="+formstr;
					dbc.UpdateBySql(strSql);
					((FormTransfer)Owner).ShowResult();
					// The update path closes whichever button triggered it.
					this.Close();
				}
				else
				{
					MessageBox.Show("Please input the Money!");
				}
			}
		}

		/// <summary>
		/// 保存并关闭按钮的功能 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSaveClose_Click(object sender, System.EventArgs e)
		{
			// The form closes once the transfer is saved; when validation fails it stays open
			// with what was typed.
			this.buttonSave_Click(sender,e);
		}
	}
}
