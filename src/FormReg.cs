/*
 * On load, refreshes the registration flag, shows the stored edition and this machine's processor
 * ID, and locks input if the program is already registered. On OK, the entered serial must equal
 * MD5Method.Encrypto of product name, edition and processor ID. A match is saved to SOLROTIAAbout
 * and marks the program as bought.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
	/// <summary>
	/// 窗体注册
	/// </summary>
	public partial class FormReg:System.Windows.Forms.Form
	{


		public FormReg()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			dataset=new DataSet();
			dbc=dbf.CreatConnect();
		}

		private void textBox_address_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void cmdok_Click(object sender, System.EventArgs e)
		{
			int i=0;
		    string s;
            s = "update  SOLROTIAAbout set CpuId='" + this.txtcpu.Text.Trim().Replace("'", "''") + "',sn='";
            s = s + txtsn.Text.Replace("'", "''") + "'";

            // Edition and CPU text are trimmed before hashing, but the serial is compared
            // untrimmed, so surrounding spaces make the match fail.
            if (txtsn.Text == MD5Method.Encrypto(Application.ProductName+this.txteditiontype.Text.Trim() + this.txtcpu.Text.Trim()))
			{
				if (dbc.UpdateBySql(s)=="ok")
				{
					// The owner must be an Mdi form, because the next step casts it in order to
					// retitle the main window.
					Server.IsBuy=1;
                    ((Mdi)this.Owner).Text = SOLROTIA.Properties.Resources.ProductName + "(" + SOLROTIA.Properties.Resources.EditionType + ")";
                    MessageBox.Show(SOLROTIA.Properties.Resources.RegSuccess);
					this.Close();
				}
				else
				{
                    MessageBox.Show(SOLROTIA.Properties.Resources.ErrRetry);
				}
			}
			else
			{
                MessageBox.Show(SOLROTIA.Properties.Resources.ErrRetry);
			}
        }

		private void Formreg_Load(object sender, System.EventArgs e)
		{
			Reg re=new Reg();
			// reg() runs before the check so that Server.IsBuy reflects the current registration
			// state.
			re.reg();
			if (Server.IsBuy==1)
			{
				this.txtsn.Enabled=false;
				this.cmdok.Enabled=false;
                this.Text = SOLROTIA.Properties.Resources.IsReg;
            }
            dbc.FillDataset("select * from [SOLROTIAAbout]", "about", dataset);
            if (dataset.Tables["about"].Rows.Count > 0)
            {
                txteditiontype.Text = dataset.Tables["about"].Rows[0][0].ToString();
                txtcpu.Text = dataset.Tables["about"].Rows[0][1].ToString();
            }
            // Overwrites the stored CPU value with the live one, so the hash in cmdok_Click always
            // uses this machine's processor ID.
            txtcpu.Text = GetCpuID();
        }

        //获得cpu序列号
        public string GetCpuID()
        {
            try
            {
                // Reads ProcessorId from the first Win32_Processor instance through WMI; returns
                // null when no instance comes back, and "" if any step throws.
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
                System.Management.ManagementObjectCollection moc = mc.GetInstances();
                string strCpuID = null;
                foreach (System.Management.ManagementObject mo in moc)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strCpuID;
            }
            catch
            {
                return "";
            }


        }

		private void groupBox1_Enter(object sender, System.EventArgs e)
		{

		}
	}
}
