/*
 * Holds one deferred income detail row as plain serializable get/set properties, with invoice,
 * customer, posting and service period fields together.
 */
namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    using System;
    using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class for a row of the typed view 'ProcSsftpFnGetDeferredIncomeDetailResultRow'. </summary>
    [Serializable()]
    public class ProcSsftpFnGetDeferredIncomeDetailResultRow
    {
        /// <summary>
        /// DivideFactor and GroupCount are int?, and FunctionAmount and InvoiceTotal are decimal?.
        /// Nothing here divides or groups, so no value is derived from DivideFactor.
        /// ServPeriodStart and ServPeriodEnd are separate DateTime? values, and nothing checks that
        /// start comes before end. Either can be null while the other is set.
        /// </summary>
        public string CoyId { get; set; } public string CurId { get; set; } public string Customer { get; set; } public string CustomerAuxCode { get; set; } public string CustomerCmpId { get; set; } public string CustomerCoyId { get; set; } public System.Nullable<int> DivideFactor { get; set; } public System.Nullable<decimal> FunctionAmount { get; set; } public string Group { get; set; } public System.Nullable<int> GroupCount { get; set; } public string Inhtext { get; set; } public string InvId { get; set; } public System.Nullable<System.DateTime> InvoiceDate { get; set; } public string InvoiceNumber { get; set; } public System.Nullable<decimal> InvoiceTotal { get; set; } public string JournalType { get; set; } public string JournalTypeDesc { get; set; } public string MgmtOffice { get; set; } public System.Nullable<System.DateTime> PostDate { get; set; } public System.Nullable<System.DateTime> ServPeriodEnd { get; set; } public System.Nullable<System.DateTime> ServPeriodStart { get; set; } public string StatementGroup { get; set; } public string VoucherNumber { get; set; }
    }
}
