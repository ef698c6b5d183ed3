/*
 * Filter for consolidated sales invoices by account code or code list, company, as-at date or
 * from/to dates, status category, receipt bank and currency, and ParentChildCoyId.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SalesInvoiceConsolidatedSearchRequest
    {
        public string AccountCode { get; set; }
        public string AccountingCompanyId { get; set; }
        public DateTime? AsAtDate { get; set; }
        /// <summary>
        /// Nullable, so the category can be left unset, unlike the grouped search where it is
        /// non-nullable.
        /// </summary>
        public SalesInvoiceStatusViewCategory? StatusCategory { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReceiptBankAccount { get; set; }
        public string ReceiptCurrencyId { get; set; }
        public string ParentChildCoyId { get; set; }
        public List<string> AccountCodes { get; set; }

    }
}
