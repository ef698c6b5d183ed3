/*
 * Holds one row of spare allocation detail, joining job, component, interval, requester and work
 * order status columns into one flat object with no behaviour.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AllocatedSpareDetail'.</summary>
	[Serializable]
	public class AllocatedSpareDetailProjectionRow {
		public string ComponentName { get;set; }
		
		public System.Nullable<System.DateTime> DueDate { get;set; }
		
		public System.Nullable<System.DateTime> FromDueDate { get;set; }
		
		/// <summary>
		/// IntervalFromValue and IntervalValue are independent nullable ints, and so are
		/// FromDueDate and DueDate; nothing here keeps the "from" value at or below the other one.
		/// </summary>
		public System.Nullable<int> IntervalFromValue { get;set; }
		
		public string IntervalType { get;set; }
		
		public string IntervalTypeId { get;set; }
		
		public System.Nullable<int> IntervalValue { get;set; }
		
		public System.Nullable<bool> IsCritical { get;set; }
		
		public string JobName { get;set; }
		
		public string JobTypeDescription { get;set; }
		
		public string JobTypeShortCode { get;set; }
		
		/// <summary>
		/// MlaIdSource, PgrId, PjbId, PstId, PtrId and PtrParentId are all strings, and this class
		/// checks none of their formats.
		/// </summary>
		public string MlaIdSource { get;set; }
		
		public string PgrId { get;set; }
		
		public string PjbId { get;set; }
		
		public string PstId { get;set; }
		
		public string PtrId { get;set; }
		
		public string PtrParentId { get;set; }
		
		public string RequestedBy { get;set; }
		
		public System.Nullable<System.DateTime> RequestedOn { get;set; }
		
		public string ResponsibilityDescription { get;set; }
		
		public string ResponsibilityShortCode { get;set; }
		
		public string SourceDescription { get;set; }
		
		public string SourceId { get;set; }
		
		/// <summary>
		/// TotalBlockedQuantity is a nullable int, so null can appear and means something different
		/// from zero.
		/// </summary>
		public System.Nullable<int> TotalBlockedQuantity { get;set; }
		
		public string WorkOrderStatusDescription { get;set; }
		
		public string WorkOrderStatusShortCode { get;set; }
	}
}
