/*
 * Holds one allotment row for a crew member, with status, amount, bank details, approval,
 * rejection and audit columns, as read from the projection.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses {
	/// <summary>Represents a DataRow of a projection on typed view 'AllotmentDetailsByCrewId'.</summary>
	[Serializable]
	public class AllotmentDetailsByCrewIdProjectionRow {
		public string AccountNo { get;set; }
		
		public string AlloteeName { get;set; }
		
		public string AllotmentId { get;set; }
		
		/// <summary>
		/// AllotmentStatus is a nullable int code, and its text is in AllotmentStatusDesc; the two
		/// are set separately and are never compared.
		/// </summary>
		public System.Nullable<int> AllotmentStatus { get;set; }
		
		public string AllotmentStatusDesc { get;set; }
		
		/// <summary>
		/// Amount is a float, not a decimal, so it carries only about seven significant digits.
		/// </summary>
		public System.Nullable<float> Amount { get;set; }
		
		public string ApprovedBy { get;set; }
		
		public System.Nullable<System.DateTime> ApprovedOn { get;set; }
		
		public string BankAddress { get;set; }
		
		public string BankBranch { get;set; }
		
		public string BankName { get;set; }
		
		public string BankPostalCode { get;set; }
		
		public string BankSortCode { get;set; }
		
		public string Country { get;set; }
		
		public System.Nullable<int> DeductionPriority { get;set; }
		
		public string Description { get;set; }
		
		/// <summary>
		/// IsActive, IsFixedAllotment and IsLocked are plain bools, so an unset value reads as
		/// false, never as null.
		/// </summary>
		public bool IsActive { get;set; }
		
		public System.Nullable<bool> IsExpenseAccount { get;set; }
		
		public bool IsFixedAllotment { get;set; }
		
		public bool IsLocked { get;set; }
		
		public System.Nullable<bool> IsSalaryAccount { get;set; }
		
		public System.Nullable<int> NoOfAttachment { get;set; }
		
		public System.Nullable<int> RejectionReason { get;set; }
		
		public string RejectionReasonDesc { get;set; }
		
		public string UpdatedBy { get;set; }
		
		/// <summary>
		/// UpdatedOn is not nullable, so a row built without it holds DateTime.MinValue.
		/// </summary>
		public System.DateTime UpdatedOn { get;set; }
	}
}
