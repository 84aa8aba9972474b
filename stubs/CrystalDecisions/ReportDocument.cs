// Plain stand-in for Crystal Reports' engine, a renderer that is not rebuilt here: it reads no .rpt
// layout; a report only keeps the data that it was given, for CrystalReportViewer to show.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        public virtual string ResourceName { get; set; }

        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();

        /// <summary>
        /// The first table of the data set last given to SetDataSource.
        /// </summary>
        internal DataTable Table { get; private set; }

        internal event EventHandler DataSourceChanged;

        public void SetDataSource(DataSet dataSet)
        {
            Table = dataSet.Tables[0];
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ReportClass : ReportDocument
    {
    }

    public class ReportDefinition
    {
        /// <summary>
        /// Empty: the sections live in the .rpt layout, which is not read.
        /// </summary>
        public List<Section> Sections { get; } = new List<Section>();
    }

    public class Section
    {
    }
}
