/*
 * Asks for the paid invoices of one pay run within an accounting company, found by run number and
 * an optional paid date.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Accounts
{
    public class PaidInvoicesByPayRunNoRequest
    {
        public UserMenuItem MenuItem { get; set; }
        public string AccountingCompanyId { get; set; }
        public string PayRunNo { get; set; }
        public DateTime? PaidDate { get; set; }
        /// <summary>
        /// Both flags default to false when the sender leaves them unset.
        /// </summary>
        public bool IsFetchAccounts { get; set; }
        public bool IsForEntity { get; set; }
    }
}
