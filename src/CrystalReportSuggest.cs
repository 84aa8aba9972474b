using CrystalDecisions.CrystalReports.Engine;

namespace Theologue
{
	/// <summary>
	/// Strongly typed wrapper over the report file named by ResourceName, the suggested research topics report (ReportSuggest).
	/// </summary>
	public class CrystalReportSuggest : ReportClass
	{
		public CrystalReportSuggest() : base()
		{
		}
		public override string ResourceName
		{
			get { return "CrystalReportSuggest.rpt"; }
			set {}
		}
	}
}
