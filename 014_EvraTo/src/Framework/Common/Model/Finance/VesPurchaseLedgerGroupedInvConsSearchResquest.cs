using System;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    /// <summary>
    /// Search filters for purchase ledger invoices grouped by supplier; nullable dates and amounts
    /// are optional filters.
    /// </summary>
    public class VesPurchaseLedgerGroupedInvConsSearchResquest
    {
        /// <summary>
        /// Accounting company ID
        /// </summary>
        public string AccountingCompanyId { get; set; }

        /// <summary>
        /// From effective date
        /// </summary>
        public DateTime? FromEffectiveDate { get; set; }

        /// <summary>
        /// To effective date
        /// </summary>
        public DateTime? ToEffectiveDate { get; set; }

        /// <summary>
        /// Indicates approvals or valid invoices
        /// </summary>
        public InvoiceStatusViewCategory StatusCategory { get; set; }

        /// <summary>
        /// As at date
        /// </summary>
        public DateTime? AsAtDate { get; set; }

        /// <summary>
        /// Supplier name to filter
        /// </summary>
        public string SupplierName { get; set; }

        /// <summary>
        /// Supplier ID to filter
        /// </summary>
        public string SupplierId { get; set; }
        
        /// <summary>
        /// Account type to filter
        /// </summary>
        public string AccountCode { get; set; }

        /// <summary>
        /// From date
        /// </summary>
        public DateTime? InvoiceFromDate { get; set; }

        /// <summary>
        /// To date
        /// </summary>
        public DateTime? InvoiceToDate { get; set; }

        /// <summary>
        /// Invoice total from
        /// </summary>
        public decimal? InvTotalFrom { get; set; }

        /// <summary>
        /// Invoic total to
        /// </summary>
        public decimal? InvTotalTo { get; set; }

        /// <summary>
        /// Invoice Number
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// Invoice Currency
        /// </summary>
        public string InvoiceCurrency { get; set; }

        /// <summary>
        /// Invoice payment due date
        /// </summary>
        public DateTime? InvPayDueDate { get; set; }
        
        /// <summary>
        /// This property is used to fetch Purchase Ledger transactions for a single company only
        /// eg. for Vessel grouped Invoice Data
        /// </summary>
        public bool IsFetchSingleCoy { get; set; }
        
        /// <summary>
        /// PagedRequest
        /// </summary>
        public PagedRequest PagedRequest { get; set; }
    }
}
