/*
 * Filters pay runs by accounting company, an optional date range and search text, and carries the
 * caller's menu item.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class InvoicePayRunFilterRequest
    {
        public UserMenuItem MenuItem { get; set; }
        public string AccountingCompanyId { get; set; }
        /// <summary>
        /// Both dates are nullable, so either can be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string SearchText { get; set; }
    }
}
