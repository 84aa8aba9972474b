/*
 * Adapts the CrystalReportYearNomre1 report to Crystal Reports' ICachedReport contract so that a
 * caching report source can hold it. The contract properties return fixed values and drop any
 * assignment, and CreateReport builds each new document the cache asks for.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;
using System.Security.Permissions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Theologue
{
	[ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
	public class CachedCrystalReportYearNomre1 : Component, ICachedReport
	{
		public CachedCrystalReportYearNomre1()
		{
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean IsCacheable
		{
			// Always true; like the other setters here, the empty setter ignores any assigned
			// value.
			get { return true;}
			set {}
		}

       
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual Boolean ShareDBLogonInfo
		{
			get { return false; }
			set {}
		}

      
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual TimeSpan CacheTimeOut
		{
			get { return CachedReportConstants.DEFAULT_TIMEOUT; }
			set {}
		}

        public virtual ReportDocument CreateReport()
        {
            // Builds a new instance on each call and gives it this component's site, so it shares
            // the same container.
            CrystalReportYearNomre1 rpt = new CrystalReportYearNomre1();
            rpt.Site = this.Site;
            return rpt;
        }
        
      
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            // Null for every request, so no customized key is supplied.
            string key = null;
            return key;
        }
	}
}
