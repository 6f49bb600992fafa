// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), which NuGet does not serve: a plain
// control that holds the report's data sources and settings. It renders nothing.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportDataSource
    {
        public ReportDataSource() { }
        public ReportDataSource(string name, object value) { Name = name; Value = value; }
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        private readonly List<ReportDataSource> dataSources = new List<ReportDataSource>();
        public IList<ReportDataSource> DataSources { get { return dataSources; } }
        public string ReportEmbeddedResource { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        public LocalReport LocalReport { get { return localReport; } }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }
        public event CancelEventHandler Print;

        /// <summary>
        /// Does nothing in this stub, whereas the library's ReportViewer switches its view between
        /// normal and print layout here.
        /// </summary>
        public void SetDisplayMode(DisplayMode mode)
        {
        }
    }
}
