/*
 * Holds one row of work orders for a component. It combines job, frequency and range, due and
 * completion dates, reschedule, JSA, rank and status columns with a TotalRecords count.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'ComponentWorkOrders'.</summary>
	[Serializable]
	public class ComponentWorkOrdersProjectionRow {
		public string Cmttask { get;set; }
		
		public string ComponentId { get;set; }
		
		public string ComponentName { get;set; }
		
		public System.Nullable<System.DateTime> DueDate { get;set; }
		
		public string DwoId { get;set; }
		
		public System.Nullable<int> Frequency { get;set; }
		
		/// <summary>
		/// FrequencyFromRangeValue, FromRangeDueDate and ToRangeDueDate are separate nullable
		/// values next to Frequency and DueDate; no order among them is enforced here.
		/// </summary>
		public System.Nullable<int> FrequencyFromRangeValue { get;set; }
		
		public string FrequencyType { get;set; }
		
		public string FrequencyTypeId { get;set; }
		
		public string FrequencyTypeShortCode { get;set; }
		
		public System.Nullable<System.DateTime> FromRangeDueDate { get;set; }
		
		public System.Nullable<bool> HasAllocatedSpares { get;set; }
		
		/// <summary>
		/// IsComponentCritical and IsJobCritical are separate nullable flags, and neither one is
		/// derived from the other.
		/// </summary>
		public System.Nullable<bool> IsComponentCritical { get;set; }
		
		public System.Nullable<bool> IsJobCritical { get;set; }
		
		public string JobId { get;set; }
		
		public string JobIntervalTypeId { get;set; }
		
		public string JobName { get;set; }
		
		public string JobTypeDescription { get;set; }
		
		public string JobTypeId { get;set; }
		
		public string JobTypeShortCode { get;set; }
		
		/// <summary>
		/// JsaPermitRequired and JsaRequired are independent nullable bools, so a row can have
		/// either one without the other.
		/// </summary>
		public System.Nullable<bool> JsaPermitRequired { get;set; }
		
		public System.Nullable<bool> JsaRequired { get;set; }
		
		public System.Nullable<System.DateTime> LastCompletedDate { get;set; }
		
		/// <summary>
		/// LeftHours is a nullable int with no bounds here, so it can be null, zero or negative.
		/// </summary>
		public System.Nullable<int> LeftHours { get;set; }
		
		public string MappedJsaId { get;set; }
		
		public string PgrId { get;set; }
		
		public string PorId { get;set; }
		
		public string PstId { get;set; }
		
		public string PtrParentId { get;set; }
		
		public string RequestNumber { get;set; }
		
		/// <summary>
		/// RescheduleCount is a nullable int, so zero and null are separate cases.
		/// </summary>
		public System.Nullable<int> RescheduleCount { get;set; }
		
		public System.Nullable<System.DateTime> RescheduledDate { get;set; }
		
		public string RescheduleRequestNumber { get;set; }
		
		/// <summary>
		/// RescheduleRequestSortIndex is a nullable decimal; under Comparer&lt;decimal?&gt;.Default
		/// a null index sorts before any number.
		/// </summary>
		public System.Nullable<decimal> RescheduleRequestSortIndex { get;set; }
		
		public string RescheduleStatus { get;set; }
		
		public string RescheduleType { get;set; }
		
		public string ResponsibleRankDescription { get;set; }
		
		public string ResponsibleRankId { get;set; }
		
		public string ResponsibleRankShortCode { get;set; }
		
		public string StatusShortCode { get;set; }
		
		public System.Nullable<System.DateTime> ToRangeDueDate { get;set; }
		
		/// <summary>
		/// TotalRecords is stored on each row, so an empty result gives no row to read it from.
		/// </summary>
		public System.Nullable<int> TotalRecords { get;set; }
		
		public System.Nullable<System.DateTime> WocompleteDate { get;set; }
		
		public string WorkOrderId { get;set; }
		
		public string WorkOrderIndicationId { get;set; }
		
		public string WorkOrderStatusId { get;set; }
		
		public string WostatusDescription { get;set; }
	}
}
