using System;
using System.Linq;
using System.Linq.Expressions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.QuerySpec;
using EvraTo.DataServices.ShipSure.DAL;
// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
		using EvraTo.DataServices.Shared;
// __LLBLGENPRO_USER_CODE_REGION_END

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Class for getting a typed view from the element stack ProcSsftp_GetAssociatedJobsReschedule_Projection</summary>
	[Serializable]
	public class ProcSsftpGetAssociatedJobsRescheduleProjectionRow
	{
		/// <summary>CTor</summary>
		public ProcSsftpGetAssociatedJobsRescheduleProjectionRow()
		{
		}

		/// <summary>Gets / sets value of field 'ApprovedInterval'. </summary>
		public Nullable<System.Int32> ApprovedInterval { get; set; }

		/// <summary>Gets / sets value of field 'ApprovedToInterval'. </summary>
		public Nullable<System.Int32> ApprovedToInterval { get; set; }

		/// <summary>Gets / sets value of field 'ApproverExtendedBy'. </summary>
		public Nullable<decimal> ApproverExtendedBy { get; set; }

		/// <summary>Gets / sets value of field 'Average'. </summary>
		public Nullable<System.Int32> Average { get; set; }

		/// <summary>Gets / sets value of field 'CanRescheduleWo'. </summary>
		public Nullable<System.Boolean> CanRescheduleWo { get; set; }

		/// <summary>Gets / sets value of field 'ComponentId'. </summary>
		public System.String ComponentId { get; set; }

		/// <summary>Gets / sets value of field 'ComponentName'. </summary>
		public System.String ComponentName { get; set; }

		/// <summary>Gets / sets value of field 'DueDate'. </summary>
		public Nullable<System.DateTime> DueDate { get; set; }

		/// <summary>Gets / sets value of field 'ExtendedBy'. </summary>
		public Nullable<decimal> ExtendedBy { get; set; }

		/// <summary>Gets / sets value of field 'Frequency'. </summary>
		public Nullable<System.Int32> Frequency { get; set; }

		/// <summary>Gets / sets value of field 'FrequencyShortCode'. </summary>
		public System.String FrequencyShortCode { get; set; }

		/// <summary>Gets / sets value of field 'FrequencyTypeId'. </summary>
		public System.String FrequencyTypeId { get; set; }

		/// <summary>Gets / sets value of field 'IsCritical'. </summary>
		public Nullable<System.Boolean> IsCritical { get; set; }

		/// <summary>Gets / sets value of field 'JobId'. </summary>
		public System.String JobId { get; set; }

		/// <summary>Gets / sets value of field 'JobName'. </summary>
		public System.String JobName { get; set; }

		/// <summary>Gets / sets value of field 'JobTypeDescription'. </summary>
		public System.String JobTypeDescription { get; set; }

		/// <summary>Gets / sets value of field 'JobTypeId'. </summary>
		public System.String JobTypeId { get; set; }

		/// <summary>Gets / sets value of field 'JobTypeShortCode'. </summary>
		public System.String JobTypeShortCode { get; set; }

		/// <summary>Gets / sets value of field 'LastCompletedDate'. </summary>
		public Nullable<System.DateTime> LastCompletedDate { get; set; }

		/// <summary>Gets / sets value of field 'LastCounterReading'. </summary>
		public Nullable<System.Int32> LastCounterReading { get; set; }

		/// <summary>Gets / sets value of field 'LastRuntimedate'. </summary>
		public Nullable<System.DateTime> LastRuntimedate { get; set; }

		/// <summary>Gets / sets value of field 'LastScheduletaskReading'. </summary>
		public Nullable<System.Int32> LastScheduletaskReading { get; set; }

		/// <summary>Gets / sets value of field 'LeftHours'. </summary>
		public Nullable<System.Int32> LeftHours { get; set; }

		/// <summary>Gets / sets value of field 'NextDueDate'. </summary>
		public Nullable<System.DateTime> NextDueDate { get; set; }

		/// <summary>Gets / sets value of field 'NextToDueDate'. </summary>
		public Nullable<System.DateTime> NextToDueDate { get; set; }

		/// <summary>Gets / sets value of field 'OriginalInterval'. </summary>
		public Nullable<System.Int32> OriginalInterval { get; set; }

		/// <summary>Gets / sets value of field 'OriginalToInterval'. </summary>
		public Nullable<System.Int32> OriginalToInterval { get; set; }

		/// <summary>Gets / sets value of field 'PstId'. </summary>
		public System.String PstId { get; set; }

		/// <summary>Gets / sets value of field 'RequestedDueDate'. </summary>
		public Nullable<System.DateTime> RequestedDueDate { get; set; }

		/// <summary>Gets / sets value of field 'RequestedInterval'. </summary>
		public Nullable<System.Int32> RequestedInterval { get; set; }

		/// <summary>Gets / sets value of field 'RequestedToDueDate'. </summary>
		public Nullable<System.DateTime> RequestedToDueDate { get; set; }

		/// <summary>Gets / sets value of field 'RequestedToInterval'. </summary>
		public Nullable<System.Int32> RequestedToInterval { get; set; }

		/// <summary>Gets / sets value of field 'RequestId'. </summary>
		public System.String RequestId { get; set; }

		/// <summary>Gets / sets value of field 'ReschDescription'. </summary>
		public System.String ReschDescription { get; set; }

		/// <summary>Gets / sets value of field 'RescheduleCount'. </summary>
		public Nullable<System.Int32> RescheduleCount { get; set; }

		/// <summary>Gets / sets value of field 'ReschShortCode'. </summary>
		public System.String ReschShortCode { get; set; }

		/// <summary>Gets / sets value of field 'ReschStatusCode'. </summary>
		public System.String ReschStatusCode { get; set; }

		/// <summary>Gets / sets value of field 'ResponsibleRankDescription'. </summary>
		public System.String ResponsibleRankDescription { get; set; }

		/// <summary>Gets / sets value of field 'RnkId'. </summary>
		public System.String RnkId { get; set; }

		/// <summary>Gets / sets value of field 'RnkShortCode'. </summary>
		public System.String RnkShortCode { get; set; }

		/// <summary>Gets / sets value of field 'Status'. </summary>
		public System.String Status { get; set; }

		/// <summary>Gets / sets value of field 'StatusId'. </summary>
		public System.String StatusId { get; set; }

		/// <summary>Gets / sets value of field 'SystemAreId'. </summary>
		public System.String SystemAreId { get; set; }

		/// <summary>Gets / sets value of field 'ToDueDate'. </summary>
		public Nullable<System.DateTime> ToDueDate { get; set; }

		/// <summary>Gets / sets value of field 'ToFrequency'. </summary>
		public Nullable<System.Int32> ToFrequency { get; set; }

		/// <summary>Gets / sets value of field 'WorkOrderId'. </summary>
		public System.String WorkOrderId { get; set; }

		/// <summary>Gets / sets value of field 'WorkOrderRescheduledId'. </summary>
		public System.String WorkOrderRescheduledId { get; set; }
	}
}
// __LLBLGENPRO_USER_CODE_REGION_START CodeEnd
// __LLBLGENPRO_USER_CODE_REGION_END
