/*
 * Request for invoice accruals of one CoyId at InvoiceAccrualDate, filtered by source types and
 * paged.
 */
using System;
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InvoiceAccrualConsRequest
    {
        public string CoyId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset date arrives as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime InvoiceAccrualDate { get; set; }
        /// <summary>
        /// Stays null unless a caller sets it; null and an empty list are distinct values.
        /// </summary>
        public List<AccountsSourceTypeAbbreviation> AccSourceType { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }
}
