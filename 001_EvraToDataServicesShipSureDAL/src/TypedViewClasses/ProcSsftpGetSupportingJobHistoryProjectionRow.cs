using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>
	/// TypedView class for the view 'ProcSsftpGetSupportingJobHistoryProjection'.<br /><br/>
	/// </summary>
[Serializable()]
	public class ProcSsftpGetSupportingJobHistoryProjectionRow 
	{
		/// <summary> CTor</summary>
		public ProcSsftpGetSupportingJobHistoryProjectionRow()
		{
		}

		/// <summary>Gets or sets field ClosedDate. </summary>
        public System.Nullable<System.DateTime> ClosedDate { get; set; }

		/// <summary>Gets or sets field ComponentID. </summary>
        public System.String ComponentId { get; set; }

		/// <summary>Gets or sets field ComponentName. </summary>
        public System.String ComponentName { get; set; }

		/// <summary>Gets or sets field Department. </summary>
        public System.String Department { get; set; }

		/// <summary>Gets or sets field DepartmentShortCode. </summary>
        public System.String DepartmentShortCode { get; set; }

		/// <summary>Gets or sets field DoneDate. </summary>
        public System.Nullable<System.DateTime> DoneDate { get; set; }

		/// <summary>Gets or sets field DueDate. </summary>
        public System.Nullable<System.DateTime> DueDate { get; set; }

		/// <summary>Gets or sets field IntervalId. </summary>
        public System.String IntervalId { get; set; }

		/// <summary>Gets or sets field IntervalShortCode. </summary>
        public System.String IntervalShortCode { get; set; }

		/// <summary>Gets or sets field IntervalType. </summary>
        public System.String IntervalType { get; set; }

		/// <summary>Gets or sets field IntervalValue. </summary>
        public System.Nullable<System.Int32> IntervalValue { get; set; }

		/// <summary>Gets or sets field IsCritical. </summary>
        public System.Nullable<System.Boolean> IsCritical { get; set; }

		/// <summary>Gets or sets field JobId. </summary>
        public System.String JobId { get; set; }

		/// <summary>Gets or sets field JobName. </summary>
        public System.String JobName { get; set; }

		/// <summary>Gets or sets field JobTypeDescription. </summary>
        public System.String JobTypeDescription { get; set; }

		/// <summary>Gets or sets field JobTypeId. </summary>
        public System.String JobTypeId { get; set; }

		/// <summary>Gets or sets field JobTypeShortCode. </summary>
        public System.String JobTypeShortCode { get; set; }

		/// <summary>Gets or sets field RankDescription. </summary>
        public System.String RankDescription { get; set; }

		/// <summary>Gets or sets field RankShortCode. </summary>
        public System.String RankShortCode { get; set; }

		/// <summary>Gets or sets field RnkId. </summary>
        public System.String RnkId { get; set; }

		/// <summary>Gets or sets field ScheduleTaskId. </summary>
        public System.String ScheduleTaskId { get; set; }

		/// <summary>Gets or sets field TotalRecords. </summary>
        public System.Nullable<System.Int32> TotalRecords { get; set; }

		/// <summary>Gets or sets field VesId. </summary>
        public System.String VesId { get; set; }

		/// <summary>Gets or sets field WorkOrderHistoryId. </summary>
        public System.String WorkOrderHistoryId { get; set; }

		/// <summary>Gets or sets field WorkOrderId. </summary>
        public System.String WorkOrderId { get; set; }
    }
}
