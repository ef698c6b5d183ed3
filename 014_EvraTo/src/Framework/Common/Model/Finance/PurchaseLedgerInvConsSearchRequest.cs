/*
 * Search filter for the purchase ledger with these parts: company, an optional effective-date
 * range, status category, as-at date and supplier name. Account codes come as a from/to range or
 * as a list, and the filter also carries paging.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class PurchaseLedgerInvConsSearchRequest
    {
        public string AccountingCompanyId { get; set; }
        public DateTime? FromEffectiveDate { get; set; }
        public DateTime? ToEffectiveDate { get; set; }
        /// <summary>
        /// Non-nullable, so an unset category is the enum's zero member.
        /// </summary>
        public InvoiceStatusViewCategory StatusCategory { get; set; }
        public DateTime? AsAtDate { get; set; }
        public string SupplierName { get; set; }
        public string FromAccountCode { get; set; }
        public string ToAccountCode { get; set; }
        public bool IsFetchSingleCoy { get; set; }
        /// <summary>
        /// Kept apart from FromAccountCode and ToAccountCode; this class does not reconcile a list
        /// with a range.
        /// </summary>
        public List<string> AccountCodes { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
