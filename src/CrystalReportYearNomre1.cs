/*
 * Strongly typed wrapper over CrystalReportYearNomre1.rpt. ResourceName names the embedded report
 * definition that the base ReportClass loads, and Section1 to Section5 expose that definition's
 * sections by position.
 */
using System.ComponentModel;
using System.Security.Permissions;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace Theologue
{
	public class CrystalReportYearNomre1 : ReportClass
	{
		public CrystalReportYearNomre1() : base()
		{
		}
		public override string ResourceName
		{
			// Fixed name; the empty setter discards assignments.
			get { return "CrystalReportYearNomre1.rpt"; }
			set {}
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1
		{
			// Section1 through Section5 map to indexes 0 through 4, so the report definition must
			// hold at least five sections for every getter to work.
			get {return ReportDefinition.Sections[0]; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2
		{
			get {return ReportDefinition.Sections[1]; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3
		{
			get {return ReportDefinition.Sections[2]; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4
		{
			get {return ReportDefinition.Sections[3]; }
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5
		{
			get {return ReportDefinition.Sections[4]; }
		}
	}
}
