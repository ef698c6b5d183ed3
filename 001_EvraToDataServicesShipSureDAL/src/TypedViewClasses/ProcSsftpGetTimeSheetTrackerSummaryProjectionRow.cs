using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetTimeSheetTrackerSummaryProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetTimeSheetTrackerSummaryProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetTimeSheetTrackerSummaryProjectionRow()
		{
		}

		/// <summary>Gets or sets field ClientDescription. </summary>
        public System.String ClientDescription { get; set; }

		/// <summary>Gets or sets field CliID. </summary>
        public System.String CliId { get; set; }

		/// <summary>Gets or sets field FromDate. </summary>
        public System.Nullable<System.DateTime> FromDate { get; set; }

		/// <summary>Gets or sets field PalIdStatus. </summary>
        public System.String PalIdStatus { get; set; }

		/// <summary>Gets or sets field SortOrder. </summary>
        public System.Nullable<System.Int32> SortOrder { get; set; }

		/// <summary>Gets or sets field TimesheetStatus. </summary>
        public System.String TimesheetStatus { get; set; }

		/// <summary>Gets or sets field ToDate. </summary>
        public System.Nullable<System.DateTime> ToDate { get; set; }

		/// <summary>Gets or sets field VesselCount. </summary>
        public System.Nullable<System.Int32> VesselCount { get; set; }
    }
}
