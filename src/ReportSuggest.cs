/*
 * Reads suggestions joined with their researchers into a typed data set and hands it to the report
 * that the viewer shows.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The suggested research topics report: each subject with the name and family of the researcher who
	/// suggested it.
	/// </summary>
	public class ReportSuggest : Form
	{
		CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		CrystalReportSuggest CrystalReportSuggest1;
		dsReportSuggest dsReportSuggest1;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaSuggest;
		SqlCommand sqlSelectCommand1;

		void InitializeComponent()
		{
			crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			CrystalReportSuggest1 = new CrystalReportSuggest();
			dsReportSuggest1 = new dsReportSuggest();
			sqlConnection1 = new SqlConnection();
			sdaSuggest = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			SuspendLayout();
			crystalReportViewer1.ActiveViewIndex = 0;
			crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
			crystalReportViewer1.Dock = DockStyle.Fill;
			crystalReportViewer1.Name = "crystalReportViewer1";
			crystalReportViewer1.ReportSource = CrystalReportSuggest1;
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaSuggest.SelectCommand = sqlSelectCommand1;
			sqlSelectCommand1.CommandText = "SELECT Suggest.subject, [User].name, [User].family\r\nFROM Suggest LEFT OUTER JOIN [User] ON Suggest.idUser = [User].idUser";
			sqlSelectCommand1.Connection = sqlConnection1;
			ClientSize = new Size(916, 574);
			Controls.Add(crystalReportViewer1);
			Name = "ReportSuggest";
			RightToLeft = RightToLeft.Yes;
			Text = "گزارش پیشنهاد موضوعات تحقیق";
			Load += new EventHandler(ReportSuggest_Load);
			ResumeLayout(false);
		}

		public ReportSuggest()
		{
			InitializeComponent();
		}

		void ReportSuggest_Load(object sender, EventArgs e)
		{
			dsReportSuggest1.Clear();
			sdaSuggest.Fill(dsReportSuggest1, "Suggest");
			// This is called after the fill so that the report gets the rows; the LEFT OUTER JOIN
			// keeps suggestions without a matching researcher, with their names null.
			CrystalReportSuggest1.SetDataSource(dsReportSuggest1);
		}
	}
}
