/*
 * One joined query fills a typed data set, which is then handed to the viewer's report.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Theologue
{
	/// <summary>
	/// The researchers report: each researcher with the names of their level and seminary.
	/// </summary>
	public class ReportUser : Form
	{
		CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		CrystalReportUser CrystalReportUser1;
		dsReportUser dsReportUser1;
		SqlConnection sqlConnection1;
		SqlDataAdapter sdaBase;
		SqlCommand sqlSelectCommand1;

		void InitializeComponent()
		{
			crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			CrystalReportUser1 = new CrystalReportUser();
			dsReportUser1 = new dsReportUser();
			sqlConnection1 = new SqlConnection();
			sdaBase = new SqlDataAdapter();
			sqlSelectCommand1 = new SqlCommand();
			SuspendLayout();
			crystalReportViewer1.ActiveViewIndex = 0;
			crystalReportViewer1.BorderStyle = BorderStyle.FixedSingle;
			crystalReportViewer1.Dock = DockStyle.Fill;
			crystalReportViewer1.Name = "crystalReportViewer1";
			crystalReportViewer1.ReportSource = CrystalReportUser1;
			sqlConnection1.ConnectionString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=|DataDirectory|\\Database1.mdf;Integrated Security=True;User Instance=True";
			sdaBase.SelectCommand = sqlSelectCommand1;
			sqlSelectCommand1.CommandText = "SELECT [User].idUser, [User].name, [User].family, [User].iid, [User].fathername, [User].ShomareParvande, [User].tell, [User].address, Base.nameBase, Department.nameDepartment\r\nFROM [User] LEFT OUTER JOIN Base ON [User].idBase = Base.idBase LEFT OUTER JOIN Department ON [User].idDepartment = Department.idDepartment";
			sqlSelectCommand1.Connection = sqlConnection1;
			ClientSize = new Size(916, 574);
			Controls.Add(crystalReportViewer1);
			Name = "ReportUser";
			RightToLeft = RightToLeft.Yes;
			Text = "گزارش پژوهشگر";
			Load += new EventHandler(ReportUser_Load);
			ResumeLayout(false);
		}

		public ReportUser()
		{
			InitializeComponent();
		}

		void ReportUser_Load(object sender, EventArgs e)
		{
			dsReportUser1.Clear();
			// The two LEFT OUTER JOINs keep researchers without a level or seminary, with those
			// names null; the rows go into the table named Base.
			sdaBase.Fill(dsReportUser1, "Base");
			CrystalReportUser1.SetDataSource(dsReportUser1);
		}
	}
}
