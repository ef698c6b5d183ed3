/*
 * One consolidated invoice row for a paged listing. It holds amounts in invoice currency, USD and
 * group currency, plus status enums and a parent link.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoicesConsolidatedPagedResponse
    {
        public string AccountingCompanyId { get; set; }
        public string AccountingCompanyName { get; set; }
        public string InvoiceVoucherNumber { get; set; }
        public string SupplierName { get; set; }
        public string SupplierId { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime InvoiceDueDate { get; set; }
        public string InvoiceCurrency { get; set; }
        /// <summary>
        /// All three amount fields are non-nullable decimals and read 0 when unset.
        /// </summary>
        public decimal InvoiceAmountUSD { get; set; }
        public string DepartmentName { get; set; }
        public string DepartmentId { get; set; }
        public string MaxAccountNumber { get; set; }
        public int DetailsCount { get; set; }
        public InvoiceStatus InvoiceHeaderStatus { get; set; }
        /// <summary>
        /// System.DateTime is the same type as DateTime; both spellings appear in this class.
        /// </summary>
        public System.DateTime InvoiceDate { get; set; }
        public int Attribute { get; set; }
        public string JournalTypeShortDescription { get; set; }
        public InvoiceApprovalStatus ApprovalStatus { get; set; }
        public decimal InvoiceAmount { get; set; }
        public decimal InvoiceAmountGrpCurr { get; set; }
        /// <summary>
        /// The class does not link IsParent to ParentInvoiceHeaderId; any agreement between them
        /// comes from whoever fills the row.
        /// </summary>
        public Boolean IsParent { get; set; }
        public string ParentInvoiceHeaderId { get; set; }
    }
}
