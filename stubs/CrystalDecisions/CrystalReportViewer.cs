// Plain stand-in for Crystal Reports' viewer: see ReportDocument.cs.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>
    /// Shows the rows of the data set that its report was given as a read-only grid, again when
    /// ReportSource changes or SetDataSource is called.
    /// </summary>
    public class CrystalReportViewer : DataGridView
    {
        ReportDocument report;

        public CrystalReportViewer()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
        }

        public int ActiveViewIndex { get; set; }

        public object ReportSource
        {
            get { return report; }
            set
            {
                if (report != null)
                    report.DataSourceChanged -= ShowReport;
                report = value as ReportDocument;
                if (report != null)
                    report.DataSourceChanged += ShowReport;
                ShowReport(this, EventArgs.Empty);
            }
        }

        void ShowReport(object sender, EventArgs e)
        {
            DataSource = report?.Table;
        }
    }
}
