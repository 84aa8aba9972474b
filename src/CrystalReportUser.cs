using CrystalDecisions.CrystalReports.Engine;

namespace Theologue
{
	/// <summary>
	/// Strongly typed wrapper over the report file named by ResourceName, the researchers report (ReportUser).
	/// </summary>
	public class CrystalReportUser : ReportClass
	{
		public CrystalReportUser() : base()
		{
		}
		public override string ResourceName
		{
			get { return "CrystalReportUser.rpt"; }
			set {}
		}
	}
}
