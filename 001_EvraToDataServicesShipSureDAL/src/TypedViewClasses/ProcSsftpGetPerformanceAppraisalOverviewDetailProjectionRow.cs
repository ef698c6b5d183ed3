using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetPerformanceAppraisalOverviewDetailProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetPerformanceAppraisalOverviewDetailProjectionRow()
		{
		}

		/// <summary>Gets or sets field PerformanceAppraisalOverviewDetail. </summary>
        public System.String PerformanceAppraisalOverviewDetail { get; set; }
    }
}
