/*
 * Shows a local report embedded in the assembly, bound to the first table of a caller-supplied
 * DataSet, in print layout at 100 percent zoom, with the window title taken from Server.SystemName
 * on load.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SOLROTIA
{
    public class FormReport : Form
    {
        private IContainer components = null;
        public ReportViewer reportViewer1;

        /// <summary>
        /// dataname must match the data source name the report definition expects. reportfile is
        /// the resource name of the report, and a DataSet with no tables throws at Tables[0].
        /// </summary>
        public FormReport(DataSet dataset, string dataname, string reportfile)
        {
            this.InitializeComponent();
            this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(dataname, dataset.Tables[0]));
            this.reportViewer1.LocalReport.ReportEmbeddedResource = reportfile;
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            this.reportViewer1.ZoomPercent = 100;
        }

        private void Formreport_Load(object sender, EventArgs e)
        {
            this.Text = Server.SystemName;
        }

        private void reportViewer1_Load(object sender, EventArgs e)
        {
        }

        private void reportViewer1_Print(object sender, CancelEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormReport));
            ReportDataSource reportDataSource = new ReportDataSource();
            this.reportViewer1 = new ReportViewer();
            this.SuspendLayout();
            // 
            // reportViewer1
            // 
            resources.ApplyResources(this.reportViewer1, "reportViewer1");
            reportDataSource.Name = "DataSet1_VDPSMachineNum";
            reportDataSource.Value = null;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "";
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.reportViewer1_Print);
            this.reportViewer1.Load += new System.EventHandler(this.reportViewer1_Load);
            // 
            // FormReport
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportViewer1);
            this.Name = "FormReport";
            this.ShowInTaskbar = false;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Formreport_Load);
            this.ResumeLayout(false);
        }
    }
}
