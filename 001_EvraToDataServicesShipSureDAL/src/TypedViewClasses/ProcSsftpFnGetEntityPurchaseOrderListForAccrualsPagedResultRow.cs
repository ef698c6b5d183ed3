/*
 * Holds one purchase order row as plain serializable get/set properties.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnGetEntityPurchaseOrderListForAccrualsPagedResultRow
    {
        /// <summary>
        /// EpoAmountCurr, EpoBalanceCurr and EpoBalanceCurrBase are independent decimal? values.
        /// Nothing here computes a balance from the amount or converts it to base, so they can
        /// disagree. InvoiceCount is int?, and the three dates are DateTime? values that may each
        /// be null.
        /// </summary>
        public string ChdId { get; set; } public string CmpName { get; set; } public string CoyId { get; set; } public string CurId { get; set; } public System.Nullable<decimal> EpoAmountCurr { get; set; } public System.Nullable<decimal> EpoBalanceCurr { get; set; } public System.Nullable<decimal> EpoBalanceCurrBase { get; set; } public System.Nullable<System.DateTime> EpoDateReceived { get; set; } public System.Nullable<System.DateTime> EpoDateSupplierDelivered { get; set; } public string EpoId { get; set; } public System.Nullable<System.DateTime> EpoOrderDate { get; set; } public string EpoOrderNo { get; set; } public System.Nullable<int> InvoiceCount { get; set; } public string PatIdOrderPriority { get; set; } public string PatIdOrderType { get; set; } public string PsoId { get; set; }
    }
}
