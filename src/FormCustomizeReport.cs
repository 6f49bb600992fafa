/*
 * Shows an empty report-customizing window built on FormBase; the designer sets only its size,
 * icon and title, and its Load handler does nothing.
 */
using System;
using System.Windows.Forms;
using SOLROTIA.Common;

namespace SOLROTIA
{
    /// <summary>
    /// FormFormCustomizReport 的摘要说明。
    /// </summary>
    ///
    public partial class FormCustomizeReport : FormBase
    {
      

        public FormCustomizeReport()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        private void FormCustomizeReport_Load(object sender, System.EventArgs e)
        {
          
        }

    }
}
