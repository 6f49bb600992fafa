/*
 * Checks a stored registration against this machine and sets Server.IsBuy. reg reads the
 * SOLROTIAAbout row, stops if its CpuId differs from GetCpuID or its EditionType differs from
 * Server.EditionType, and otherwise sets IsBuy to 1 only when sn equals MD5Method.Encrypto of the
 * product name, edition type and CPU id joined in that order.
 */
using System.Data;
using System.Management;

namespace SOLROTIA
{
    class Reg
    {
        public void reg()
        {
            DBFactory df = new DBFactory();
            DBConnect dbcon = df.CreatConnect();
            DataSet dscompany = new DataSet();
            string sql = "select * from SOLROTIAAbout";
            dbcon.FillDataset(sql, "about", dscompany);
            // With zero or several rows, or after an early return, Server.IsBuy keeps whatever
            // value it already had.
            if (dscompany.Tables["about"].Rows.Count == 1)
            {
                if (dscompany.Tables["about"].Rows[0]["CpuId"].ToString() != GetCpuID())
                {
                    return;
                }
                if (dscompany.Tables["about"].Rows[0]["EditionType"].ToString() != Server.EditionType)
                {
                    return;
                }
                if (MD5Method.Encrypto(System.Windows.Forms.Application.ProductName + dscompany.Tables["about"].Rows[0]["EditionType"].ToString() + dscompany.Tables["about"].Rows[0]["CpuId"].ToString()) == dscompany.Tables["about"].Rows[0]["sn"].ToString())
                {
                    Server.IsBuy = 1;
                }
                else
                {
                    Server.IsBuy = 0;
                }
            }
        }
        /// <summary>
        /// Returns the ProcessorId of the first Win32_Processor instance, null when there are none,
        /// and an empty string when the query throws.
        /// </summary>
        public string GetCpuID()
        {
            try
            {
                ManagementClass mc = new ManagementClass("Win32_Processor");
                ManagementObjectCollection moc = mc.GetInstances();
                string strCpuID = null;
                foreach (ManagementObject mo in moc)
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
  
    }
}
