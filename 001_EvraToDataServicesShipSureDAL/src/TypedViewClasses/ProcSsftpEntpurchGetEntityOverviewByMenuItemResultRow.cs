/*
 * Holds one overview row of order and invoice counts, with CoyId, Identifier and ItemDescription
 * alongside them, as plain serializable get/set properties with no computed totals.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpEntpurchGetEntityOverviewByMenuItemResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpEntpurchGetEntityOverviewByMenuItemResultRow
    {
        /// <summary>
        /// Every count is an independent int? that nothing here sums or checks. For example, an
        /// OpenOrderCount of 3 and a CloseOrderCount of 2 do not make any property read 5, and
        /// TotalRecords is stored as given, not derived. A null count stays null and becomes 0 only
        /// if the caller writes something like count ?? 0.
        /// </summary>
        public System.Nullable<int> AuthEnquiryStageOrderCount { get; set; } public System.Nullable<int> CancelOrderCount { get; set; } public System.Nullable<int> CloseOrderCount { get; set; } public System.Nullable<int> ConfirmedOrderCount { get; set; } public string CoyId { get; set; } public System.Nullable<int> DisputedInvoiceCount { get; set; } public System.Nullable<int> EnquiryStageOrderCount { get; set; } public System.Nullable<int> HoldOrderCount { get; set; } public string Identifier { get; set; } public System.Nullable<int> InvoiceCount { get; set; } public string ItemDescription { get; set; } public System.Nullable<int> LocalPriorityOrderCount { get; set; } public System.Nullable<int> NonConfirmedOrderCount { get; set; } public System.Nullable<int> NormalPriorityOrderCount { get; set; } public System.Nullable<int> OpenOrderCount { get; set; } public System.Nullable<int> OverDueOrderCount { get; set; } public System.Nullable<int> PurchaseOrderStageOrderCount { get; set; } public System.Nullable<int> RequisitionStageOrderCount { get; set; } public System.Nullable<int> TotalRecords { get; set; } public System.Nullable<int> UnmatchedInvoiceCount { get; set; } public System.Nullable<int> UrgentPriorityOrderCount { get; set; }
    }
}
