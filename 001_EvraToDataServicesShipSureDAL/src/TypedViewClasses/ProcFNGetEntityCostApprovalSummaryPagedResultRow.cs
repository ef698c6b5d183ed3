using System;

namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
	/// <summary>Plain object to hold a row returned from Stored procedure ProcFNGetEntityCostApprovalSummaryPagedResult</summary>
	[Serializable]
	public class ProcFNGetEntityCostApprovalSummaryPagedResultRow
	{
		/// <summary>CTOR</summary>
		public ProcFNGetEntityCostApprovalSummaryPagedResultRow()
		{
		}
		
		/// <summary>Property for column AwaitingInvoice</summary>
		public Nullable<Int32> AwaitingInvoice { get; set; }
		
		/// <summary>Property for column ComparatorDisputedCount</summary>
		public Nullable<Int32> ComparatorDisputedCount { get; set; }
		
		/// <summary>Property for column ComparatorTotalCount</summary>
		public Nullable<Int32> ComparatorTotalCount { get; set; }
		
		/// <summary>Property for column CoyId</summary>
		public string CoyId { get; set; }
		
		/// <summary>Property for column CoyName</summary>
		public string CoyName { get; set; }
		
		/// <summary>Property for column DisputeInvoices</summary>
		public Nullable<Int32> DisputeInvoices { get; set; }
		
		/// <summary>Property for column OlderInvoices</summary>
		public Nullable<Int32> OlderInvoices { get; set; }
		
		/// <summary>Property for column PendingAccountsCount</summary>
		public Nullable<Int32> PendingAccountsCount { get; set; }
		
		/// <summary>Property for column PendingCrewCount</summary>
		public Nullable<Int32> PendingCrewCount { get; set; }
		
		/// <summary>Property for column PendingInvoice</summary>
		public Nullable<Int32> PendingInvoice { get; set; }
		
		/// <summary>Property for column TotalCount</summary>
		public Nullable<Int32> TotalCount { get; set; }
		
		/// <summary>Property for column TotalInvoice</summary>
		public Nullable<Int32> TotalInvoice { get; set; }
		
		/// <summary>Property for column UnmatchedInvoiceCount</summary>
		public Nullable<Int32> UnmatchedInvoiceCount { get; set; }
	}
}
