/*
 * Filter for grouped sales invoices by account code, company, date range or as-at date, and status
 * category. It also covers receipt bank and currency, customer and currency, invoice number, an
 * amount range, customer type and several grouping flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesGroupedInvoiceConsolidatedSearchRequest
    {
        public  string AccountCode { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? AsAtDate { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// Non-nullable here, unlike in SalesInvoiceConsolidatedSearchRequest, so an unset category
        /// is the zero member.
        /// </summary>
        public SalesInvoiceStatusViewCategory StatusCategory { get; set; }
        public string ReceiptBankAccount { get; set; }
        public string ReceiptCurrencyId { get; set; }
        public string CustomerId { get; set; }
        public string CurrencyId { get; set; }
        public string FunctionalCurrency { get; set; }
        public string InvoiceNumber { get; set; }
        /// <summary>
        /// Either bound can be left null, and the class does not check that InvAmountFrom is at
        /// most InvAmountTo.
        /// </summary>
        public decimal? InvAmountFrom { get; set; }
        public decimal? InvAmountTo { get; set; }
        public string CustomerType { get; set; }
        /// <summary>
        /// Lookup entries from the shared common contracts, null unless set.
        /// </summary>
        public List<Lookup> CustomerCurrList { get; set; }
        public bool GroupByManagementOffice { get; set; }
        public bool CoyIsTravelType { get; set; }
        public string StatementGroupId { get; set; }
    }
}
